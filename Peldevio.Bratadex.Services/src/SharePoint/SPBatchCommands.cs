/*
 * Builds CAML Batch XML for the SharePoint Lists web service and turns its response into SPResult
 * objects. Each batch sets OnError to Continue, so a failing Method does not stop the ones after
 * it. Method IDs are numbered from 1, and GetResults copies each Result's ID, so a caller can
 * match each outcome to the command that produced it.
 */
namespace Peldevio.Bratadex.Services.SharePoint
{
    using System;
    using System.Xml.Linq;
    using System.Linq;
    using System.Text;
    using System.Xml;
    using System.Collections.Generic;

    public static class SPBatchCommands
    {
        public static XElement NewFolder(string folderPath)
        {
            // Splitting on '/' keeps empty segments, so a leading, trailing or doubled slash
            // adds a step for an empty segment.
            return NewFolder(folderPath.Split('/'));
        }

        /// <summary>
        /// Creates one Method per path prefix so parents come before children. For ["a","b","c"] it
        /// emits IDs 1, 2 and 3 with BaseName "a", "a/b" and "a/b/c"; an empty array gives an empty
        /// Batch.
        /// </summary>
        public static XElement NewFolder(string[] folders)
        {
            var result = new XElement("Batch",
                new XAttribute("OnError", "Continue"),
                new XAttribute("ListVersion", "0"));
            var folderPath = new StringBuilder();
            for (int i = 0; i < folders.Length; i++)
            {
                if (i > 0) folderPath.Append('/');
                folderPath.Append(folders[i]);
                // Cmd New with ID "New" and FSObjType 1 asks for a new folder rather than a file.
                var method = new XElement("Method",
                    new XAttribute("ID", (i + 1).ToString()),
                    new XAttribute("Cmd", "New"),
                    new XElement("Field", new XAttribute("Name", "ID"), "New"),
                    new XElement("Field", new XAttribute("Name", "FSObjType"), "1"),
                    new XElement("Field", new XAttribute("Name", "BaseName"), folderPath.ToString()));
                result.Add(method);
            }
            return result;
        }

        /// <summary>
        /// The folder is found by folderID and folderUrl, and BaseName carries only the new name.
        /// </summary>
        public static XElement RenameFolder(string folderUrl, string newName, string folderID)
        {
            var result = new XElement("Batch",
                new XAttribute("OnError", "Continue"),
                new XAttribute("ListVersion", "0"));
            var method = new XElement("Method",
                new XAttribute("ID", "1"),
                new XAttribute("Cmd", "Update"),
                new XElement("Field", new XAttribute("Name", "ID"), folderID),
                new XElement("Field", new XAttribute("Name", "FSObjType"), "1"),
                new XElement("Field", new XAttribute("Name", "FileRef"), folderUrl),
                new XElement("Field", new XAttribute("Name", "BaseName"), newName));
            result.Add(method);
            return result;
        }

        public static List<SPResult> GetResults(this XmlNode results)
        {
            // Each child node is cast to XmlElement, so any non-element child, such as whitespace,
            // makes Cast throw.
            var query = 
                from result in results.ChildNodes.Cast<XmlElement>()
                let errorCode = result.FirstChild
                let hasError = errorCode.InnerText != "0x00000000"
                let row = result["row", "#RowsetSchema"]
                select new SPResult()
                {
                    HasError = hasError,
                    ID = result.GetAttribute("ID"),
                    ErrorCode = errorCode.InnerText,
                    ErrorText = hasError && errorCode.NextSibling != null ? errorCode.NextSibling.InnerText : null,
                    HiddenVersion = row != null ? row.GetAttribute("ows_owshiddenversion") : null,
                    IsVersionConflict = errorCode.InnerText == "0x81020015"
                };
            // ToList runs the query now, so later reads do not parse the XML again.
            return query.ToList();
        }
    }
}
