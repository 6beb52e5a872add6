namespace Peldevio.Bratadex.Admin.Integration
{
    public partial class IntegrationSystem
    {
        /// <summary>
        /// One linked system, which the SystemIDs procedure parameters select.
        /// </summary>
        public int IntegrationSystemID { get; set; }
        public string Description { get; set; }
        public bool IsCancelled { get; set; }
        public long WorkflowID { get; set; }
        public string DatabaseName { get; set; }
    }
}
