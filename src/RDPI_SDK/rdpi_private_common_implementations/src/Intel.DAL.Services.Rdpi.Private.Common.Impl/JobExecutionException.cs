/*
 * Exception for failures while running a job, carrying a message and optionally the exception that
 * caused it. The protected SerializationInfo constructor, together with the Serializable
 * attribute, lets the runtime serializer rebuild an instance from serialized data.
 */
using System;

namespace Intel.DAL.Services.Rdpi.Private.Common.Impl
{
    [ Serializable() ]
    public class JobExecutionException : Exception
    {
        #region Constructors
        public JobExecutionException(string errorMessage)
            : base(errorMessage)
        {
        }

        public JobExecutionException(string errorMessage, Exception innerException)
            : base(errorMessage, innerException)
        {
        }

        protected JobExecutionException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {}
       #endregion
    }
}
