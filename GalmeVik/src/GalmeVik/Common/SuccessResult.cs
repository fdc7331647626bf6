using System;

namespace GalmeVik.Common
{
    /// <summary>
    /// Builds SuccessResult values: from an info (success) or from an exception (failure).
    /// </summary>
    public static class SuccessResult
    {
        public static SuccessResult<T> FromInfo<T>(T info) where T : ISuccessResultInfo
        {
            return new SuccessResult<T>(true, info, null);
        }

        public static SuccessResult<T> FromError<T>(Exception error) where T : ISuccessResultInfo
        {
            return new SuccessResult<T>(false, default(T), error);
        }
    }

    /// <summary>
    /// Whether an operation succeeded, with its info; CombineWith merges another result into this
    /// one (both must succeed, the infos are combined, the first error is kept).
    /// </summary>
    public class SuccessResult<T> where T : ISuccessResultInfo
    {
        internal SuccessResult(bool succeeded, T info, Exception error)
        {
            Succeeded = succeeded;
            Info = info;
            Error = error;
        }

        public bool Succeeded { get; private set; }

        public T Info { get; private set; }

        public Exception Error { get; private set; }

        public SuccessResult<T> CombineWith(SuccessResult<T> other)
        {
            if (other == null)
            {
                return this;
            }

            Succeeded = Succeeded && other.Succeeded;
            Error = Error ?? other.Error;

            if (Info == null)
            {
                Info = other.Info;
            }
            else if (other.Info != null)
            {
                Info.CombineInfos(other.Info);
            }

            return this;
        }
    }
}
