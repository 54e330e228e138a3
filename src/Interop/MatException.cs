using System;

namespace Interop
{
    /// <summary>
    /// Raised when a native call or a Mat argument check fails.
    /// </summary>
    public class MatException : Exception
    {
        public MatException()
        {
        }

        public MatException(string message) : base(message)
        {
        }
    }
}
