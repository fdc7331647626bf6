using System.Collections.Generic;
using System.Runtime.InteropServices;
using ZenviVia;

namespace GalmeVik.Connectors
{
    /// <summary>
    /// COM interface of ConnectorsManager; its members are the public ones that class implements.
    /// </summary>
    [ComVisible(true), Guid("E6AC96D8-8B2A-5BD4-9966-F42997745D07")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IConnectors
    {
        int Count { get; }
        void Clear();
        bool ContainsId(string id);
        bool ContainsName(string name);
        string IdFromName(string name);
        string NameFromId(string id);
        IEnumerable<string> AllIds { get; }
        IEnumerable<string> LoadedIds { get; }
        bool IsLoaded(string id);
        bool LoadConnector(string id);
        bool UnloadConnector(string id);
        bool LoadAllDetails(string folder_path, License_Class license);
        void UnloadAll();
        bool SendHeartbeats();
        void SetParentFormHandle(int parent_form_handle);
        void ClearParentFormHandle();
    }

    /// <summary>
    /// COM interface of ConnectorsManagerFactory.
    /// </summary>
    [ComVisible(true), Guid("222F87FB-6EC0-5154-8284-B3C3B03D06B8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ConnectorsManagerFactoryInterface
    {
        IConnectors GetConnectorsManager();
    }
}
