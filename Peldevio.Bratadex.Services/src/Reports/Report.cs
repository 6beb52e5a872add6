/*
 * Report result built on FileObject: Create sets name, extension and MIME type, while HasContent
 * and Length read the inherited Content, and Error holds a message.
 */
namespace Peldevio.Bratadex.Services.Reports
{
    public class Report : Peldevio.Bratadex.ComponentModel.FileObject
    {
        public string Error;

        public Report() : base()
        {
        }

        public bool HasContent
        {
            get
            {
                return this.Content != null;
            }
        }

        public long Length
        {
            get
            {
                // Gives 0 instead of throwing when there is no content.
                return this.Content == null ? 0 : this.Content.Length;
            }
        }

        public static Report Create(string name, string extension, string mimeType)
        {
            return new Report { Name = name, Extension = extension, MimeType = mimeType };
        }

    }
}
