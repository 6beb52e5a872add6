using System;

namespace Peldevio
{
    public static class ExceptionExtensions
    {
        /// <summary>
        /// The exception's full text: type, message and stack trace, followed by those of each
        /// inner exception.
        /// </summary>
        public static string ToStringComplete(this Exception ex)
        {
            return ex.ToString();
        }
    }
}
