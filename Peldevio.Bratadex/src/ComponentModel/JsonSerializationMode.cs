namespace Peldevio.Bratadex.ComponentModel
{
    public enum JsonSerializationMode
    {
        /// <summary>
        /// Follows the navigation members too; a member leading back to an object already being
        /// written is skipped, and members marked ScriptIgnore are left out.
        /// </summary>
        ObjectGraph,
    }
}
