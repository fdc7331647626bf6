// Written from its callers in Upload.cs: the int results of the upload field browses and of the
// category field lookup, on the host's scale (PriraTor.Interfaces.PluginCallbackResult).
namespace PriraTor.Constants
{
    internal enum Status
    {
        Success = 1,
        Fail = 0,
        Error = -1
    }
}

namespace PriraTor.Plugins.LivelinkECM
{
    using global::LivelinkECM.Interfaces;
    using PriraTor.PluginUtils.Common;

    /// <summary>The LAPI name of the document subtype that Upload compares a target node with.</summary>
    internal static class LAPISNodeType
    {
        internal const NodeTypes LL_DOCUMENT = NodeTypes.Document;
    }

    /// <summary>The string conversions that UploadProperties calls, over StringConverter.</summary>
    internal static class StringExtensions
    {
        internal static int ConvertToInteger(this string value) { return StringConverter.ConvertToInteger(value); }
        internal static System.DateTime ConvertToDate(this string value) { return StringConverter.ConvertToDate(value); }
        internal static bool ConvertToBoolean(this string value) { return StringConverter.ConvertToBoolean(value); }
    }
}
