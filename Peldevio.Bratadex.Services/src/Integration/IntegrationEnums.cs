namespace Peldevio.Bratadex.Services.Integration
{
    /// <summary>
    /// Parsed by name from the connection type of a data source.
    /// </summary>
    public enum ConnectionTypeEnum
    {
        SqlServer,
        OleDb,
        Odbc,
        Oracle,
        Web
    }

    /// <summary>
    /// Parsed by name from the command type of a data source.
    /// </summary>
    public enum CommandTypeEnum
    {
        Get,
        Post,
        StoredProcedure,
        StoredProcedureExec
    }

    /// <summary>
    /// Parsed by name from the auth type of a data source.
    /// </summary>
    public enum AuthTypeEnum
    {
        NetworkCredential
    }
}
