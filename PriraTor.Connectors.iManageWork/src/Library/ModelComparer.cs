/*
 * Compares models by Id alone, so hashed collections treat distinct instances with the same Id as
 * one item.
 */
using System.Collections.Generic;
using PriraTor.Connectors.iManageWork.Library.Models;

namespace PriraTor.Connectors.iManageWork.Library
{
    internal class ModelComparer : IEqualityComparer<IModel>
    {

        #region IEqualityComparer<IModel> implementation

        public bool Equals(IModel x, IModel y)
        {
            // Identical references, including two nulls, are equal.
            if (x == y)
            {
                return true;
            }

            if (x == null || y == null)
            {
                return false;
            }

            return x.Id == y.Id;
        }

        public int GetHashCode(IModel x)
        {
            if (x == null)
            {
                return 0;
            }

            // A null Id hashes like an empty Id. This only causes a collision, because Equals
            // still tells them apart.
            return (x.Id ?? "").GetHashCode();
        }

        #endregion
    }
}
