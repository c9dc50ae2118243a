/*
 * Exception subclass with the three usual constructors, so callers can catch it apart from other
 * exceptions and still keep the message and inner cause.
 */
using System;

namespace Governance.Utilities
{
    public class BusinessException : Exception
    {
        public BusinessException()
        {
        }

        public BusinessException(string message)
            : base(message)
        {
        }

        public BusinessException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
