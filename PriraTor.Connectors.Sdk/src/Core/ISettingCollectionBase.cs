/*
 * A read-only list of settings that can be indexed by position or by setting Id.
 */
using System.Collections.Generic;

namespace PriraTor.Connectors.Sdk.Core
{
    public interface ISettingCollectionBase<T> : IReadOnlyList<T>
        where T : ISettingBase
    {
        T this[string id] { get; }
        bool Contains(string id);
    }
}
