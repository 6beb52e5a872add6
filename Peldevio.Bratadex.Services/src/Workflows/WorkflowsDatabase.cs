/*
 * Reads workflow data and runs workflow actions over a WorkflowContext. Read methods query views
 * and entity sets through LINQ or call stored procedures. Action methods (submit, start, save,
 * reassign, escalate, cancel) call stored procedures in the Wf schema that report problems through
 * a 1000-character @ErrorMessage output parameter, and return the message text or an empty string.
 * GetWorkflowConsoleViewModel chains GetWorkflowInstance, GetWorkflowTemplate or
 * GetActiveWorkflowTemplate, GetWorkflow and GetWorkflowInstanceRoute, plus checklist rows from
 * FormsDatabase, into one view model. Passing NewID as the instance ID through that chain yields
 * an in-memory placeholder instead of database rows.
 */
using Peldevio.Bratadex.ComponentModel;
using Peldevio.Bratadex.Services.Workflows.Entities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Data.Objects;
using System.Xml;
using Peldevio.Bratadex.ViewModels;
using Peldevio.Bratadex.Services.Forms;
using Peldevio.Bratadex.Services.Forms.Entities;

namespace Peldevio.Bratadex.Services.Workflows
{
    /// <summary>
    /// This class wraps the workflow context. The second constructor argument, 120, is the command
    /// timeout in seconds.
    /// </summary>
    public class WorkflowsDatabase : Database<WorkflowContext>
    {
        /// <summary>
        /// Each instance builds its own WorkflowContext, which the base class exposes as Context,
        /// so entities read through one WorkflowsDatabase are tracked by that instance's context
        /// only.
        /// </summary>
        public WorkflowsDatabase()
            : base(new WorkflowContext(), 120)
        {
        }

        /// <summary>
        /// Gets the workflow templates.
        /// </summary>
        /// <returns></returns>
        public List<Vw_WorkflowTemplate> GetActiveWorkflowTemplates() 
        {
            // The status filter is translated to SQL, so only matching template rows are read and
            // materialised.
            return Context.Vw_WorkflowTemplates
                    .Where(wt => wt.WorkflowTemplateStatusID == 1)
                    .ToList();
        }

        /// <summary>
        /// Gets the workflow templates.
        /// </summary>
        /// <returns></returns>
        public List<Vw_WorkflowTemplate> GetActiveWorkflowTemplates(long workflowId)
        {
            // Uses the same status filter as the parameterless overload, narrowed in the database
            // to templates of one workflow.
            return Context.Vw_WorkflowTemplates
                    .Where(wt => wt.WorkflowTemplateStatusID == 1 && wt.WorkflowID == workflowId)
                    .ToList();
        }

        /// <summary>
        /// Gets the workflow instances.
        /// </summary>
        /// <param name="userID">The user ID.</param>
        /// <param name="workflowStatusList">The workflow status list.</param>
        /// <returns></returns>
        public List<Vw_WorkflowInstance> GetWorkflowInstances(long userID, string workflowStatusList, bool includeActiveTasksOnly, long workflowInstanceID, string referenceNumber)
        {
            // The filtering is done by the search procedure. The status list is passed to it as
            // one string; a null reference number goes as a database null.
            return Context.Database.SqlQuery<Vw_WorkflowInstance>("EXEC Wf.Pr_WorkflowInstanceSearch @UserID, @WorkflowInstanceStatus, @IncludeActiveTasksOnly, @WorkflowInstanceID, @ReferenceNumber",
                 new SqlParameter("UserID", userID),
                 new SqlParameter("WorkflowInstanceStatus", workflowStatusList),
                 new SqlParameter("IncludeActiveTasksOnly", includeActiveTasksOnly),
                 new SqlParameter("WorkflowInstanceID", workflowInstanceID),
                 new SqlParameter("ReferenceNumber", (object)referenceNumber ?? DBNull.Value)
                ).ToList();
        }

        /// <summary>
        /// GetWorkflowInstances
        /// </summary>
        /// <param name="userID"></param>
        /// <param name="workflowStatusList"></param>
        /// <param name="includeActiveTasksOnly"></param>
        /// <param name="workflowInstanceID"></param>
        /// <param name="referenceNumber"></param>
        /// <param name="workflowID"></param>
        /// <returns></returns>
        public List<Vw_WorkflowInstance> GetWorkflowInstances(long userID, string workflowStatusList, bool includeActiveTasksOnly, long workflowInstanceID, string referenceNumber, long workflowID)
        {
            // SqlQuery returns a plain enumerable, not a query, so this Where runs in memory: the
            // procedure returns every instance matching the other filters, and rows for other
            // workflows are dropped only after they have been read.
            return Context.Database.SqlQuery<Vw_WorkflowInstance>("EXEC Wf.Pr_WorkflowInstanceSearch @UserID, @WorkflowInstanceStatus, @IncludeActiveTasksOnly, @WorkflowInstanceID, @ReferenceNumber",
                 new SqlParameter("UserID", userID),
                 new SqlParameter("WorkflowInstanceStatus", workflowStatusList),
                 new SqlParameter("IncludeActiveTasksOnly", includeActiveTasksOnly),
                 new SqlParameter("WorkflowInstanceID", workflowInstanceID),
                 new SqlParameter("ReferenceNumber", (object)referenceNumber ?? DBNull.Value)
                ).Where(a => a.WorkflowID == workflowID).ToList();
        }

        /// <summary>
        /// Filters the instance view in SQL by the entity and item pair; both must match, and no
        /// status filter is applied.
        /// </summary>
        public List<Vw_WorkflowInstance> GetWorkflowInstances(long entityID, long itemID)
        {
            return Context.Vw_WorkflowInstances
                            .Where(a => a.EntityID == entityID && a.ItemID == itemID)
                            .ToList();
        }

        /// <summary>
        /// Gets the tasks.
        /// </summary>
        /// <param name="workflowTemplateStepID">The workflow template step ID.</param>
        /// <param name="workflowInstanceTaskStatusID">The workflow instance task status.</param>
        /// <returns></returns>
        public List<Vw_WorkflowInstanceTask> GetTasks(long workflowTemplateStepID, WorkflowInstanceTaskStatusEnum workflowInstanceTaskStatusID)
        {
            // The enum is cast to short so the comparison matches the view's short status column;
            // a step with no tasks in that status gives an empty list, not null.
            return Context.Vw_WorkflowInstanceTasks
                            .Where(t => t.WorkflowInstanceTaskStatusID == (short)workflowInstanceTaskStatusID && t.WorkflowTemplateStepID == workflowTemplateStepID)
                            .ToList();
        }

        /// <summary>
        /// Gets the tasks.
        /// </summary>
        /// <param name="assignedToUserID">The assigned to user ID.</param>
        /// <param name="workflowInstanceTaskStatusID">The workflow instance task status ID.</param>
        /// <returns></returns>
        public List<Vw_WorkflowInstanceTask> GetTasks(long assignedToUserID, short workflowInstanceTaskStatusID)
        {
            // Unlike the step-based overload, the status arrives as a raw short, so any value is
            // accepted and compared as is.
            return Context.Vw_WorkflowInstanceTasks
                            .Where(t => t.AssignedToID == assignedToUserID && t.WorkflowInstanceTaskStatusID == workflowInstanceTaskStatusID)
                            .ToList();
        }

        /// <summary>
        /// Gets the tasks.
        /// </summary>
        /// <param name="assignedToUserID">The assigned to user ID.</param>
        /// <param name="workflowInstanceTaskStatusID">The workflow instance task status ID.</param>
        /// <param name="workflowID">The workflow ID.</param>
        /// <returns></returns>
        public List<Vw_WorkflowInstanceTask> GetTasks(long assignedToUserID, short workflowInstanceTaskStatusID, long workflowID)
        {
            // Adds a workflow filter to the assigned-user and status filter; all three conditions
            // must hold.
            return Context.Vw_WorkflowInstanceTasks
                .Where(t => t.AssignedToID == assignedToUserID && t.WorkflowInstanceTaskStatusID == workflowInstanceTaskStatusID && t.WorkflowID == workflowID)
                .ToList();
        }

        /// <summary>
        /// Gets the tasks.
        /// </summary>
        /// <param name="workflowInstanceID">The Workflow Instance ID</param>
        /// <returns></returns>
        public List<Vw_WorkflowInstanceTask> GetTasks(long workflowInstanceID)
        {
            // Returns every task of one instance with no status filter and no ordering;
            // GetWorkflowInstance is the method that sorts tasks by CreatedDate.
            return Context.Vw_WorkflowInstanceTasks
               .Where(t => t.WorkflowInstanceID == workflowInstanceID)
               .ToList();
        }

        /// <summary>
        /// Gets the tasks.
        /// </summary>
        /// <param name="entityID">The entity ID.</param>
        /// <param name="itemID">The item ID.</param>
        /// <returns></returns>
        public List<Vw_WorkflowInstanceTask> GetTasks(long entityID, long itemID)
        {
            // Matches tasks through the instance's entity and item columns, so tasks of every
            // instance for that item are returned together.
            return Context.Vw_WorkflowInstanceTasks
                .Where(t => t.WorkflowInstanceEntityID == entityID && t.WorkflowInstanceItemID == itemID)
                .ToList();
        }


        /// <summary>
        /// Gets the workflows.
        /// </summary>
        /// <returns></returns>
        public List<Vw_Workflows> GetWorkflows(long userID)
        {
            // The identity Select applies no filtering, so every row of the workflows view is
            // returned.
            return Context.Vw_Workflows.Select(w => w).ToList();
        }

        /// <summary>
        /// Gets the workflow.
        /// </summary>
        /// <param name="workflowID">The workflow ID.</param>
        /// <param name="userID">The user ID.</param>
        /// <returns></returns>
        public Workflow GetWorkflow(long workflowID, long userID)
        {
            // WorkflowEntity is eager-loaded because GetWorkflowConsoleViewModel reads
            // wf.WorkflowEntity.EntityKey; FirstOrDefault gives null for an unknown ID.
            return Context.Workflows.Include("WorkflowEntity").Where(w => w.WorkflowID == workflowID).FirstOrDefault();
        }

        /// <summary>
        /// Looks up a template by its own ID regardless of status, which is how an existing
        /// instance reaches the template it was started from.
        /// </summary>
        public WorkflowTemplate GetWorkflowTemplate(long workflowTemplateID, long userID)
        {
            // Participant roles are loaded with the participants because the console view model
            // joins their RoleIDs into a comma list for each participant.
            return Context.WorkflowTemplates
                            .Include("WorkflowTemplateDefaults")
                            .Include("WorkflowTemplateSteps")
                            .Include("WorkflowTemplateParticipants")
                            .Include("WorkflowTemplateParticipants.WorkflowTemplateParticipantRoles")
                            .Where(wt => wt.WorkflowTemplateID == workflowTemplateID).FirstOrDefault();
        }

        /// <summary>
        /// Returns null when no step info row exists for the given step ID.
        /// </summary>
        public WorkflowTemplateStepInfo GetWorkflowTemplateStepInfo(long workflowTemplateStepID)
        {
            return Context.WorkflowTemplateStepInfos
                            .Where(wt => wt.WorkflowTemplateStepID == workflowTemplateStepID).FirstOrDefault();
        }

        /// <summary>
        /// Gets the workflow template.
        /// </summary>
        /// <param name="workflowID">The workflow ID.</param>
        /// <param name="userID">The user ID.</param>
        /// <returns></returns>
        public WorkflowTemplate GetActiveWorkflowTemplate(long workflowID, long userID)
        {
            // Selects a template by workflow ID and status rather than by template ID; if several
            // rows match, FirstOrDefault takes whichever the database returns first.
            WorkflowTemplate wt = Context.WorkflowTemplates
                            .Include("WorkflowTemplateDefaults")
                            .Include("WorkflowTemplateSteps")
                            .Include("WorkflowTemplateParticipants")
                            .Include("WorkflowTemplateParticipants.WorkflowTemplateParticipantRoles")
                            .Where(t => t.WorkflowID == workflowID && t.WorkflowTemplateStatusID == 1).FirstOrDefault();

            // The loaded collections are copied into new List instances and assigned back; the
            // lines below read the result, so callers need a workflow that has a matching
            // template.
            wt.WorkflowTemplateDefaults = wt.WorkflowTemplateDefaults.ToList();
            wt.WorkflowTemplateSteps = wt.WorkflowTemplateSteps.ToList();

            wt.WorkflowTemplateParticipants = wt.WorkflowTemplateParticipants.ToList();

            return wt;
        }

        /// <summary>
        /// Gets the workflow instance.
        /// </summary>
        /// <param name="workflowInstanceID">The workflow instance ID.</param>
        /// <param name="userID">The user ID.</param>
        /// <returns></returns>
        public WorkflowInstance GetWorkflowInstance(long workflowInstanceID, long userID)
        {
            // An ID of NewID (-1) stands for a request that has not been saved yet. A placeholder instance
            // is built in memory with one open task assigned to the caller, and nothing is read
            // from or written to the database. Lookup objects are filled with empty text so views
            // that read KnownAs or Description do not hit nulls.
            if (workflowInstanceID == NewID)
            {
                // One step object is shared by the instance and its single task, so both report
                // the same step number and type.
                WorkflowTemplateStep mainstep = new WorkflowTemplateStep() { Step = 1, WorkflowTemplateStepTypeID = 2 };
                List<WorkflowInstanceTask> tasks = new List<WorkflowInstanceTask>();
                // The task has placeholder user and status objects with empty text; its
                // CreatedDate is local time at the moment of the call.
                tasks.Add(new WorkflowInstanceTask()
                {
                    CreatedDate = DateTime.Now,
                    AssignedToID = userID,
                    CreatedByID = userID,
                    WorkflowTemplateStepID = 1,
                    WorkflowInstanceTaskStatusID = 1,
                    WorkflowTemplateStep = mainstep,
                    AssignedTo = new WorkflowUser() { KnownAs = "" },
                    WorkflowInstanceTaskStatus = new WorkflowInstanceTaskStatus() { Description = "" },
                    CompletedBy = new WorkflowUser() { KnownAs = "" }
                });

                // The placeholder has no WorkflowInstanceID set and no participants;
                // GetWorkflowConsoleViewModel fills in the participants and the template
                // afterwards.
                WorkflowInstance inst = new WorkflowInstance()
                {
                    CreatedByID = userID,
                    WorkflowTemplateID = 1,
                    WorkflowTemplateStepID = 1,
                    WorkflowTemplateStep = mainstep,
                    WorkflowInstanceTasks = tasks,
                    WorkflowInstanceStatus = new WorkflowInstanceStatus() { WorkflowInstanceStatusID = 1, Description = "New Request" }
                };
                return inst;
            }
            else
            {
                // The include paths cover every navigation GetWorkflowConsoleViewModel walks: task
                // assignees, completers, statuses and steps, and each participant's template
                // participant with its roles.
                WorkflowInstance inst = this.Context.WorkflowInstances.Include("WorkflowInstanceStatus")
                                                            .Include("WorkflowTemplateStep")
                                                            .Include("WorkflowInstanceTasks")
                                                            .Include("WorkflowInstanceTasks.AssignedTo")
                                                            .Include("WorkflowInstanceTasks.CompletedBy")
                                                            .Include("WorkflowInstanceTasks.WorkflowInstanceTaskStatus")
                                                            .Include("WorkflowInstanceTasks.WorkflowTemplateStep")
                                                            .Include("WorkflowInstanceParticipants")
                                                            .Include("WorkflowInstanceParticipants.WorkflowTemplateParticipant")
                                                            .Include("WorkflowInstanceParticipants.WorkflowTemplateParticipant.WorkflowTemplateParticipantRoles")
                                                            .Where(wi => wi.WorkflowInstanceID == workflowInstanceID).FirstOrDefault();
                // Tasks are reordered by CreatedDate so consumers see them in creation order. The
                // Include above does not guarantee any order. An unknown ID gives null.
                if (inst != null)
                    inst.WorkflowInstanceTasks = inst.WorkflowInstanceTasks.OrderBy((a) => a.CreatedDate).ToList();


                return inst;
            }
        }

        /// <summary>
        /// Gets the workflow instance route.
        /// </summary>
        /// <param name="workflowTemplateID">The workflow template ID.</param>
        /// <param name="userID">The user ID.</param>
        /// <returns></returns>
        public WorkflowInstanceRoute GetWorkflowInstanceRoute(long workflowTemplateID, long workflowInstanceID, long userID)
        {
            // The route comes back from the procedure as XML text, which is parsed here and handed
            // to WorkflowInstanceRoute.
            XmlDocument xDoc = new XmlDocument();
            // Only the first row of the procedure's result is read, and it must hold a complete
            // XML document for LoadXml to parse.
            xDoc.LoadXml(Context.Database.SqlQuery<string>("EXEC Wf.Pr_WorkflowInstanceRouteGet @workflowTemplateID, @workflowInstanceID, @userID",
                new SqlParameter("WorkflowTemplateID", workflowTemplateID),
                new SqlParameter("WorkflowInstanceID", workflowInstanceID),
                new SqlParameter("UserID", userID)).FirstOrDefault());
            // A new route object is built on each call from the parsed document; nothing is cached
            // between calls.
            return new WorkflowInstanceRoute(xDoc);
        }

        /// <summary>
        /// Submits the workflow task action.
        /// </summary>
        /// <param name="workflowInstanceTaskID">The workflow instance task ID.</param>
        /// <param name="workflowInstanceTaskStatusID">The workflow instance task status ID.</param>
        /// <param name="completedByUserName">Name of the completed by user.</param>
        /// <param name="requestCorrectionWorkflowTemplateStepID">The request correction workflow template step ID.</param>
        /// <param name="comments">The comments.</param>
        /// <returns></returns>
        public string SubmitWorkflowTaskAction(long workflowInstanceTaskID, int workflowInstanceTaskStatusID, string completedByUserName,
                                                long requestCorrectionWorkflowTemplateStepID, string comments)
        {
            // An empty string is returned when the procedure leaves @ErrorMessage empty.
            string returnMessage = "";

            // The output parameter holds at most 1000 characters, so longer messages from the
            // procedure arrive truncated.
            SqlParameter err = new SqlParameter("@ErrorMessage", System.Data.SqlDbType.VarChar, 1000) { Direction = System.Data.ParameterDirection.Output };

            // The row count from ExecuteSqlCommand is discarded here; only the output message
            // decides the result.
            Context.Database.ExecuteSqlCommand("EXEC Wf.Pr_WorkflowInstanceTaskAction @WorkflowInstanceTaskID, @WorkflowInstanceTaskStatusID, " +
                    "@CompletedByUserName, @RequestCorrectionWorkflowTemplateStepID, @Comments, @ErrorMessage OUTPUT",
                 new SqlParameter("WorkflowInstanceTaskID", workflowInstanceTaskID),
                 new SqlParameter("WorkflowInstanceTaskStatusID", workflowInstanceTaskStatusID),
                 new SqlParameter("CompletedByUserName", completedByUserName),
                 new SqlParameter("RequestCorrectionWorkflowTemplateStepID", requestCorrectionWorkflowTemplateStepID),
                 new SqlParameter("Comments", comments),
                 err);

            // Success here depends only on the output text being empty, unlike
            // StartWorkflowInstance and the others, which test the affected-row count.
            if (!string.IsNullOrEmpty(err.Value.ToStringSafe()))
            {
                // The message passes through CleanError, so a deadlock report becomes the generic
                // retry text.
                returnMessage = CleanError(err.Value.ToString());
            }

            return returnMessage;
        }

        /// <summary>
        /// Acts on a whole instance with an error-action ID instead of on one task, and uses the
        /// same output-message rule as SubmitWorkflowTaskAction.
        /// </summary>
        public string SubmitWorkflowInstanceErrorAction(long workflowInstanceID, int errorActionId, string completedByUserName,
                                                long requestCorrectionWorkflowTemplateStepID, string comments)
        {
            string returnMessage = "";

            // Same 1000-character output buffer as the other action methods.
            SqlParameter err = new SqlParameter("@ErrorMessage", System.Data.SqlDbType.VarChar, 1000) { Direction = System.Data.ParameterDirection.Output };

            Context.Database.ExecuteSqlCommand("EXEC Wf.Pr_WorkflowInstanceErrorAction @WorkflowInstanceID, @WorkflowInstanceErrorActionID, " +
                    "@CompletedByUserName, @RequestCorrectionWorkflowTemplateStepID, @Comments, @ErrorMessage OUTPUT",
                 new SqlParameter("WorkflowInstanceID", workflowInstanceID),
                 new SqlParameter("WorkflowInstanceErrorActionID", errorActionId),
                 new SqlParameter("CompletedByUserName", completedByUserName),
                 new SqlParameter("RequestCorrectionWorkflowTemplateStepID", requestCorrectionWorkflowTemplateStepID),
                 new SqlParameter("Comments", comments),
                 err);

            // Any non-empty output text is treated as a failure, whatever the procedure's row
            // count was.
            if (!string.IsNullOrEmpty(err.Value.ToStringSafe()))
            {
                returnMessage = CleanError(err.Value.ToString());
            }

            return returnMessage;
        }

        /// <summary>
        /// Starts the workflow instance.
        /// </summary>
        /// <param name="workflowID">The workflow ID.</param>
        /// <param name="entityID">The entity ID.</param>
        /// <param name="itemID">The item ID.</param>
        /// <param name="workflowParticipants">The workflow participants.</param>
        /// <param name="userName">Name of the user.</param>
        /// <returns></returns>
        public string StartWorkflowInstance(int workflowID, int entityID, int itemID, List<WorkflowInstanceParticipant> workflowParticipants, string userName)
        {
            // Starts with an empty result, which is what the caller gets when the procedure
            // reports affected rows.
            string returnMessage = "";

            SqlParameter err = new SqlParameter("@ErrorMessage", System.Data.SqlDbType.VarChar, 1000) { Direction = System.Data.ParameterDirection.Output };

            // Participants are packed as "templateParticipantID_userID" pairs joined by commas;
            // for participants (3, 17) and (4, 22) the fold builds "3_17,4_22," and the trailing
            // comma is cut below.
            string participantList = workflowParticipants.Aggregate<WorkflowInstanceParticipant, string>("", (current, p) => current + p.WorkflowTemplateParticipantID.ToString() + "_" + p.UserID.ToString() + ",");
            // The length check keeps an empty participant list as "" and avoids Substring(0, -1),
            // which would throw.
            if (participantList.Length > 0)
            {
                participantList = participantList.Substring(0, participantList.Length - 1);
            }

            // ExecuteSqlCommand returns the number of rows the procedure affected, and that count
            // decides success here.
            int returnVal = Context.Database.ExecuteSqlCommand("EXEC Wf.Pr_WorkflowInstanceStart @WorkflowID, @EntityID, @ItemID, @WorkflowParticipants, @UserName, @ErrorMessage OUTPUT",
                 new SqlParameter("WorkflowID", workflowID),
                 new SqlParameter("EntityID", entityID),
                 new SqlParameter("ItemID", itemID),
                 new SqlParameter("WorkflowParticipants", participantList),
                 new SqlParameter("UserName", userName),
                 err);
            // A count of zero or less is read as failure; a positive count returns an empty string
            // even if @ErrorMessage was set.
            if (returnVal <= 0)
            {
                // DBNull.Value.ToString() gives "", so a failed count with no message returns an
                // empty string.
                returnMessage = CleanError(err.Value.ToString());
            }

            return returnMessage;
        }

        /// <summary>
        /// Saves the workflow instance.
        /// </summary>
        /// <param name="workflowInstanceID">The workflow instance ID.</param>
        /// <param name="workflowParticipants">The workflow participants.</param>
        /// <param name="userName">Name of the user.</param>
        /// <returns></returns>
        public string SaveWorkflowInstance(long workflowInstanceID, List<WorkflowInstanceParticipant> workflowParticipants, string userName)
        {
            // The method follows the same pattern as StartWorkflowInstance but targets an existing
            // instance by ID.
            string returnMessage = "";

            SqlParameter err = new SqlParameter("@ErrorMessage", System.Data.SqlDbType.VarChar, 1000) { Direction = System.Data.ParameterDirection.Output };

            // Uses the same pair encoding as StartWorkflowInstance, so both procedures receive
            // participants in one format.
            string participantList = workflowParticipants.Aggregate<WorkflowInstanceParticipant, string>("", (current, p) => current + p.WorkflowTemplateParticipantID.ToString() + "_" + p.UserID.ToString() + ",");
            if (participantList.Length > 0)
            {
                participantList = participantList.Substring(0, participantList.Length - 1);
            }

            // The participant list replaces nothing on the client; any update of participant rows
            // happens inside the procedure.
            int returnVal = Context.Database.ExecuteSqlCommand("EXEC Wf.Pr_WorkflowInstanceSave @WorkflowInstanceID, @WorkflowParticipants, @UserName, @ErrorMessage OUTPUT",
                 new SqlParameter("WorkflowInstanceID", workflowInstanceID),
                 new SqlParameter("WorkflowParticipants", participantList),
                 new SqlParameter("UserName", userName),
                 err);
            // Same rule as the start method: the row count decides, and the output text only
            // supplies the message.
            if (returnVal <= 0)
            {
                returnMessage = CleanError(err.Value.ToString());
            }

            return returnMessage;

        }

        /// <summary>
        /// Re-Assign Task
        /// </summary>
        /// <param name="workflowInstanceTaskID"></param>
        /// <param name="reassignedToID"></param>
        /// <param name="comments"></param>
        /// <param name="userName"></param>
        /// <returns></returns>
        public string ReAssignWorkflowInstanceTask(long workflowInstanceTaskID, long reassignedToID, string comments, string userName)
        {
            // The result stays empty on success, as in the other action methods.
            string returnMessage = "";

            SqlParameter err = new SqlParameter("@ErrorMessage", System.Data.SqlDbType.VarChar, 1000) { Direction = System.Data.ParameterDirection.Output };

            // The count starts at 0, so if the command throws, the catch returns first and this
            // value is never tested.
            int returnVal = 0;
            // This method, EscalateWorkflowInstanceTask and ReAssignWorkflowInstanceGroupTask
            // catch exceptions from the procedure; the other action methods let them propagate.
            try
            {
                returnVal = Context.Database.ExecuteSqlCommand("EXEC Wf.Pr_WorkflowInstanceTaskReAssign @WorkflowInstanceTaskID, @ReassignedByUserName, @ReassignedTo, @Comments, @ErrorMessage OUTPUT",
                     new SqlParameter("WorkflowInstanceTaskID", workflowInstanceTaskID),
                     new SqlParameter("ReassignedByUserName", userName),
                     new SqlParameter("ReassignedTo", reassignedToID),
                     new SqlParameter("Comments", comments),
                     err);
            }
            catch (Exception ex)
            {
                // The raw exception message is returned without CleanError, so a deadlock raised
                // as an exception is not reworded.
                return ex.Message;
            }

            // If the call succeeds but affects no rows, the procedure's output message is returned
            // instead.
            if (returnVal <= 0)
            {
                returnMessage = CleanError(err.Value.ToString());
            }

            return returnMessage;

        }

        public string EscalateWorkflowInstanceTask(long workflowInstanceTaskID, long escalateToID, bool returnEscalation, string comments, string userName)
        {
            string returnMessage = "";

            // Output buffer shared in form with the other action methods.
            SqlParameter err = new SqlParameter("@ErrorMessage", System.Data.SqlDbType.VarChar, 1000) { Direction = System.Data.ParameterDirection.Output };

            // Stays 0 if the command throws, but the catch returns before the test below.
            int returnVal = 0;
            try
            {
                // The acting user is passed by name, and the escalation target is passed by ID.
                returnVal = Context.Database.ExecuteSqlCommand("EXEC Wf.Pr_WorkflowInstanceTaskEscalation @WorkflowInstanceTaskID, @EscalationByUserName, @EscalateTo, @ReturnEscalation, @Comments, @ErrorMessage OUTPUT",
                     new SqlParameter("WorkflowInstanceTaskID", workflowInstanceTaskID),
                     new SqlParameter("EscalationByUserName", userName),
                     new SqlParameter("EscalateTo", escalateToID),
                     new SqlParameter("ReturnEscalation", returnEscalation),
                     new SqlParameter("Comments", comments),
                     err);
            }
            catch (Exception ex)
            {
                // As in the reassign method, exception text goes back to the caller unchanged.
                return ex.Message;
            }

            // Zero or negative affected rows means the procedure's message is returned.
            if (returnVal <= 0)
            {
                returnMessage = CleanError(err.Value.ToString());
            }

            return returnMessage;

        }

        /// <summary>
        /// Cancels the workflow.
        /// </summary>
        /// <param name="workflowInstanceID">The workflow instance ID.</param>
        /// <param name="completedByUserName">Name of the completed by user.</param>
        /// <returns></returns>
        public string CancelWorkflow(long workflowInstanceID, string completedByUserName, string comments)
        {
            // Exceptions from the cancel procedure are not caught here and reach the caller.
            string returnMessage = "";

            // Same 1000-character output message as the other action methods.
            SqlParameter err = new SqlParameter("@ErrorMessage", System.Data.SqlDbType.VarChar, 1000) { Direction = System.Data.ParameterDirection.Output };

            // Only the comments and user name travel with the cancel; the procedure decides what
            // to update.
            int returnVal = Context.Database.ExecuteSqlCommand("EXEC Wf.Pr_WorkflowInstanceCancel @WorkflowInstanceID, @WorkflowCancelledByUserName, @Comments, @ErrorMessage OUTPUT",
                 new SqlParameter("WorkflowInstanceID", workflowInstanceID),
                 new SqlParameter("WorkflowCancelledByUserName", completedByUserName),
                 new SqlParameter("Comments", comments),
                 err);
            // Success is judged by the affected-row count, as in start and save.
            if (returnVal <= 0)
            {
                returnMessage = CleanError(err.Value.ToString());
            }
            return returnMessage;
        }

        /// <summary>
        /// Checks the workflow instance security.
        /// </summary>
        /// <param name="workflowID">The workflow ID.</param>
        /// <param name="itemID">The item ID.</param>
        /// <param name="completedByUserName">Name of the completed by user.</param>
        /// <returns></returns>
        public bool CheckWorkflowInstanceSecurity(long workflowID, long itemID, string completedByUserName)
        {
            // When the procedure returns no rows, FirstOrDefault gives 0 for short, which reads as
            // no access.
            short returnValue = Context.Database.SqlQuery<short>("EXEC Wf.Pr_WorkflowInstanceCheckSecurity @WorkflowID, @ItemID, @CompletedByUserName",
                 new SqlParameter("WorkflowID", workflowID),
                 new SqlParameter("ItemID", itemID),
                 new SqlParameter("CompletedByUserName", completedByUserName)).FirstOrDefault();

            // Only the value 1 grants access; any other number, including 0 for no row, gives
            // false.
            return returnValue == 1;
        }

        /// <summary>
        /// Gets the workflow console view model.
        /// </summary>
        /// <param name="workflowID">The workflow ID.</param>
        /// <param name="workflowInstanceID">The workflow instance ID.</param>
        /// <param name="itemID">The item ID.</param>
        /// <param name="userID">The user ID.</param>
        /// <param name="roles">The roles.</param>
        /// <returns></returns>
        public WorkflowConsoleViewModelBase GetWorkflowConsoleViewModel(long workflowID, long workflowInstanceID, long itemID, long userID, IEnumerable<int> roles)
        {
            // Delegates with no buddy list, so no task gets canReAssignToSelf set.
            return GetWorkflowConsoleViewModel(workflowID, workflowInstanceID, itemID, userID, roles, null);
        }

        /// <summary>
        /// Gets the workflow console view model.
        /// </summary>
        /// <param name="workflowID">The workflow ID.</param>
        /// <param name="workflowInstanceID">The workflow instance ID.</param>
        /// <param name="itemID">The item ID.</param>
        /// <param name="userID">The user ID.</param>
        /// <param name="roles">The roles.</param>
        /// <returns></returns>
        public WorkflowConsoleViewModelBase GetWorkflowConsoleViewModel(long workflowID, long workflowInstanceID, long itemID, long userID, IEnumerable<int> roles, List<KeyValuePair<long, long>> workflowBuddies)
        {
            // The lookups run on a second WorkflowsDatabase with its own context, not on this
            // instance's Context, alongside a FormsDatabase for checklist data.
            WorkflowsDatabase wfdb = new WorkflowsDatabase();
            FormsDatabase frmDb = new FormsDatabase();

            Workflow wf;
            WorkflowTemplate wt;
            WorkflowInstance wi;
            // Checklist results start empty and are filled from saved rows for an existing
            // instance or built from template questions for a new one.
            List<ChecklistResult> results = new List<ChecklistResult>();

            // For an existing instance, the template and workflow are loaded from the instance
            // itself, and workflowID is not used. For a new request (NewID), they come from
            // workflowID, and the participants are built from the template's participants ordered
            // by OrderBy.
            if (workflowInstanceID != NewID)
            {
                // The result is used without a null check, so workflowInstanceID must name an
                // existing instance.
                wi = wfdb.GetWorkflowInstance(workflowInstanceID, userID);

                // And the template
                wt = wfdb.GetWorkflowTemplate(wi.WorkflowTemplateID, userID);
                // Get the workflow
                wf = wfdb.GetWorkflow(wt.WorkflowID, userID);

                // Update the CanReAssignToSelf attribute
                if (workflowBuddies != null)
                {
                    // workflowBuddies pairs a workflow ID (Key) with an assigned user ID (Value);
                    // with [(7, 42)] and wf.WorkflowID 7, every task in status 1 assigned to user
                    // 42 gets canReAssignToSelf set.
                    foreach (WorkflowInstanceTask task in wi.WorkflowInstanceTasks.Where(a => a.WorkflowInstanceTaskStatusID == 1))
                    {
                        foreach (KeyValuePair<long, long> kvp in workflowBuddies)
                        {
                            if (wf.WorkflowID == kvp.Key && task.AssignedToID == kvp.Value)
                            {
                                task.canReAssignToSelf = true;
                            }
                        }
                    }
                }

                // Template participant fields are copied onto each instance participant so the
                // view reads them from one object; roles 3 and 8 give RoleIDs "3,8".
                foreach (var p in wi.WorkflowInstanceParticipants)
                {
                    p.WorkflowTemplateParticipantFieldName = p.WorkflowTemplateParticipant.FieldName;
                    p.WorkflowTemplateParticipantDisplayName = p.WorkflowTemplateParticipant.DisplayName;
                    p.IsVisible = p.WorkflowTemplateParticipant.IsVisible;
                    p.WorkflowTemplateParticipantStaticParameters = new List<KeyValuePair<string, string>>()
                    {
                        new KeyValuePair<string,string>("RoleIDs", string.Join(",",p.WorkflowTemplateParticipant.WorkflowTemplateParticipantRoles.Select(s => s.RoleID.ToString()).ToArray()))
                    };
                }

                // Get the checklist
                results.AddRange(frmDb.GetChecklistResults(wf.EntityID, itemID));
            }
            else
            {
                // For a new request the workflow comes from workflowID, because there is no
                // instance yet to read it from.
                wf = wfdb.GetWorkflow(workflowID, userID);
                // The template is chosen by the workflow's status filter, not by template ID,
                // since no instance records one yet.
                wt = wfdb.GetActiveWorkflowTemplate(workflowID, userID);
                // With NewID this returns the in-memory placeholder, so no instance is read from
                // the database.
                wi = wfdb.GetWorkflowInstance(workflowInstanceID, userID);

                // The placeholder's template ID is a fixed value, so the loaded template is
                // attached here for the view to use.
                wi.WorkflowTemplate = wt;
                // Setup the participants
                wi.WorkflowInstanceParticipants = new List<WorkflowInstanceParticipant>();
                // Participants follow the template's OrderBy field, and each starts with the
                // template's DefaultUserID.
                foreach (var p in wt.WorkflowTemplateParticipants.OrderBy(a => a.OrderBy))
                {
                    wi.WorkflowInstanceParticipants.Add(new WorkflowInstanceParticipant() { WorkflowInstanceID = NewID, 
                                                                                            UserID = p.DefaultUserID,
                                                                                            WorkflowTemplateParticipantID = p.WorkflowTemplateParticipantID,
                                                                                            WorkflowTemplateParticipantFieldName = p.FieldName, 
                                                                                            WorkflowTemplateParticipantDisplayName = p.DisplayName, 
                                                                                            IsVisible = p.IsVisible,
                                                                                            WorkflowTemplateParticipantStaticParameters = new List<KeyValuePair<string, string>>()
                                                                                            {
                                                                                                new KeyValuePair<string,string>("RoleIDs", string.Join(",",p.WorkflowTemplateParticipantRoles.Select(s => s.RoleID.ToString()).ToArray()))
                                                                                            }});
                }
                // Get the checklist
                foreach (var q in frmDb.GetChecklistTemplateQuestionsAll(5, wt.WorkflowTemplateID))
                {
                    // Each template question becomes an unsaved result row keyed by the workflow's
                    // entity and the incoming itemID, before itemID is replaced further down.
                    results.Add(new ChecklistResult() { EntityID = wf.EntityID, ItemID = itemID, ChecklistTemplateQuestionID = q.ChecklistTemplateQuestionID, ChecklistTemplateQuestion = q });
                }

                // Runs after the defaults are filled in, so the caller overrides DefaultUserID for
                // any participant whose field name is Initiator.
                SetDefaultParticipant(wi.WorkflowInstanceParticipants, "Initiator", userID);
            }

            // Finally get the workflow route
            var wroute = wfdb.GetWorkflowInstanceRoute(wt.WorkflowTemplateID, workflowInstanceID, userID);

            // An itemID of -1 becomes a random negative ID: Next(2000000, 3000000) returns 2000000
            // to 2999999, so for example 2456789 becomes -2456789; the checklist rows above keep
            // the earlier value.
            itemID = (itemID != -1) ? itemID : new Random().Next(2000000, 3000000) * -1;

            // Now check whether the user is an admin or not
            bool isAdmin = false;
            // AdministratorRoles is a comma-separated list of role IDs; the user counts as admin
            // if any entry equals one of their roles.
            var adminRoles = wf.AdministratorRoles.Split(',');
            foreach (string adminRole in adminRoles)
            {
                // roleID is nullable, and a lifted comparison with null is false, so an entry that
                // converts to null matches no role.
                short? roleID = adminRole.ToInt16();
                IEnumerable<int> rolesMatched = from a in roles where a == roleID select a;
                // The loop stops at the first matching role; for "2,5" and user roles {5}, the
                // match comes on the second entry.
                if (rolesMatched.Count() > 0)
                {
                    isAdmin = true;
                    break;
                }
            }

            // Task reassignment in the UI is enabled exactly when the user is an admin; EntityKey
            // relies on WorkflowEntity having been loaded by GetWorkflow.
            WorkflowConsoleViewModelBase viewModel = new WorkflowConsoleViewModelBase()
            {
                ControllerName = wf.WorkflowControllerName,
                DashboardControllerName = wf.DashboardControllerName,
                UserID = userID,
                UserRoles = roles,
                UserIsAdmin = isAdmin,
                ItemID = itemID,
                WorkflowID = wf.WorkflowID,
                WorkflowFriendlyName = wf.WorkflowFriendlyName,
                WorkflowTemplateDefaults = wt.WorkflowTemplateDefaults,
                DocumentStoreLocationID = wt.DocumentStoreLocationID,
                EntityID = wf.EntityID,
                EntityKey = wf.WorkflowEntity.EntityKey,
                WorkflowInstance = wi,
                WorkflowInstanceRoute = wroute,
                FormChecklistResults = results,
                Ui = new WorkflowConsoleUIProperties() { canReAssignTasks = isAdmin }
            };

            return viewModel;
        }

        /// <summary>
        /// Lower-casing both sides makes the match case-insensitive; every participant with that
        /// field name is updated, not only the first.
        /// </summary>
        private static void SetDefaultParticipant(IEnumerable<WorkflowInstanceParticipant> participants, string key, long value)
        {
            foreach (WorkflowInstanceParticipant participant in participants.Where(p => p.WorkflowTemplateParticipantFieldName.ToLower() == key.ToLower()))
            {
                participant.UserID = value;
            }
        }

        /// <summary>
        /// Determines whether [can action workflow instance task] [the specified workflow instance task ID].
        /// </summary>
        /// <param name="workflowInstanceTaskID">The workflow instance task ID.</param>
        /// <param name="userID">The user ID.</param>
        /// <returns>
        ///   <c>true</c> if [can action workflow instance task] [the specified workflow instance task ID]; otherwise, <c>false</c>.
        /// </returns>
        public bool? CanActionWorkflowInstanceTask(long workflowInstanceTaskID, long userID)
        {
            // The procedure's nullable result passes through, and FirstOrDefault gives null when
            // it returns no row.
            return Context.Pr_WorkflowInstanceTaskCanAction(workflowInstanceTaskID, userID).FirstOrDefault();
        }

        public List<Pr_WorkflowInstanceTaskStepsGetForCorrection_Result> GetWorkflowInstanceTaskStepsForCorrection(long workflowInstanceTaskID)
        {
            // ToList runs the procedure at once, so the caller gets a materialised list rather
            // than a single-pass result.
            return Context.Pr_WorkflowInstanceTaskStepsGetForCorrection(workflowInstanceTaskID).ToList();
        }

        public List<Pr_WorkflowInstanceTaskEscalationUsersGet_Result> GetWorkflowInstanceTaskEscalationUsers(long workflowInstanceTaskID, bool includeUserSettings = false)
        {
            // includeUserSettings defaults to false and is passed straight to the procedure.
            return Context.Pr_WorkflowInstanceTaskEscalationUsersGet(workflowInstanceTaskID, includeUserSettings).ToList();
        }

        public bool IsWorkflowBuddy(long workflowID, long assignedToUserID, long buddyUserID)
        {
            // The pairing is directional: assignedToUserID is matched as UserID and buddyUserID as
            // BuddyUserID, so swapping the arguments checks a different row.
            WorkflowBuddy wb = (from t in Context.WorkflowBuddies
                                where t.UserID == assignedToUserID && t.WorkflowID == workflowID && t.BuddyUserID == buddyUserID
                                select t).FirstOrDefault();

            // Only whether a row exists matters; the buddy row's other columns are not read.
            return wb != null;
        }

        /// <summary>
        /// Rewrites only messages containing SQL Server's deadlock phrase into a retry prompt; the
        /// check is case-sensitive, and all other text is returned unchanged.
        /// </summary>
        private static string CleanError(string err)
        {
            if (err.Contains("was deadlocked on lock"))
            {
                err = "Error completing action.  Please try again.";
            }
            return err;
        }

        /// <summary>
        /// Re-Assign group task
        /// </summary>
        /// <param name="workflowInstanceID"></param>
        /// <param name="reassignedToID"></param>
        /// <param name="comments"></param>
        /// <param name="userID"></param>
        /// <returns></returns>
        public string ReAssignWorkflowInstanceGroupTask(long workflowInstanceID, long reassignedToID, string comments, long userID)
        {
            // Unlike the single-task reassign, the acting user is passed by ID, not by name, and
            // the procedure finds the task from the instance ID.
            string returnMessage = "";

            // Same 1000-character output message as the other action methods.
            SqlParameter err = new SqlParameter("@ErrorMessage", System.Data.SqlDbType.VarChar, 1000) { Direction = System.Data.ParameterDirection.Output };

            // Stays 0 only if the command throws, and in that case the catch returns first.
            int returnVal = 0;
            try
            {
                // The procedure receives the instance rather than a task ID.
                returnVal = Context.Database.ExecuteSqlCommand("EXEC Wf.Pr_WorkflowInstanceTaskReAssignGroupTask @WorkflowInstanceID, @ReassignedToID, @UserID, @Comments, @ErrorMessage OUTPUT",
                     new SqlParameter("WorkflowInstanceID", workflowInstanceID),
                     new SqlParameter("ReassignedToID", reassignedToID),
                     new SqlParameter("UserID", userID),
                     new SqlParameter("Comments", comments),
                     err);
            }
            catch (Exception ex)
            {
                // Exception text is returned without passing through CleanError.
                return ex.Message;
            }

            // A count of zero or less returns the procedure's message, reworded by CleanError when
            // it reports a deadlock.
            if (returnVal <= 0)
            {
                returnMessage = CleanError(err.Value.ToString());
            }

            return returnMessage;

        }

    }

}
