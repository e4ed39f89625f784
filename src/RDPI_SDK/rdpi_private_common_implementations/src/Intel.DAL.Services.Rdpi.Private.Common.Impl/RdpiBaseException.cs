/*
 * Defines a serializable exception holding only a message, passed unchanged to the base Exception.
 */
using System;

namespace Intel.DAL.Services.Rdpi.Private.Common.Impl
{
    [ Serializable() ]
    public class RdpiBaseException : Exception
    {
        #region Constructors
        public RdpiBaseException(string errorMessage)
            : base(errorMessage)
        {
        }
        #endregion
    }
}
