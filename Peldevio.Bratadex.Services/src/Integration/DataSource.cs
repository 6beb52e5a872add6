/*
 * DataSource describes a query or request sent over a Connection, plus the working state used to
 * read its answers: headers, schema, separators and property lists. Its Clone copies field
 * references only, so clones share all mutable collections. DataEntity is the result record;
 * Create builds one from XML with key, title and properties children. DataSourceProperty is a name
 * paired with an IsAttribute flag.
 */
using Peldevio.Bratadex.ComponentModel;
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Linq;

namespace Peldevio.Bratadex.Services.Integration
{
    public class DataSource
    {
        public int DataSourceID { get; set; }
        public string DataSourceName { get; set; }
        public int ConnectionID { get; set; }
        public short CommandTypeID { get; set; }
        public string RequestQuery { get; set; }
        public string RequestHeaders { get; set; }
        public string EntitySchema { get; set; }
        public long CreatedByID { get; set; }
        public DateTime CreatedDate { get; set; }
        public long UpdatedByID { get; set; }
        public DateTime UpdatedDate { get; set; }
        public bool IsCancelled { get; set; }

        public string ResponseXsl { get; set; }

        public bool IsCacheEnabled { get; set; }
        public int CacheMinutes { get; set; }

        #region Navigation Properties (References)

        public virtual CommandType CommandType { get; set; }
        public virtual Connection Connection { get; set; }

        public ConnectionTypeEnum ConnectionTypeEnum { get; set; }
        public CommandTypeEnum CommandTypeEnum { get; set; }
        public AuthTypeEnum AuthTypeEnum { get; set; }

        /// <summary>
        /// Marking the field readonly stops it being replaced, but its contents can still change.
        /// Every clone shares this one instance.
        /// </summary>
        public readonly NameValueCollection RequestHeadersCollection = new NameValueCollection();
        
        /// <summary>
        /// Clone copies only the reference, so changing this element through a clone changes it for
        /// the original too.
        /// </summary>
        public XElement EntitySchemaDoc { get; set; }
        public string EntityName { get; set; }

        public string KeySeparator { get; set; }
        public string TitleSeparator { get; set; }

        #endregion Navigation Properties (References)

        public string ConnectionString { get; set; }

        public string AuthDomain { get; set; }
        public string AuthUser { get; set; }
        public string AuthPassword { get; set; }

        /// <summary>
        /// Each of the three lists is readonly, so a clone cannot be given its own list by
        /// assignment; adding to any of them through a clone changes the original as well.
        /// </summary>
        public readonly System.Collections.Generic.List<DataSourceProperty> Properties = new System.Collections.Generic.List<DataSourceProperty>();
        public readonly System.Collections.Generic.List<DataSourceProperty> KeyProperties = new System.Collections.Generic.List<DataSourceProperty>();
        public readonly System.Collections.Generic.List<DataSourceProperty> TitleProperties = new System.Collections.Generic.List<DataSourceProperty>();

        /// <summary>
        /// A shallow copy: the copy's own values can change, the lists and headers stay shared.
        /// </summary>
        public DataSource Clone()
        {
            // MemberwiseClone copies each field as it stands. Strings and value types can then be
            // set per copy, while the Connection and CommandType objects are the same instances as
            // in the original.
            return (DataSource)MemberwiseClone();
        }
    }

    #region Data Entity

    /// <summary>
    /// Only members marked [DataMember] are serialized; the indexer is not.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class DataEntity
        {
            public DataEntity()
            {
                this.Properties = new System.Collections.Generic.Dictionary<string, string>();
            }

            [System.Runtime.Serialization.DataMember]
            [System.ComponentModel.DataAnnotations.Key]
            public string Key { get; set; }
            
            [System.Runtime.Serialization.DataMember]
            public string Title { get; set; }
            
            [System.Runtime.Serialization.DataMember]
            public System.Collections.Generic.Dictionary<string, string> Properties { get; private set; }

            /// <summary>
            /// The getter throws KeyNotFoundException for an absent name. The setter adds the name,
            /// or overwrites it if already present.
            /// </summary>
            public string this[string propertyName]
            {
                get { return this.Properties[propertyName]; }
                set { this.Properties[propertyName] = value; }
            }

            public static DataEntity Create(XElement xml)
            {
                var entity = new DataEntity();

                entity.Key = xml.Element("key").ToString(string.Empty);
                entity.Title = xml.Element("title").ToString(string.Empty);

                // The properties element is optional; if it is absent, the entity keeps an empty
                // dictionary.
                var propertiesElement = xml.Element("properties");

                if (propertiesElement != null)
                {
                    foreach (var element in propertiesElement.Elements())
                    {
                        // Keys use LocalName, which drops the namespace. Two children with the
                        // same local name, such as <a:x> and <b:x>, therefore make Add throw
                        // ArgumentException. Value is the concatenated text of the element and all
                        // its descendants.
                        entity.Properties.Add(element.Name.LocalName, element.Value);
                    }
                }

                return entity;
            }
        }

    public class DataSourceProperty
    {
        public string Name { get; set; }
        public bool IsAttribute { get; set; }   
    }

    #endregion Data Entity
}
