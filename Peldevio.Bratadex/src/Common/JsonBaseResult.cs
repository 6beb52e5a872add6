namespace Peldevio.Bratadex.Common
{
    /// <summary>
    /// Base result for ajax requests
    /// </summary>
    public class JsonBaseResult
    {
        /// <summary>
        /// If the call was successful
        /// </summary>
        public bool Success { get; set; }

        /// <summary>
        /// The result of the call
        /// </summary>
        public object Result { get; set; }

        /// <summary>
        /// The chosen error code if an error occurs
        /// </summary>
        public string ErrorCode { get; set; }

        /// <summary>
        /// The error message if an error during processing
        /// </summary>
        public string Error { get; set; }
    }
}
