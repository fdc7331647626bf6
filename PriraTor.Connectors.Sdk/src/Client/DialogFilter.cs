using System;

namespace PriraTor.Connectors.Sdk.Client
{
    /// <summary>
    /// The kinds of dialog a connector may show in the current call (IContext.AcceptableDialogs);
    /// the host sets None for service and routing runs.
    /// </summary>
    [Flags]
    public enum DialogFilter
    {
        None = 0,
        Error = 1,
        Cancel = 2,
        UserPrompts = 4,
        UserInput = 8,
        KfiModelling = 16,
        /// <summary>Running a job: errors, cancel, prompts and input.</summary>
        Integrations = Error | Cancel | UserPrompts | UserInput,
        /// <summary>Designing a job: errors, prompts and input.</summary>
        Modelling = Error | UserPrompts | UserInput
    }
}
