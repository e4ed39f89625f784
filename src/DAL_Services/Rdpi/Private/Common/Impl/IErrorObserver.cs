namespace Intel.DAL.Services.Rdpi.Private.Common.Impl
{
    /// <summary>
    /// A pod-level error is told apart from a task error by jobId and taskId both being 0.
    /// </summary>
    public interface IErrorObserver
    {
        /// <summary>
        /// Sends the error packet.
        /// for POD error,poddId with jobId ,taskId equal to 0
        /// </summary>
        /// <param name="podId">The pod identifier.</param>
        /// <param name="jobId">The job identifier.</param>
        /// <param name="taskId">The task identifier.</param>
        void SendErrorPacket(uint podId, ushort jobId, ushort taskId);
    }
}
