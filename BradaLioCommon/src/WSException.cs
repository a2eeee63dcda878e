using System;

namespace BradaLio.Common
{
    /// <summary>
    /// A failed call to the server's web services, with the failure that caused it.
    /// </summary>
    public class WSException : Exception
    {
        public WSException(String message, Exception inner) : base(message, inner)
        {
        }
    }
}
