/*
 * Callback delegate types that turn a SQL data reader, a SQL command or an XML reader into a
 * result of type T.
 */
using System.Data.SqlClient;
using System.Xml;

namespace Peldevio.Bratadex.ComponentModel
{
    public delegate T DataReaderHandler<out T>(SqlDataReader reader);
    public delegate T CommandHandler<out T>(SqlCommand command);
    public delegate T XmlReaderHandler<out T>(XmlReader reader);
}
