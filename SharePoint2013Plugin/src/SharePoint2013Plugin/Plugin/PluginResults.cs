// Written from their callers (Connection, KfiBrowse, BrowseCode): the int results that the plug-in hands the
// host, with the host's values (PriraTor.Interfaces' KFIReturnValue and GetValue): 1 done, 0 cancelled or
// not supported, 2 not connected, -1 failed.
namespace SharePoint2013Plugin.Plugin
{
    internal enum MessageBoxResult
    {
        NotSet = 0,
        Cancel = 0,
        OK = 1,
        NotConnected = 2,
        Error = -1
    }

    internal enum CustomFunctionResult
    {
        Cancel = 0,
        NotSupported = 0,
        OK = 1
    }
}
