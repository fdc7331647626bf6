using System.Collections.Generic;

namespace GalmeVik.Integrations
{
    /// <summary>
    /// The settings of one integration step, looked up by index or by id.
    /// </summary>
    internal interface IIntegrationSettings : IEnumerable<IIntegrationSetting>
    {
        int Count { get; }
        IIntegrationSetting this[int index] { get; }
        IIntegrationSetting this[string id] { get; }
        bool Contains(string id);
        int IndexOf(string id);
    }
}
