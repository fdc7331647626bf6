/*
 * Two internal enums give fixed integer values to workflow fields and to initiation parameter
 * fields.
 */
using System;

namespace PriraTor.Connectors.SharePoint2016.Client.Model
{
    internal enum WorkflowFields
    {
        Name = 0,
        Type = 1,
        Version = 2
    }

    internal enum InitiationParameterFields
    {
        Name = 0,
        Value = 1
    }
}
