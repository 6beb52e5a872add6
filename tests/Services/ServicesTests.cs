/*
 * Unit tests for the services layer. They cover serializing a documents user whose scan sessions
 * point back to it, and how SPListInfo derives SharePoint addresses from a list URL. They also
 * cover the Lists web service batch XML built by SPBatchCommands, GetResults parsing of a Results
 * response, and reading a DataEntity from XML. None of them needs a server.
 */
using System.Linq;
using System.Web.Script.Serialization;
using System.Xml;
using System.Xml.Linq;
using Peldevio.Bratadex.Services.Documents.Entities;
using Peldevio.Bratadex.Services.Integration;
using Peldevio.Bratadex.Services.SharePoint;
using Xunit;

namespace Peldevio.Tests.Services
{
    public class ServicesTests
    {
        [Fact]
        public void UserWithLoadedScanSessionsSerializesWithoutACycle()
        {
            var user = new DocumentsUser { KnownAs = "Jana" };
            user.ScanSessions.Add(new ScanSession { ScanToken = "t1", User = user });

            // JavaScriptSerializer throws on circular references, so this passes only if
            // ScanSession.User is not serialized.
            Assert.Contains("\"KnownAs\":\"Jana\"", new JavaScriptSerializer().Serialize(user));
        }

        [Fact]
        public void ListInfoSplitsListAddressIntoSiteAndServices()
        {
            // The trailing slash is dropped and the last segment is taken as the list name. The
            // part before it is the site, the _vti_bin services hang off the site, and the
            // relative URL drops the scheme and host.
            var info = new SPListInfo("http://127.0.0.1/sites/docs/Library/");

            Assert.Equal("http://127.0.0.1/sites/docs/Library", info.ListUrl);
            Assert.Equal("Library", info.ListName);
            Assert.Equal("http://127.0.0.1/sites/docs", info.SiteUrl);
            Assert.Equal("http://127.0.0.1/sites/docs/_vti_bin/lists.asmx", info.ServiceUrl);
            Assert.Equal("http://127.0.0.1/sites/docs/_vti_bin/copy.asmx", info.CopyServiceUrl);
            Assert.Equal("/sites/docs/Library", info.RelativeListUrl);
        }

        [Fact]
        public void NewFolderBatchCreatesEachLevelParentFirst()
        {
            // "a/b/c" yields three New methods with IDs 1 to 3, each BaseName being the path so
            // far, so every parent comes before its child.
            var batch = SPBatchCommands.NewFolder("a/b/c");

            // OnError Continue lets the later methods run even if one fails, for example when a
            // level already exists.
            Assert.Equal("Continue", (string)batch.Attribute("OnError"));
            var methods = batch.Elements("Method").ToList();
            Assert.Equal(new[] { "1", "2", "3" }, methods.Select(m => (string)m.Attribute("ID")));
            Assert.All(methods, m => Assert.Equal("New", (string)m.Attribute("Cmd")));
            Assert.Equal(new[] { "a", "a/b", "a/b/c" },
                methods.Select(m => m.Elements("Field").Single(f => (string)f.Attribute("Name") == "BaseName").Value));
        }

        [Fact]
        public void RenameFolderBatchUpdatesTheFolderByRef()
        {
            // The folder is addressed by item ID and FileRef, and FSObjType 1 marks the item as a
            // folder.
            var method = SPBatchCommands.RenameFolder("http://127.0.0.1/sites/docs/Library/old", "new", "42").Element("Method");

            Assert.Equal("Update", (string)method.Attribute("Cmd"));
            var fields = method.Elements("Field").ToDictionary(f => (string)f.Attribute("Name"), f => f.Value);
            Assert.Equal("42", fields["ID"]);
            Assert.Equal("1", fields["FSObjType"]);
            Assert.Equal("http://127.0.0.1/sites/docs/Library/old", fields["FileRef"]);
            Assert.Equal("new", fields["BaseName"]);
        }

        [Fact]
        public void GetResultsReadsSuccessErrorsAndVersionConflicts()
        {
            var doc = new XmlDocument();
            // Three results: a success whose z:row carries ows_owshiddenversion, error 0x81020015
            // with text, and error 0x81020016 with no text.
            doc.LoadXml(
                "<Results xmlns='http://schemas.microsoft.com/sharepoint/soap/'>" +
                "<Result ID='1,New'><ErrorCode>0x00000000</ErrorCode><z:row xmlns:z='#RowsetSchema' ows_owshiddenversion='3' /></Result>" +
                "<Result ID='2,Update'><ErrorCode>0x81020015</ErrorCode><ErrorText>Version conflict.</ErrorText></Result>" +
                "<Result ID='3,Update'><ErrorCode>0x81020016</ErrorCode></Result>" +
                "</Results>");

            var results = doc.DocumentElement.GetResults();

            Assert.Equal(new[] { "1,New", "2,Update", "3,Update" }, results.Select(r => r.ID));
            // A non-zero ErrorCode counts as an error.
            Assert.Equal(new[] { false, true, true }, results.Select(r => r.HasError));
            Assert.Equal(new[] { null, "Version conflict.", null }, results.Select(r => r.ErrorText));
            // Only 0x81020015 counts as a version conflict, while 0x81020016 is an error but not a
            // conflict.
            Assert.Equal(new[] { false, true, false }, results.Select(r => r.IsVersionConflict));
            // HiddenVersion comes from the row's ows_owshiddenversion attribute.
            Assert.Equal("3", results[0].HiddenVersion);
        }

        [Fact]
        public void DataEntityReadsKeyTitleAndProperties()
        {
            // The element has no title, which gives an empty Title rather than null. Properties
            // are indexed by child element name.
            var entity = DataEntity.Create(XElement.Parse("<e><key>7</key><properties><Code>A1</Code><Name>Route</Name></properties></e>"));

            Assert.Equal("7", entity.Key);
            Assert.Equal(string.Empty, entity.Title);
            Assert.Equal("A1", entity["Code"]);
            Assert.Equal("Route", entity["Name"]);
        }
    }
}
