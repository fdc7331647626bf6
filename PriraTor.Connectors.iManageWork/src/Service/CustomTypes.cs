namespace PriraTor.Connectors.iManageWork.Service
{
    /// <summary>
    /// The custom attributes that hold a workspace's client and matter, by number.
    /// </summary>
    internal enum CustomTypes
    {
        Client = 1,
        Matter = 2
    }
}
