/*
 * Eight task states numbered 0–7 by declaration; TaskExecutionStarted is 7, after Cancelled.
 */
namespace Intel.DAL.Services.Rdpi.Private.Common.Impl
{
    public enum TaskState
    {
        Unknown,

        TaskQueued,

        TaskSubmitted,

        TaskDownloaded,

        TaskExecutionComplete,

        TaskWritebackStarted,

        Cancelled,

        TaskExecutionStarted
    };
}
