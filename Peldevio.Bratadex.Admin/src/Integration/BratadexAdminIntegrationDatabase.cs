/*
 * Reads and changes integration data through the context that the base Database class holds. It
 * returns lists of connections, connection types, command types and data sources, and calls
 * stored-procedure functions for bulk reassignment, workflow instance search and cancellation.
 * Each read method ends in ToList, so the query runs inside the call and the caller gets a filled
 * list rather than a deferred query over the context. The nested comparer lets the search collapse
 * its rows to one record per workflow instance when only the minimum fields are asked for.
 */
using Peldevio.Bratadex.ComponentModel;
using System.Collections.Generic;
using System.Linq;

namespace Peldevio.Bratadex.Admin.Integration
{
    public partial class BratadexAdminIntegrationDatabase
         : Database<BratadexAdminIntegrationContext>
    {
        /// <summary>
        /// The second argument is the command timeout in seconds, which the base class sets on the
        /// underlying ObjectContext.
        /// </summary>
        public BratadexAdminIntegrationDatabase()
            : base(new BratadexAdminIntegrationContext(), 900000)
        {
        }


        #region Connection

        /// <summary>
        /// Only connections whose IsCancelled is false are returned, in no set order.
        /// </summary>
        public IEnumerable<Connection> GetConnections()
        {
            return Context.Connections
                .Where(item => (item.IsCancelled == false))
                .ToList();
        }


        /// <summary>
        /// Cancelled rows are filtered out before Take, so count limits only active connections.
        /// With no ordering, the store decides which rows fall within count, and a count of 0 gives
        /// an empty list.
        /// </summary>
        public IEnumerable<Connection> GetConnections(int count)
        {
            return Context.Connections
                            .Where(item => item.IsCancelled == false)
                            .Take(count)
                            .ToList();
        }

        #endregion


        #region ConnectionType

        /// <summary>
        /// ConnectionType has no cancel flag, so every row is returned unchanged.
        /// </summary>
        public IEnumerable<ConnectionType> GetConnectionTypes()
        {
            return Context.ConnectionTypes
                .Select(item => item)
                .ToList();
        }


        /// <summary>
        /// Gives the same rows as the parameterless overload, capped at count, with no ordering.
        /// </summary>
        public IEnumerable<ConnectionType> GetConnectionTypes(int count)
        {
            return Context.ConnectionTypes
                            .Select(item => item)
                            .Take(count)
                            .ToList();
        }

        #endregion


        #region CommandType

        /// <summary>
        /// Returns every command type, since there is no cancel flag to filter on.
        /// </summary>
        public IEnumerable<CommandType> GetCommandTypes()
        {
            return Context.CommandTypes
                .Select(item => item)
                .ToList();
        }


        public IEnumerable<CommandType> GetCommandTypes(int count)
        {
            return Context.CommandTypes
                            .Select(item => item)
                            .Take(count)
                            .ToList();
        }

        #endregion


        #region DataSource

        /// <summary>
        /// Unlike GetConnections, no IsCancelled filter is applied, so cancelled data sources are
        /// included.
        /// </summary>
        public IEnumerable<DataSource> GetDataSources()
        {
            return Context.DataSources
                .Select(item => item)
                .ToList();
        }


        public IEnumerable<DataSource> GetDataSources(int count)
        {
            return Context.DataSources
                            .Select(item => item)
                            .Take(count)
                            .ToList();
        }

        #endregion

        /// <summary>
        /// Passes the arguments to the stored-procedure function in the same order and materializes
        /// its rows before returning. systemIds travels as one string.
        /// </summary>
        public IEnumerable<SystemBulkReAssignMatrixRecord> GetBulkReAssignMatrix(string systemIds, long userId, long workflowId, long fromUserId, long toUserId)
        {
            return Context.Pr_SystemBulkReAssignMatrixGet
                            (
                                systemIds
                                , userId
                                , workflowId
                                , fromUserId
                                , toUserId
                            ).ToList();

        }
        /// <summary>
        /// Runs the reassignment procedure for its effect only. Nothing is read back or returned.
        /// </summary>
        public void BulkReAssignTasksAndParticipants(string systemIds, long workflowId, long workflowTemplateStepId, long fromUserId, long toUserId, string comments)
        {
            Context.Pr_SystemBulkReAssignTasksAndParticipants
                                            (
                                            systemIds
                                            , workflowId
                                            , workflowTemplateStepId
                                            , fromUserId
                                            , toUserId
                                            , comments
                                            );

        }

        public IEnumerable<SystemWorkflowInstanceSearchRecord> SearchSystemWorkflowInstances(string systemIds, long searchedByUserId, string reference, bool useMinimumReqFieldsOnly)
        {
            // With the flag set, each row is copied into a new record that holds only the ten
            // listed fields, and the rest keep their defaults. Rows are then reduced to one per
            // WorkflowInstanceID, so three rows for instance 42, say at different steps, come back
            // as one record. Without the flag, every row is returned as produced, duplicates
            // included.
            if (useMinimumReqFieldsOnly)
            {
                return Context.Pr_SystemWorkflowInstanceSearcher
                                            (
                                            systemIds
                                            , searchedByUserId
                                            , reference
                                            ).Select(r => new
                                                SystemWorkflowInstanceSearchRecord()
                                            {
                                                WorkflowInstanceStatusID = r.WorkflowInstanceStatusID,
                                                WorkflowFriendlyName = r.WorkflowFriendlyName,
                                                ReferenceNumber = r.ReferenceNumber,
                                                ConsoleUrl = r.ConsoleUrl,
                                                WorkflowTemplateStep = r.WorkflowTemplateStep,
                                                WorkflowTemplateStepTitle = r.WorkflowTemplateStepTitle,
                                                WorkflowInstanceStatus = r.WorkflowInstanceStatus,
                                                IntegrationSystemID = r.IntegrationSystemID,
                                                WorkflowInstanceID = r.WorkflowInstanceID,
                                                IsWorkflowAdmin = r.IsWorkflowAdmin,
                                            }
                                            ).Distinct(new SystemWorkflowInstanceSearchRecordComparer()
                                            ).ToList();
            }
            else
            {
                return Context.Pr_SystemWorkflowInstanceSearcher
                                            (
                                            systemIds
                                            , searchedByUserId
                                            , reference
                                            ).ToList();
            }

        }

        /// <summary>
        /// systemId is turned into a string to match the procedure's string parameter, which the
        /// other procedures fill with systemIds, so 7 is sent as 7 in text form.
        /// </summary>
        public void CancelSystemWorkflowInstances(long systemId, long workflowInstanceId, long cancelledByUserId, string comments)
        {
            Context.Pr_SystemWorkflowInstanceCancel
                                            (
                                            systemId.ToString()
                                            , workflowInstanceId
                                            , cancelledByUserId
                                            , comments
                                            );

        }


        /// <summary>
        /// Two search records are equal when their WorkflowInstanceID values match, whatever their
        /// other fields hold, and this is what the search's Distinct relies on.
        /// </summary>
        public class SystemWorkflowInstanceSearchRecordComparer :
            IEqualityComparer<SystemWorkflowInstanceSearchRecord>
        {

            public bool Equals(SystemWorkflowInstanceSearchRecord x, SystemWorkflowInstanceSearchRecord y)
            {
                return (x.WorkflowInstanceID == y.WorkflowInstanceID);
            }

            /// <summary>
            /// Hashes the string form of the ID, so records that Equals treats as equal always
            /// share a hash code.
            /// </summary>
            public int GetHashCode(SystemWorkflowInstanceSearchRecord obj)
            {
                return (obj.WorkflowInstanceID.ToString().GetHashCode());
            }
        }

    }




}
