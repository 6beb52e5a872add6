namespace Peldevio.Bratadex.Admin.Crm
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using Peldevio.Bratadex.ComponentModel;

    /// <summary>
    /// Query helpers over the CRM context; every method materialises its result before returning.
    /// </summary>
    public class BratadexAdminCrmDatabase : Database<BratadexAdminCrmContext>
    {
        public BratadexAdminCrmDatabase() : base(new BratadexAdminCrmContext())
        {
        }


        #region Messages


        /// <summary>
        /// Outputs a list of messages
        /// </summary>
        /// <param name="count"></param>
        /// <returns></returns>
        public IEnumerable<Message> GetMessages(int? count)
        {
            if (count != null)
            {
                // Ordering before Take makes the cap keep the highest ids rather than an arbitrary
                // subset.
                return Context.Messages.OrderByDescending(m => m.MessageID).Take(count.Value).ToList();
            }
            
            return Context.Messages.OrderByDescending(m => m.MessageID).ToList();
        }





        /// <summary>
        /// Output's a list of messages
        /// </summary>
        /// <param name="entityID"></param>
        /// <param name="itemID"></param>
        /// <param name="sender"></param>
        /// <param name="recipients"></param>
        /// <param name="isHtml"></param>
        /// <param name="createdByID"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public IEnumerable<Object> SearchMessages(short entityID, long itemID, string sender, string recipients, bool? isHtml, long createdByID, DateTime startDate, DateTime endDate)
        {

            // entityID widens from short to int to match the procedure parameter; the dates always
            // go through as values, never as nulls. The procedure takes no creator, so the rows it
            // returns are narrowed to createdByID here.
            return Context.Pr_MessageSearch(entityID, itemID, sender, recipients, isHtml, startDate, endDate)
                .Where(m => m.CreatedByID == createdByID).ToList();
        }
        #endregion


        #region MessageTemplates
        /// <summary>
        /// Test a message template's HMTL using row level table data
        /// </summary>
        /// <param name="entityID"></param>
        /// <param name="itemID"></param>
        /// <param name="messageTemplateID"></param>
        /// <returns></returns>
        public MessageTemplate MessageTemplateHtmlTester(short entityID, long itemID, long messageTemplateID)
        {
            return Context.Pr_MessageTemplateTester(entityID, itemID, messageTemplateID).FirstOrDefault();
        }
        #endregion


        #region MessageTemplateSqlTester
        /// <summary>
        /// Test a message template's SQL using row level table data
        /// </summary>
        /// <param name="messageTemplateID"></param>
        /// <returns></returns>
        public IEnumerable<MessageTemplateSqlTest> MessageTemplateSqlTester(long messageTemplateID)
        {
            return Context.Pr_MessageTemplateSqlTester(messageTemplateID).ToList();
        }
        #endregion



        #region QueryTypes
        /// <summary>
        /// Cancelled types are left out of both overloads.
        /// </summary>
        public IEnumerable<QueryType> GetQueryTypes()
        {
            return Context.QueryTypes.Where(item => !item.IsCancelled).ToList();
        }

        public IEnumerable<QueryType> GetQueryTypes(int count)
        {
            // Without an OrderBy, which active rows fall inside the count is up to the database.
            return Context.QueryTypes.Where(item => !item.IsCancelled).Take(count).ToList();
        }
        #endregion

        #region QueryStatus

        /// <summary>
        /// Cancelled statuses are left out of both overloads.
        /// </summary>
        public IEnumerable<QueryStatus> GetQueryStatus()
        {
            return Context.QueryStatus.Where(item => !item.IsCancelled).ToList();
        }

        public IEnumerable<QueryStatus> GetQueryStatus(int count)
        {
            // Without an OrderBy, which active rows fall inside the count is up to the database.
            return Context.QueryStatus.Where(item => !item.IsCancelled).Take(count).ToList();
        }
        #endregion




        #region QuerySources

        /// <summary>
        /// Cancelled sources are left out of both overloads.
        /// </summary>
        public IEnumerable<QuerySource> GetQuerySources()
        {
            return Context.QuerySources.Where(item => !item.IsCancelled).ToList();
        }

        public IEnumerable<QuerySource> GetQuerySources(int count)
        {
            // Without an OrderBy, which active rows fall inside the count is up to the database.
            return Context.QuerySources.Where(item => !item.IsCancelled).Take(count).ToList();
        }
        #endregion
    }
}
