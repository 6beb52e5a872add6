namespace Peldevio.Bratadex.ComponentModel
{
    /// <summary>
    /// A file held in memory: its name, extension, MIME type and bytes.
    /// </summary>
    public class FileObject
    {
        public string Name { get; set; }
        public string Extension { get; set; }
        public string MimeType { get; set; }
        public byte[] Content { get; set; }
    }
}
