using System;
using System.Threading.Tasks;

namespace PriraTor.Connectors.AlraVia.ContentServer.Library.Cws
{
    /// <summary>
    /// Execute Request Extensions class
    /// </summary>
    public static class ExecuteRequestExtensions
    {
        #region Public Static Methods

        /// <summary>
        /// Converts a request task result to a type-less client result
        /// </summary>
        /// <typeparam name="TData">specified data type</typeparam>
        /// <param name="request_task">Represents a request task</param>
        /// <returns>client task result</returns>
        public static async Task<ClientResult> AsTypeless<TData>(this Task<ClientResult<TData>> request_task)
        {
            // ConfigureAwait(false) avoids resuming on a captured synchronization context, which
            // keeps callers that block on the task from deadlocking.
            var result = await request_task.ConfigureAwait(false);
            // Drops the payload but keeps the success or failure state.
            return result.AsTypeless();
        }

        /// <summary>
        /// Converts a request task into a specified success delegate type
        /// </summary>
        /// <typeparam name="TData">specified data type</typeparam>
        /// <typeparam name="TResult">resulting data type</typeparam>
        /// <param name="request_task">task being converted</param>
        /// <param name="success">success delegate type</param>
        /// <returns>client task result</returns>
        public static async Task<ClientResult<TResult>> HandleResult<TData, TResult>(this Task<ClientResult<TData>> request_task, Func<TData, TResult> success)
        {
            var result = await request_task.ConfigureAwait(false);
            // The success mapper runs only on success, so it may assume Value is filled in.
            if (result.Success) return ClientResult.Ok(success(result.Value));
            // A failure is re-typed so its error details pass through without the mapper ever
            // seeing an empty Value.
            return result.AsType<TResult>();
        }

        /// <summary>
        /// Converts a request task into a specified success delegate type
        /// </summary>
        /// <typeparam name="TData">specified data type</typeparam>
        /// <typeparam name="TResult">resulting data type</typeparam>
        /// <param name="request_task">task being converted</param>
        /// <param name="success">success delegate type</param>
        /// <returns>client task result</returns>
        public static async Task<ClientResult<TResult>> HandleAwaitableResult<TData, TResult>(this Task<ClientResult<TData>> request_task, Func<TData, Task<ClientResult<TResult>>> success)
        {
            var result = await request_task.ConfigureAwait(false);
            // The follow-up request starts only after the first succeeds; its own result, success
            // or failure, is returned as is.
            if (result.Success) return await success(result.Value).ConfigureAwait(false);
            return result.AsType<TResult>();
        }

        #endregion
    }
}
