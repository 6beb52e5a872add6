/*
 * Turns named data source configurations into XML by running either a database command or an HTTP
 * request. GetData first refreshes the cache flag and configuration dictionary through
 * EnsureCache. It then resolves the data source, from that dictionary or from the subclass's
 * Read(name), and returns a cached response when caching allows. Otherwise it dispatches to
 * ExecuteDbRequest or ExecuteWebRequest, which fill @name placeholders in the request query from
 * the query string and map rows or XML nodes to "e" elements through the entity schema. Subclasses
 * supply the configuration storage through Open, Read, ReadCacheEnabled and Close.
 */
using Peldevio.Bratadex.ComponentModel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml.Linq;

namespace Peldevio.Bratadex.Services.Integration
{
    /// <summary>
    /// Dispose and the finalizer both route through Dispose(bool), so Close runs at most once and
    /// only on an explicit Dispose, never from the finalizer.
    /// </summary>
    public abstract class IntegrationStore : IDisposable
    {
        bool _disposed;
        const char ParameterPrefix = '@';
        const string ParameterMatchPattern = @"@{1,}\w*";
        const string EntityTag = "e";
        const string EntityCollectionTag = "d";
        const string CachePrefix = "IntegrationStore_";
        const string CacheKeyIsCacheEnabled = "IntegrationStore_IsCacheEnabled";
        const string CacheKeyDataSources = "IntegrationStore_DataSources";
        /// <summary>
        /// Lifetime passed to CacheContext.Set for the cache-flag and configuration entries, in the
        /// same argument position as each data source's CacheMinutes.
        /// </summary>
        const int CacheTimeout = 1440;


        public abstract void Open();
        /// <summary>
        /// Read() loads every data source keyed by name and is used only while caching is enabled;
        /// Read(name) is called on each request otherwise.
        /// </summary>
        protected abstract Dictionary<string, DataSource> Read();
        protected abstract DataSource Read(string dataSourceName);
        protected abstract bool ReadCacheEnabled();
        public abstract void Close();

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    Close();
                }

                _disposed = true;
            }
        }

        ~IntegrationStore()
        {
            Dispose(false);
        }

        protected IntegrationStore(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; private set; }
        /// <summary>
        /// Null unless EnsureCache found caching enabled, which is why GetDataSource checks
        /// IsCacheEnabled before touching it.
        /// </summary>
        private Dictionary<string, DataSource> DataSources { get; set; }
        public bool IsCacheEnabled { get; private set; }

        /// <summary>
        /// With no context, caching is off entirely and every request reads its data source
        /// configuration again.
        /// </summary>
        public ICacheContext CacheContext { get; set; }

        /// <summary>
        /// queryString supplies placeholder values and the optional "top" limit; a non-empty
        /// requestQuery replaces the configured query for this call only.
        /// </summary>
        public XElement GetData(string name, string queryString, string requestQuery = null)
        {
            EnsureCache();
            var ds = GetDataSource(name);
            if (ds == null)
            {
                // An unknown name gives an empty "d" element rather than null or an exception.
                return ToEntitiesXml(EmptyResult);
            }

            if (!string.IsNullOrEmpty(requestQuery))
            {
                // A copy, so the shared (cached) data source keeps its configured query.
                ds = ds.Clone();
                ds.RequestQuery = requestQuery;
            }


            // Requests with parameters or another query are cached apart from the plain one.
            var cacheKey = CachePrefix + name + (string.IsNullOrEmpty(queryString) && string.IsNullOrEmpty(requestQuery)
                ? string.Empty : "?" + queryString + "|" + requestQuery);
            // Caching needs all three: a context, the store-wide flag and the data source's own
            // flag.
            var isCacheEnabled = CacheContext != null && IsCacheEnabled && ds.IsCacheEnabled;
            if (isCacheEnabled)
            {
                var cachedResponseInXml = (XElement)CacheContext.Get(cacheKey);
                if (cachedResponseInXml != null)
                {
                    return cachedResponseInXml;
                }
            }

            var result = EmptyResult;
            var nameValueCollection = queryString.ToNameValueCollection();
            // Connection types not listed leave the result empty; Oracle reaches ExecuteDbRequest
            // but gets no connection, so it also falls back to EmptyResult.
            switch (ds.ConnectionTypeEnum)
            {
                case ConnectionTypeEnum.SqlServer:
                case ConnectionTypeEnum.OleDb:
                case ConnectionTypeEnum.Odbc: 
                case ConnectionTypeEnum.Oracle:

                    result = ExecuteDbRequest(ds, nameValueCollection) ?? EmptyResult;
                    break;
                case ConnectionTypeEnum.Web:
                    result = ExecuteWebRequest(ds, nameValueCollection) ?? EmptyResult;
                    break;
            }

            XElement response;
            // Without a schema, an empty result makes the response null.
            if (ds.EntitySchemaDoc == null)
            {
                // No entity schema: only the first element of the result is returned.
                response = result.FirstOrDefault();
            }
            else
            {
                var topNString = nameValueCollection["top"];
                int topN;
                // A missing or non-numeric "top" leaves topN at 0, so no limit applies; "top=10"
                // keeps the first ten entities.
                int.TryParse(topNString, out topN);
                if (topN > 0)
                {
                    result = result.Take(topN);
                }

                response = ToEntitiesXml(result);
            }

            if (isCacheEnabled)
            {
                // Stored under the key built above, with the lifetime configured on the data
                // source.
                CacheContext.Set(cacheKey, response, ds.CacheMinutes);
            }

            return response;
        }

        /// <summary>
        /// Clearing the whole context also drops the cached flag and configuration, so the next
        /// GetData reads both from the subclass again.
        /// </summary>
        public void ClearCache()
        {
            if (CacheContext != null)
            {
                CacheContext.Clear();
            }
        }

        /// <summary>
        /// Only the plain key is removed; entries cached for a query string or request query, such
        /// as "IntegrationStore_Orders?id=5|", stay until they expire.
        /// </summary>
        public void ClearCache(string dataSourceName)
        {
            if (CacheContext != null)
            {
                CacheContext.Remove(CachePrefix + dataSourceName);
            }
        }

        /// <summary>
        /// State is reset at the start of every call, so a change to the flag or the configurations
        /// takes effect once their cache entries are gone. The configurations are loaded only after
        /// the flag comes out true.
        /// </summary>
        void EnsureCache()
        {
            IsCacheEnabled = false;
            DataSources = null;

            if (CacheContext == null)
            {
                return;
            }

            var cached = CacheContext.Get(CacheKeyIsCacheEnabled);
            if (cached == null)
            {
                IsCacheEnabled = ReadCacheEnabled();
                CacheContext.Set(CacheKeyIsCacheEnabled, IsCacheEnabled, CacheTimeout);
            }
            else
            {
                IsCacheEnabled = (bool)cached;
            }

            if (!IsCacheEnabled)
            {
                return;
            }

            cached = CacheContext.Get(CacheKeyDataSources);
            if (cached == null)
            {
                DataSources = Read();
                CacheContext.Set(CacheKeyDataSources, DataSources, CacheTimeout);
            }
            else
            {
                DataSources = (Dictionary<string, DataSource>)cached;
            }
        }

        /// <summary>
        /// In the cached path a missing name gives null. In the uncached path the result is
        /// whatever Read(name) returns.
        /// </summary>
        DataSource GetDataSource(string dataSourceName)
        {
            DataSource ds;
            return IsCacheEnabled
                       ? (DataSources.TryGetValue(dataSourceName, out ds) ? ds : null)
                       : Read(dataSourceName);
        }

        /// <summary>
        /// getValue maps each field to its stored string. int.Parse and Enum.Parse throw on missing
        /// or malformed values, and the enum names are matched case-insensitively.
        /// </summary>
        protected static DataSource CreateDataSource(Func<DataSourceField, string> getValue)
        {
            if (getValue == null)
            {
                return null;
            }

            var ds = new DataSource
            {
                DataSourceID = int.Parse(getValue(DataSourceField.DataSourceID)),
                DataSourceName = getValue(DataSourceField.DataSourceName),
                ConnectionTypeEnum = (ConnectionTypeEnum)Enum.Parse(typeof(ConnectionTypeEnum), getValue(DataSourceField.ConnectionType), true),
                CommandTypeEnum = (CommandTypeEnum)Enum.Parse(typeof(CommandTypeEnum), getValue(DataSourceField.CommandType), true),
                ConnectionString = getValue(DataSourceField.ConnectionString),
                RequestQuery = getValue(DataSourceField.RequestQuery),
                ResponseXsl = getValue(DataSourceField.ResponseXsl),
                EntitySchemaDoc = getValue(DataSourceField.EntitySchema).ToXElement(),
                IsCacheEnabled = getValue(DataSourceField.IsCacheEnabled).ToBoolean(),
                CacheMinutes = int.Parse(getValue(DataSourceField.CacheMinutes)),
                AuthTypeEnum = (AuthTypeEnum)Enum.Parse(typeof(AuthTypeEnum), getValue(DataSourceField.AuthType), true),
                AuthDomain = getValue(DataSourceField.AuthDomain),
                AuthUser = getValue(DataSourceField.AuthUser),
                AuthPassword = getValue(DataSourceField.AuthPassword)
            };

            // Headers are parsed after the main fields; SetProperties then needs EntitySchemaDoc,
            // which is already set at this point.
            AppendRequestHeaders(ds, getValue(DataSourceField.RequestHeaders));

            SetProperties(ds);
            return ds;
        }

        /// <summary>
        /// The expected form is an XML element whose children carry "name" and "value" attributes.
        /// A child missing either attribute throws when .Value is read.
        /// </summary>
        static void AppendRequestHeaders(DataSource dataSource, string requestHeaders)
        {
            if (string.IsNullOrEmpty(requestHeaders))
            {
                return;
            }

            var headers = XElement.Parse(requestHeaders);
            foreach (var e in headers.Elements())
            {
                dataSource.RequestHeadersCollection.Add(e.Attribute("name").Value, e.Attribute("value").Value);
            }
        }

        /// <summary>
        /// The schema root supplies the entity name and the separators, which default to "," for
        /// keys and " " for titles. A child with isKey and isTitle both true lands in both lists.
        /// Only children that are neither go into Properties, and children without a name are
        /// skipped.
        /// </summary>
        static void SetProperties(DataSource dataSource)
        {
            if (dataSource.EntitySchemaDoc == null)
            {
                return;
            }

            dataSource.EntityName = dataSource.EntitySchemaDoc.ToString("name", string.Empty);
            dataSource.KeySeparator = dataSource.EntitySchemaDoc.ToString("keySeparator", ",");
            dataSource.TitleSeparator = dataSource.EntitySchemaDoc.ToString("titleSeparator", " ");

            foreach (var element in dataSource.EntitySchemaDoc.Elements())
            {
                var name = element.ToString("name", string.Empty);
                if (string.IsNullOrEmpty(name))
                {
                    continue;
                }

                var isKey = element.ToBoolean("isKey", false);
                var isTitle = element.ToBoolean("isTitle", false);
                var isAttribute = element.ToBoolean("isAttribute", false);

                var property = new DataSourceProperty { Name = name, IsAttribute = isAttribute };
                if (isKey)
                {
                    dataSource.KeyProperties.Add(property);
                }

                if (isTitle)
                {
                    dataSource.TitleProperties.Add(property);
                }

                if (!isKey && !isTitle)
                {
                    dataSource.Properties.Add(property);
                }
            }
        }

        /// <summary>
        /// Configured headers and optional network credentials are set on the client before the
        /// call. The data source's ConnectionString is the target URL, and the substituted
        /// RequestQuery becomes the GET query string or the POST body.
        /// </summary>
        static IEnumerable<XElement> ExecuteWebRequest(DataSource ds, NameValueCollection queryString)
        {
            string responseText = string.Empty;

            using (var client = new IntegrationWebClient())
            {
                client.Headers.Add(ds.RequestHeadersCollection);

                if (ds.AuthTypeEnum == AuthTypeEnum.NetworkCredential)
                {
                    client.Credentials = new NetworkCredential(ds.AuthUser, ds.AuthPassword, ds.AuthDomain);
                }

                var parameters = GetWebParameters(ds, queryString);
                switch (ds.CommandTypeEnum)
                {
                    case CommandTypeEnum.Get:
                        // RequestQuery "q=@term" with term "a b" produces the URL ConnectionString
                        // + "?q=a+b".
                        var url = string.Format("{0}?{1}", ds.ConnectionString, parameters);
                        responseText = client.DownloadString(url);
                        break;
                    case CommandTypeEnum.Post:
                        responseText = client.UploadString(ds.ConnectionString, parameters);
                        break;
                }
            }

            return ParseResponse(ds, responseText);
        }

        /// <summary>
        /// Returns null only when no connection type matches; otherwise every row of the result is
        /// mapped to an entity.
        /// </summary>
        static IEnumerable<XElement> ExecuteDbRequest(DataSource ds, NameValueCollection queryString)
        {
            using (var connection = CreateDbConnection(ds.ConnectionTypeEnum, ds.ConnectionString))
            {
                if (connection == null)
                {
                    return null;
                }

                using (var command = connection.CreateCommand())
                {
                    // Parameters are taken from the full query, including any text after the
                    // procedure name, before CommandText is trimmed below.
                    AddDbParameters(ds, queryString, command.Parameters);

                    var parameterIndex = ds.RequestQuery.IndexOf("@");
                    command.CommandType = ds.CommandTypeEnum == CommandTypeEnum.StoredProcedure || ds.CommandTypeEnum == CommandTypeEnum.StoredProcedureExec ? CommandType.StoredProcedure : CommandType.Text;
                    // For stored procedures the text is cut at the first '@' and any remaining '@'
                    // is removed, so "GetOrders @id, @top" becomes "GetOrders " and the values
                    // travel only as parameters.
                    command.CommandText = ds.CommandTypeEnum == CommandTypeEnum.StoredProcedure || ds.CommandTypeEnum == CommandTypeEnum.StoredProcedureExec ? 
                        (parameterIndex < 0 ? ds.RequestQuery : ds.RequestQuery.Substring(0, parameterIndex)).Replace("@", "") : ds.RequestQuery;

                    connection.Open();

                    var dataTable = new DataTable();

                    // StoredProcedureExec discards any result set, so the DataTable stays empty
                    // and the request yields no entities.
                    if (ds.CommandTypeEnum != CommandTypeEnum.StoredProcedureExec)
                    {
                        using (var dataReader = command.ExecuteReader())
                        {
                            dataTable.Load(dataReader, LoadOption.OverwriteChanges);
                        }
                    }
                    else
                    {
                        command.ExecuteNonQuery();
                    }

                    return ParseResponse(ds, dataTable);
                }
            }
        }

        /// <summary>
        /// Oracle and any other value return null, which ExecuteDbRequest turns into a null result.
        /// </summary>
        static IDbConnection CreateDbConnection(ConnectionTypeEnum connectionType, string connectionString)
        {
            switch (connectionType)
            {
                case ConnectionTypeEnum.SqlServer:
                    return new SqlConnection(connectionString);
                case ConnectionTypeEnum.OleDb:
                    return new OleDbConnection(connectionString);
                case ConnectionTypeEnum.Odbc:
                    return new OdbcConnection(connectionString);
                case ConnectionTypeEnum.Oracle:
                    break;
            }

            return null;
        }

        static void AddDbParameters(DataSource ds, NameValueCollection queryString, IList parameters)
        {
            var names = new List<string>();
            MatchCollection matches = Regex.Matches(ds.RequestQuery, ParameterMatchPattern);
            foreach (Match m in matches)
            {
                var key = m.Value;
                if (names.Contains(key))
                {
                    continue;
                }

                names.Add(key);

                var parameterValue = GetDbParameterValue(queryString, key);
                switch (ds.ConnectionTypeEnum)
                {
                    case ConnectionTypeEnum.SqlServer:
                        parameters.Add(new SqlParameter(key, parameterValue));
                        break;
                    case ConnectionTypeEnum.OleDb:
                        parameters.Add(new OleDbParameter(key, parameterValue));
                        break;
                    case ConnectionTypeEnum.Odbc:
                        parameters.Add(new OdbcParameter(key, parameterValue));
                        break;
                    case ConnectionTypeEnum.Oracle:
                        break;
                }
            }
        }

        static string GetDbParameterValue(NameValueCollection queryString, string paramName)
        {
            var key = paramName.Remove(0, 1);
            if (key.Length > 0 && key[0] == ParameterPrefix)
            {
                return key;
            }

            return queryString[key] ?? string.Empty;
        }

        static string GetWebParameters(DataSource ds, NameValueCollection queryString)
        {
            // Each value is URL-encoded, so it stays one value of its own parameter.
            return Regex.Replace(ds.RequestQuery, ParameterMatchPattern, m => HttpUtility.UrlEncode(GetDbParameterValue(queryString, m.Value)));
        }

        /// <summary>
        /// An empty response returns null, which GetData replaces with EmptyResult. When an XSL is
        /// configured, the text is transformed before entities are picked out.
        /// </summary>
        static IEnumerable<XElement> ParseResponse(DataSource ds, string responseText)
        {
            if (string.IsNullOrEmpty(responseText))
            {
                return null;
            }

            bool hasXsl = !string.IsNullOrEmpty(ds.ResponseXsl);
            var doc = hasXsl
                          ? responseText.Transform(ds.ResponseXsl)
                          : XDocument.Parse(responseText);

            var entities = new List<XElement>();
            if (ds.EntitySchemaDoc == null)
            {
                // Without a schema the whole root becomes the single entity.
                entities.Add(doc.Root);
            }
            else
            {
                if (doc.Root == null || doc.Root.IsEmpty)
                {
                    return entities;
                }

                // A root with no child elements is treated as XML carried as text: its value is
                // parsed again before entities are selected.
                var elements = doc.Root.HasElements
                                   ? doc.Children(ds.EntityName)
                                   : XDocument.Parse(doc.Root.Value).Children(ds.EntityName);

                foreach (var entity in elements)
                {
                    // Schema properties flagged as attributes read an attribute of the entity
                    // node; the others read the text of a child element with that name.
                    var ent = ToEntityXml(ds, p => p.IsAttribute
                                                 ? entity.ToString(p.Name, string.Empty)
                                                 : entity.Child(p.Name).ToString(string.Empty));
                    entities.Add(ent);
                }
            }

            return entities;
        }

        static IEnumerable<XElement> ParseResponse(DataSource ds, DataTable dt)
        {
            var entities = new List<XElement>();
            foreach (DataRow row in dt.Rows)
            {
                // Each property name must be a column of the result; DataRow throws for a column
                // that does not exist.
                entities.Add(ToEntityXml(ds, p => row[p.Name].ToStringSafe()));
            }

            return entities;
        }

        /// <summary>
        /// Shared empty sequence used as the fallback whenever a request produces nothing.
        /// </summary>
        static readonly IEnumerable<XElement> EmptyResult = new XElement[] { };

        static XElement ToEntitiesXml(IEnumerable<XElement> entities)
        {
            var xml = new XElement(EntityCollectionTag);
            if (entities != null)
            {
                foreach (var entity in entities)
                {
                    xml.Add(entity);
                }
            }

            return xml;
        }

        /// <summary>
        /// Builds e with a "key" child and a "title" child, plus a "properties" child holding one
        /// lower-cased element per remaining property when any exist. Key properties Id and Code
        /// with values 5 and "A" give key "5,A" under the default separator.
        /// </summary>
        static XElement ToEntityXml(DataSource dataSource, Func<DataSourceProperty, string> getValue)
        {
            var entityXml = new XElement(
                EntityTag,
                new XElement("key", JoinNames(dataSource.KeyProperties, dataSource.KeySeparator, getValue)),
                new XElement("title", JoinNames(dataSource.TitleProperties, dataSource.TitleSeparator, getValue)));

            if (dataSource.Properties.Count > 0)
            {
                var propertiesXml = new XElement("properties");
                foreach (var p in dataSource.Properties)
                {
                    propertiesXml.Add(new XElement(p.Name.ToLower(), getValue(p)));
                }

                entityXml.Add(propertiesXml);
            }

            return entityXml;
        }

        /// <summary>
        /// Empty values are skipped so no separator is doubled: "John", "" and "Doe" joined with "
        /// " give "John Doe".
        /// </summary>
        static string JoinNames(IEnumerable<DataSourceProperty> properties, string separator, Func<DataSourceProperty, string> getValue)
        {
            var sb = new StringBuilder();
            foreach (var p in properties)
            {
                var s = getValue(p);
                if (string.IsNullOrEmpty(s))
                {
                    continue;
                }

                if (sb.Length > 0)
                {
                    sb.Append(separator);
                }

                sb.Append(s);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Runs GetData without a request query and turns each "e" child of the response into a
        /// DataEntity.
        /// </summary>
        public IEnumerable<DataEntity> GetDataEntities(string name, string queryString)
        {
            var xEntities = GetData(name, queryString);

            return xEntities.Children(EntityTag).Select(DataEntity.Create);
        }
    }

}
