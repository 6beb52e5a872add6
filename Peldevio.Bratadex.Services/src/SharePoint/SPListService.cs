/*
 * Wraps a SharePoint site's list and copy web service proxies plus a WebClient to download files,
 * upload them into list folders and create or rename folders. Uploads first look the target folder
 * up with a CAML query through GetListItems and create it through an UpdateListItems batch when
 * absent, then send the bytes by HTTP PUT or through CopyIntoItems when field values are given.
 * Both proxies are shared by every call, so each method points the proxy's Url at the current
 * list's service endpoint before calling it. The same credentials go to the proxies and to each
 * WebClient. Dispose releases the two proxies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Web;
using System.Xml.Linq;
using Peldevio.Bratadex.ComponentModel;
using Peldevio.Bratadex.Services.SPCopy;
using Peldevio.Bratadex.Services.SPLists;

namespace Peldevio.Bratadex.Services.SharePoint
{
    public class SPListService : IDisposable
    {
        /// <summary>
        /// Used only for CopyIntoItems uploads that also set field values; its Url is reassigned
        /// per upload.
        /// </summary>
        private readonly Copy _copyService;
        /// <summary>
        /// Serves every query and batch update for whatever list a call names, so its Url changes
        /// from call to call.
        /// </summary>
        private readonly Lists _listService;
        /// <summary>
        /// Kept so each WebClient created for plain downloads and PUT uploads authenticates the
        /// same way as the proxies.
        /// </summary>
        private readonly ICredentials _credentials;

        private bool _disposed;

        /// <summary>
        /// Uses the process's current Windows credentials.
        /// </summary>
        public SPListService() : this(CredentialCache.DefaultCredentials) { }

        public SPListService(ICredentials credentials)
        {
            _credentials = credentials;

            // Timeout is in milliseconds, so 1800000 is 30 × 60 × 1000.
            _listService = new Lists { Credentials = _credentials, Timeout = 1800000 /* 30 mins */ };
            _copyService = new Copy { Credentials = _credentials, Timeout = 1800000 /* 30 mins */ };
        }

        #region Actions

        public byte[] Download(string listUrl, string folderPath, string fileName)
        {
            // Only the list URL's trailing slash is removed; folderPath and fileName are joined
            // with "/" as given, so they must not start or end with one and are not URL-encoded
            // here.
            listUrl = listUrl.TrimEnd('/');
            using (var remoteClient = new WebClient { Credentials = _credentials })
            {
                return remoteClient.DownloadData(listUrl + "/" + folderPath + "/" + fileName);
            }
        }

        public void Upload(string listUrl, string folderPath, string fileName, byte[] content)
        {
            var listInfo = new SPListInfo(listUrl);
            var destination = listInfo.ListUrl + "/" + folderPath + "/" + fileName;

            // A null folder item means the CAML lookup found no folder row at that path, so it is
            // created before the PUT; a PUT into a missing folder would not create it.
            var folderItem = GetFolderItem(listInfo, folderPath);
            if (folderItem == null)
            {
                var createFolderResult = CreateFolder(listInfo.ListUrl, folderPath);
                if (createFolderResult.HasError)
                {
                    throw new Exception(
                        $"Create folder failed (Code={createFolderResult.ErrorCode}) for {listInfo.ListUrl}/{folderPath}: {createFolderResult.ErrorText}");
                }
            }

            using (var remoteClient = new WebClient { Credentials = _credentials })
            {
                // Sends the raw bytes with HTTP PUT, so no list field values are set; use the
                // overload with properties for that.
                remoteClient.UploadData(destination, "PUT", content);
            }
        }

        public void Upload(string listUrl, string folderPath, string fileName, byte[] content, Dictionary<string, string> properties)
        {
            var listInfo = new SPListInfo(listUrl);
            var destination = listInfo.ListUrl + "/" + folderPath + "/" + fileName;

            var folderItem = GetFolderItem(listInfo, folderPath);
            if (folderItem == null)
            {
                var createFolderResult = CreateFolder(listInfo.ListUrl, folderPath);
                if (createFolderResult.HasError)
                {
                    throw new Exception(
                        $"Create folder failed (Code={createFolderResult.ErrorCode}) for {listInfo.ListUrl}/{folderPath}: {createFolderResult.ErrorText}");
                }
            }

            // Each dictionary entry becomes a Text field matched by display name; a null
            // dictionary throws here before any upload, but only after the folder has been checked
            // or created.
            var copyResults = UploadFileWithProperties(listInfo, destination, fileName, content,
                properties.Select(p => new FieldInformation
                {
                    DisplayName = p.Key,
                    Value = p.Value,
                    Type = FieldType.Text
                }).ToArray());

            // Only the first result is inspected because a single destination URL is sent. When
            // the array is empty, copyResult is null and the ?. operators leave the code and
            // message blank in the exception text.
            if (copyResults.Count() == 0 || copyResults[0].ErrorCode != CopyErrorCode.Success)
            {
                var copyResult = copyResults.FirstOrDefault();
                throw new Exception(
                    $"Upload failed with error (Code={copyResult?.ErrorCode}) for {listInfo.ListUrl}/{folderPath}: {copyResult?.ErrorMessage}");
            }
        }

        public SPResult CreateFolder(string listUrl, string folderPath)
        {
            var batch = SPBatchCommands.NewFolder(folderPath);
            // Last() throws InvalidOperationException if the parsed batch produced no results.
            var results = UpdateListItems(listUrl, batch);

            // Get the result
            return results.Last();
        }

        public SPResult RenameFolder(string listUrl, string folderPath, string newName)
        {
            // Get the list (by url or by uri)
            var listInfo = new SPListInfo(listUrl);

            // Get the folder item
            var folderItem = GetFolderItem(listInfo, folderPath);
            if (folderItem == null)
            {
                throw new ArgumentException("Folder not found in list.", "folderPath");
            }

            // Get the folder id
            var folderId = folderItem.ToString("ows_ID");

            // Build the rename batch for the folder
            var batch = SPBatchCommands.RenameFolder(listInfo.ListUrl + "/" + folderPath, newName, folderId);

            // Update the list
            var results = UpdateListItems(listInfo, batch);

            // Get the result
            return results.Last();
        }

        #endregion

        #region Helper Methods

        #region Items / Files

        public XElement GetFolderItem(string listUrl, string folderPath)
        {
            var listInfo = new SPListInfo(listUrl);
            return GetFolderItem(listInfo, folderPath);
        }

        public XElement GetFolderItem(SPListInfo listInfo, string folderPath)
        {
            // Matches only items whose content type is Folder and whose FileRef equals the
            // folder's server-relative path. For example "/sites/a/Docs" + "/" + "Q1%20Reports/"
            // is decoded to "/sites/a/Docs/Q1 Reports/" and trimmed to "sites/a/Docs/Q1 Reports".
            var query =
                new XElement("Query",
                    new XElement("Where",
                        new XElement("And",
                            new XElement("Eq",
                                new XElement("FieldRef", new XAttribute("Name", "ContentType")),
                                new XElement("Value", new XAttribute("Type", "Text"), "Folder")
                                ),
                            new XElement("Eq",
                                new XElement("FieldRef", new XAttribute("Name", "FileRef")),
                                // SharePoint SPList services do not support url encoded strings to query with
                                new XElement("Value", new XAttribute("Type", "Text"), HttpUtility.UrlDecode((listInfo.RelativeListUrl + "/" + folderPath).Trim('/')))
                                )
                            )
                        )
                    );

            var items = GetListItems(listInfo, query);
            // Returns the first returned row, or null when the folder does not exist.
            return items.Children("row").FirstOrDefault();
        }

        public IEnumerable<XElement> GetFileItems(string listUrl, string folderPath, bool hasReadOnly, bool hasContribute)
        {
            var listInfo = new SPListInfo(listUrl);
            return GetFileItems(listInfo, folderPath);
        }

        public IEnumerable<XElement> GetFileItems(SPListInfo listInfo, string folderPath)
        {
            _listService.Url = listInfo.ServiceUrl;

            // Uses Contains on FileRef, so any item whose path includes the folder path as a
            // substring matches, including items in nested subfolders returned by the recursive
            // scope; items with a non-null Title are excluded.
            var query =
                new XElement("Query",
                    new XElement("Where",
                        new XElement("And",
                            new XElement("IsNull",
                                new XElement("FieldRef", new XAttribute("Name", "Title"))
                                ),
                            new XElement("Contains",
                                new XElement("FieldRef", new XAttribute("Name", "FileRef")),
                                // SharePoint SPList services do not support url encoded strings to query with
                                new XElement("Value", new XAttribute("Type", "Text"), HttpUtility.UrlDecode((listInfo.RelativeListUrl + "/" + folderPath).Trim('/')))
                                )
                            )
                        )
                    );

            var items = GetListItems(listInfo, query);
            // The projection is deferred, so it runs when the caller enumerates. Each row must
            // carry ows_LinkFilename and ows_EncodedAbsUrl or that enumeration throws. The ext
            // attribute keeps the dot, e.g. "report.pdf" gives ".pdf" and a name without an
            // extension gives an empty value.
            var files = from row in items.Children("row")
                        select new XElement("document",
                            new XAttribute("title", row.Attribute("ows_LinkFilename").Value),
                            new XAttribute("ext", new System.IO.FileInfo(row.Attribute("ows_LinkFilename").Value).Extension),
                            new XAttribute("url", row.Attribute("ows_EncodedAbsUrl").Value));

            return files;
        }

        private XElement GetListItems(SPListInfo listInfo, XElement query)
        {
            // An empty ViewFields element is sent with no field names.
            var fields =
                new XElement("ViewFields");

            // RecursiveAll returns files and folders from every subfolder, which both the folder
            // lookup and the file search rely on; without it, only the list's top level would be
            // searched.
            var options =
                new XElement("QueryOptions",
                    new XElement("ViewAttributes",
                        new XAttribute("Scope", "RecursiveAll"),
                        new XAttribute("IncludeRootFolder", "True")
                        )
                    );

            _listService.Url = listInfo.ServiceUrl;
            // The row limit is passed as the string "100000", so larger result sets are cut off at
            // that count.
            var results = _listService.GetListItems(listInfo.ListName, null, query.GetXmlNode(), fields.GetXmlNode(), "100000", options.GetXmlNode(), null);

            return results.GetXElement();
        }

        #endregion

        #region Update Batch

        private IEnumerable<SPResult> UpdateListItems(string listUrl, XElement batch)
        {
            return UpdateListItems(new SPListInfo(listUrl), batch);
        }

        private IEnumerable<SPResult> UpdateListItems(SPListInfo listInfo, XElement batch)
        {
            _listService.Url = listInfo.ServiceUrl;
            // The batch is converted to an XmlNode for the proxy, and the returned node is parsed
            // into SPResult entries, one per batch method.
            var results = _listService.UpdateListItems(listInfo.ListName, batch.GetXmlNode());

            return SPBatchCommands.GetResults(results);
        }

        #endregion

        #region Content Types

        private XElement GetSiteContentType(SPListInfo listInfo, string contentTypeName)
        {
            _listService.Url = listInfo.ServiceUrl;

            var contentTypeId = "";
            // When several content types share the name, the loop keeps the last match's ID.
            // ElementAt(0) throws if an element lacks the Name or ID attribute.
            foreach (var contentType in GetSiteContentTypes(listInfo).Children("ContentType").Where(xElement =>
                xElement.Attributes("Name").ElementAt(0).Value == contentTypeName))
            {
                contentTypeId = contentType.Attributes("ID").ElementAt(0).Value;
            }

            // The ID found above is looked up among the list's own content types through
            // GetListContentType.
            return _listService.GetListContentType(listInfo.ListName, contentTypeId).GetXElement();
        }

        private XElement GetSiteContentTypes(SPListInfo listInfo)
        {
            _listService.Url = listInfo.ServiceUrl;

            return _listService.GetListContentTypes(listInfo.ListName, "").GetXElement();
        }

        #endregion

        #region Upload

        private CopyResult[] UploadFileWithProperties(SPListInfo listInfo, string fileUrl, string fileName, byte[] fileContent, FieldInformation[] properties)
        {
            _copyService.Url = listInfo.CopyServiceUrl;

            // Copy the file to SharePoint
            CopyResult[] copyResults;
            // One destination URL is passed, so copyResults normally holds a single entry; the
            // fileName argument is the source name given to the service.
            _copyService.CopyIntoItems(fileName, new[] { fileUrl }, properties, fileContent, out copyResults);

            return copyResults;
        }

        #endregion

        #endregion

        public void Dispose()
        {
            Dispose(disposing: true);
            // The finalizer is suppressed because the proxies have already been released here.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The _disposed flag makes repeated calls harmless. The finalizer path skips the proxies,
        /// which may already be finalized.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    _listService.Dispose();
                    _copyService.Dispose();
                }

                _disposed = true;
            }
        }

        ~SPListService()
        {
            // Runs only when Dispose was never called; it just sets the flag and does not touch
            // the proxies.
            Dispose(disposing: false);
        }
    }
}
