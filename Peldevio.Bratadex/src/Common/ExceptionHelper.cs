using System;

namespace Peldevio.Bratadex.Common
{
    /// <summary>
    /// Facilitates the handling of exceptions.
    /// </summary>  
    public class ExceptionHelper
    {
        /// <summary>
        /// Gets the message of the innermost exception.
        /// </summary>
        /// <param name="ex">The exception.</param>
        /// <returns>Returns the message of the innermost exception.</returns>        
        public static string GetInnermostMessage(Exception ex)
        {
            // Recurses down the InnerException chain to the deepest exception and returns its
            // message.
            if (ex.InnerException == null)
            {
                return ex.Message;
            }
            else
            {
                return GetInnermostMessage(ex.InnerException);
            }
        }
    }
}
