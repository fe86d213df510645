// Stand-in for the host framework: a command that runs a back-end call and hands its outcome to a callback.
using System;

namespace HSUF.Wpf.Core.Threading
{
    public class WorkResult<TResult>
    {
        public TResult Result { get; set; }
        public bool IsError { get; set; }
        public bool IsInterrupted { get; set; }
        public string ErrorMessage { get; set; }
    }

    public interface IWorkCommand<TRequest, TResult>
    {
        void Execute(TRequest request, Action<WorkResult<TResult>> callback);
        void ExecuteSync(TRequest request, Action<WorkResult<TResult>> callback);
    }

    public class WorkCommand<TRequest, TResult> : IWorkCommand<TRequest, TResult>
    {
        private readonly Func<TRequest, TResult> work;

        public WorkCommand(Func<TRequest, TResult> work)
        {
            this.work = work;
        }

        /// <summary>
        /// The host runs the call in the background and calls back on the calling thread; this
        /// stand-in runs it in turn, as ExecuteSync does.
        /// </summary>
        public void Execute(TRequest request, Action<WorkResult<TResult>> callback)
        {
            ExecuteSync(request, callback);
        }

        public void ExecuteSync(TRequest request, Action<WorkResult<TResult>> callback)
        {
            var result = new WorkResult<TResult>();
            try
            {
                result.Result = work(request);
            }
            catch (Exception ex)
            {
                result.IsError = true;
                result.ErrorMessage = ex.Message;
            }
            callback(result);
        }
    }
}
