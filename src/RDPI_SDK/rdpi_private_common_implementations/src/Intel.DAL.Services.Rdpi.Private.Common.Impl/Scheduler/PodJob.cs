namespace Intel.DAL.Services.Rdpi.Private.Common.Impl
{
    /// <summary>
    /// PodJob is a value type that plays the role of a Composite Pod Id and Job Id.
    /// </summary>
    public struct PodJob
    { 
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="podId">PodId</param>
        /// <param name="jobid">JobId</param>
        public PodJob(ushort podId, ushort jobid)
        {
            _podId = podId;
            _jobId = jobid;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Returns the PodId value in PodJob
        /// </summary>
        /// <returns></returns>
        public ushort PodId()
        {
            return _podId;
        }

        /// <summary>
        /// Returns the JobId value in PodJob
        /// </summary>
        /// <returns></returns>
        public ushort JobId()
        {
            return _jobId;
        }

        /// <summary>
        /// Equality operator overload
        /// </summary>
        /// <param name="obj">another object to compare</param>
        /// <returns>true if objects are equal and false otherwise</returns>
        public override bool Equals(object obj)
        {
            // Null or any non-PodJob argument returns false. Two PodJobs are equal only when both
            // the pod id and the job id match.
            if (!(obj is PodJob))
            {
                return false;
            }
            PodJob other = (PodJob)obj;
            return _podId == other._podId && _jobId == other._jobId;
        }
        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // This is the XOR of the two ids, so swapped pairs collide. For example, (3,5) and
            // (5,3) both hash to 6, and any (n,n) hashes to 0. Equals still tells them apart.
            return PodId().GetHashCode() ^ JobId().GetHashCode();
        }
        #endregion 

        #region Private Members
        /// <summary>
        /// A default PodJob has both ids 0. The struct defines no == operator, so comparisons go
        /// through Equals.
        /// </summary>
        private ushort _podId;
        private ushort _jobId;
        #endregion
    }
}
