/*
 * Read-only query helpers over the workflow context, built on the Database<T> base, which exposes
 * the context as Context. One context is created per instance and every method queries through it,
 * so the entities they return are tracked by that same context. Each method runs its query before
 * returning, except GetWorkflowTemplateScripts, which hands back a query that runs only when it is
 * enumerated.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Peldevio.Bratadex.ComponentModel;

namespace Peldevio.Bratadex.Admin.Wf
{
    public class BratadexAdminWorkflowDatabase : Database<BratadexAdminWorkflowContext>
   {
       /// <summary>
       /// Each instance builds its own context, so entities read through two instances are tracked
       /// separately.
       /// </summary>
       public BratadexAdminWorkflowDatabase():base(new BratadexAdminWorkflowContext()){}

       public IEnumerable<Workflow> GetWorkflows()
       {
           // Select(item => item) changes nothing, so ToList loads the whole Workflows table into
           // memory.
           return Context
               .Workflows
               .Select(item => item)
               .ToList();
       }

       /// <summary>
       /// Take has no OrderBy before it, so which rows come back is up to the database. For
       /// example, count 5 gives at most five rows and count 0 gives an empty list.
       /// </summary>
       public IEnumerable<Workflow> GetWorkflows(int count)
       {
           return Context
               .Workflows
               .Select(item => item)
               .Take(count)
               .ToList();
       }

       /// <summary>
       /// Only categories whose IsCancelled is false are returned.
       /// </summary>
       public IEnumerable<WorkflowCategory> GetWorkflowCategories()
       {
           return Context
               .WorkflowCategories
               .Where(item => !item.IsCancelled)
               .ToList();
       }

       /// <summary>
       /// A null id returns null without querying. Otherwise handlers and templates are loaded
       /// eagerly because lazy loading is off, and an unknown id gives null.
       /// </summary>
       public Workflow GetWorkflow(long? workflowId)
       {
           return workflowId == null ? null : Context
               .Workflows
               .Include("WorkflowTaskHandlers")
               .Include("WorkflowTemplates")
               .Where(item => item.WorkflowID == workflowId.Value)
               .FirstOrDefault();
       }

       /// <summary>
       /// SingleOrDefault throws if more than one template matches the id. Only
       /// WorkflowTemplateDefaults is included, so steps, participants and triggers stay empty.
       /// </summary>
       public WorkflowTemplate GetWorkflowTemplate(long? workflowTemplateId)
       {
           return workflowTemplateId == null ? null : Context
               .WorkflowTemplates
               .Include("WorkflowTemplateDefaults")
               .Where(item => item.WorkflowTemplateID == workflowTemplateId.Value)
               .SingleOrDefault();
       }

       /// <summary>
       /// A null id returns null, not an empty sequence, so callers must check for null before
       /// enumerating. Otherwise the query runs each time the result is enumerated, which needs the
       /// context to still be alive.
       /// </summary>
       public IEnumerable<WorkflowTemplateScript> GetWorkflowTemplateScripts(long? workflowTemplateId)
       {
           return workflowTemplateId == null ? null : Context
               .WorkflowTemplateScripts
               .Where(item => item.WorkflowTemplateID == workflowTemplateId.Value);
       }
   }

}
