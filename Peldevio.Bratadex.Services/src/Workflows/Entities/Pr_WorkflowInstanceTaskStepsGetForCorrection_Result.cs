namespace Peldevio.Bratadex.Services.Workflows.Entities
{
    /// <summary>
    /// Procedure result mapped by column name. A renamed property makes loading fail.
    /// </summary>
    public class Pr_WorkflowInstanceTaskStepsGetForCorrection_Result
    {
        public long WorkflowTemplateID { get; set; }
        public long WorkflowInstanceTaskID { get; set; }
        public long WorkflowTemplateStepID { get; set; }
        /// <summary>
        /// Stored as a double, so steps compare as numbers: 1.5 sorts between 1 and 2, and 10 sorts
        /// after 9.
        /// </summary>
        public double Step { get; set; }
        public string StepDescription { get; set; }
        public string CompletedBy { get; set; }
        public string CompletedTaskDescription { get; set; }
    }
}
