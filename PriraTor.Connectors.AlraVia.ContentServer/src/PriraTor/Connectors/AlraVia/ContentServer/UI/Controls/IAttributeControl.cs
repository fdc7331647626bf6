using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;

namespace PriraTor.Connectors.AlraVia.ContentServer.UI.Controls
{
    /// <summary>
    /// Where an attribute heading is placed relative to its input.
    /// </summary>
    public enum HeadingStyle_Enum
    {
        DockLeft,
        DockTop
    }

    /// <summary>
    /// Form control bound to one category attribute; Initialise must run before AttributeInfo or
    /// GetValue are used.
    /// </summary>
    public interface IAttributeControl
    {
        /// <summary>
        /// Initialises the attribute control
        /// </summary>
        void Initialise(AttributeInfo attribute_info, HeadingStyle_Enum heading_style);

        /// <summary>
        /// Retrieves the attribute information for the attribute control instance.
        /// </summary>
        AttributeInfo AttributeInfo { get; }

        /// <summary>
        /// Retrieves the selected value of the attribute control.
        /// </summary>
        AttributeValue GetValue();
    }
}
