/*
 * Hands out pod ids from one static counter shared by all callers that cycles 0 to 7: once 7 is
 * returned the counter holds 8, so the next call resets it and returns 0.
 */
namespace Intel.DAL.Services.Rdpi.Private.Common.Impl
{
    public static class IdGenerator
    {
        #region Private Members
        private static ushort _lastPodId = 0;
        #endregion

        #region Public Methods
        public static ushort GeneratePodId()
        {
            if (_lastPodId > 7)
            {
                _lastPodId = 0;
            }

            return _lastPodId++;
        }
        #endregion
    }
}
