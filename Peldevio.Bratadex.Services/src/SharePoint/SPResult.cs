/*
 * Outcome of one Method in a batch; Serializable lets binary serializers persist or transfer it.
 */
namespace Peldevio.Bratadex.Services.SharePoint
{
    using System;

    [Serializable]
    public class SPResult
    {
        public string ID { get; set; }
        public bool HasError { get; set; }
        public bool IsVersionConflict { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorText { get; set; }
        public string HiddenVersion { get; set; }
    }
}
