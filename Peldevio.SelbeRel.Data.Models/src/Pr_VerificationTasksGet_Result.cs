
/*
 * Holds one verification task row for a workflow instance: reference, description, step and step
 * text, assignee, dates, and nullable entity and item IDs. CreatedDate is the only non-nullable
 * date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace Peldevio.SelbeRel.Data.Models
{
    public class Pr_VerificationTasksGet_Result
    {
        public long WorkflowInstanceID { get; set; }
        public string ReferenceNumber { get; set; }
        public string Description { get; set; }
        public Nullable<long> AssignedToID { get; set; }
        /// <summary>
        /// Step is a double, so 1.1 and 1.10 are the same value and cannot tell two steps apart.
        /// </summary>
        public double Step { get; set; }
        public string StepDescription { get; set; }
        public Nullable<long> WorkflowInstanceTaskID { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public Nullable<System.DateTime> FirstVerificationTaskDate { get; set; }
        public Nullable<System.DateTime> WarningDate { get; set; }
        public Nullable<System.DateTime> DueDate { get; set; }
        public string AssignedTo { get; set; }
        public Nullable<long> EntityID { get; set; }
        public Nullable<long> ItemID { get; set; }
    }
}
