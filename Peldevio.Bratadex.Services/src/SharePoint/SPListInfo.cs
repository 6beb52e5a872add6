namespace Peldevio.Bratadex.Services.SharePoint
{
    using System;

    public class SPListInfo
    {
        public SPListInfo(string listUrl)
        {
            // The trailing slash is trimmed so the last segment is the list name rather than
            // empty.
            this.ListUrl = listUrl.TrimEnd('/');
            // With no slash, lastSlash is -1 and Substring(0, -1) throws.
            var lastSlash = this.ListUrl.LastIndexOf('/');
            this.ListName = this.ListUrl.Substring(lastSlash + 1);
            this.SiteUrl = this.ListUrl.Substring(0, lastSlash);
            this.ServiceUrl = this.SiteUrl + "/_vti_bin/lists.asmx";
            this.CopyServiceUrl = this.SiteUrl + "/_vti_bin/copy.asmx";
            // Uri needs an absolute URL here or throws; AbsolutePath returns the path in escaped
            // form.
            this.RelativeListUrl = new Uri(this.ListUrl).AbsolutePath;
        }

        public string ServiceUrl { get; private set; }
        public string CopyServiceUrl { get; private set; }
        public string SiteUrl { get; private set; }
        public string ListName { get; private set; }
        public string ListUrl { get; private set; }
        public string RelativeListUrl { get; private set; }
    }
}
