namespace Intel.DAL.Services.Rdpi.Private.Common.Impl
{
    /// <summary>
    /// Implemented by components that report errors through the observer set here.
    /// </summary>
    public interface IErrorSubject
    {
        /// <summary>
        /// Sets the error observer.
        /// </summary>
        /// <param name="errorObserver">The error observer.</param>
        void SetErrorObserver(IErrorObserver errorObserver);
    }
}
