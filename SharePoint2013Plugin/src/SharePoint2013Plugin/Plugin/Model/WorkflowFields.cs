// Written from their callers (Upload, Workflow, Parameter): the parts that an upload's workflow fields name
// ("Workflow[n]:Name", "...:Initiation Parameter[m]:Value"), as the connector's Model has them.
namespace SharePoint2013Plugin.Plugin.Model
{
    /// <summary>The parts that identify a workflow: name, type (List or ContentType) and version (2010 or 2013).</summary>
    internal enum WorkflowFields
    { Name, Type, Version }

    /// <summary>The parts of one workflow initiation parameter: its name and value.</summary>
    internal enum InitiationParameterFields
    { Name, Value }
}
