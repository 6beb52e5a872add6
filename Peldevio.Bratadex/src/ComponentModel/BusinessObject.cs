namespace Peldevio.Bratadex.ComponentModel
{
    /// <summary>
    /// Base of the entities that write themselves out as JSON.
    /// </summary>
    public abstract class BusinessObject
    {
        public abstract string ToJson();
    }
}
