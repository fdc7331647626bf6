/*
 * Parameterless delegates returning a task of an untyped or typed ClientResult.
 */
using System.Threading.Tasks;

namespace PriraTor.Connectors.Archiver.Library
{
    public delegate Task<ClientResult> ParamsAction();
    public delegate Task<ClientResult<T>> ParamsAction<T>();
}
