namespace GalmeVik.Common
{
/// <summary>
    /// ISuccessInfo interface, implemented by classes that provide information about the 
    /// success result of an event, used with <see cref="SuccessResultEventArgs"/>.
    /// </summary>
    public interface ISuccessResultInfo
    {
        /// <summary>
        /// Merges another info object into this one, so several success results can be reported as
        /// one.
        /// </summary>
        void CombineInfos(ISuccessResultInfo other_info);
    }
}
