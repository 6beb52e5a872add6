/*
 * Query helpers over the form context for checklists and capture fields. Each list lookup drops
 * cancelled rows, and most sort by a text column before materializing a list, with an optional
 * count cap applied after sorting. The checklist result and question lookups filter by an entity
 * and item pair, sort by each question's OrderBy and return queries rather than lists, so they run
 * against this instance's context each time they are enumerated. Date answers are rewritten in
 * memory into a general date format before results are returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data.Entity;
using Peldevio.Bratadex.ComponentModel;

namespace Peldevio.Bratadex.Admin.Form
{
    public class BratadexAdminFormDatabase : Database<BratadexAdminFormContext>
    {
        public BratadexAdminFormDatabase() : base(new BratadexAdminFormContext())
        {
        }

        /// <summary>
        /// Take runs after the Description sort, so a count of 3 gives the first three active
        /// statuses alphabetically, or fewer if fewer exist.
        /// </summary>
        public IEnumerable<ChecklistTemplateStatus> GetChecklistTemplateStatuses(int count)
        {
            return Context.ChecklistTemplateStatus.Where(item => item.IsCancelled == false).OrderBy(item => item.Description).Take(count).ToList();

        }

        public IEnumerable<ChecklistTemplateStatus> GetChecklistTemplateStatuses()
        {
            return Context.ChecklistTemplateStatus.Where(item => item.IsCancelled == false).OrderBy(item => item.Description).ToList();
        }

        public IEnumerable<ChecklistTemplate> GetChecklistTemplates(int count)
        {
            return Context.ChecklistTemplates.Where(item => item.IsCancelled == false).OrderBy(item => item.ChecklistTitle).Take(count).ToList();

        }

        public IEnumerable<ChecklistTemplate> GetChecklistTemplates()
        {
            return Context.ChecklistTemplates.Where(item => item.IsCancelled == false).OrderBy(item => item.ChecklistTitle).ToList();
        }

        /// <summary>
        /// Loads each result with its question and that question's template, since lazy loading is
        /// off and the loop below needs the question's CaptureFieldID.
        /// </summary>
        public IEnumerable<ChecklistResult> GetChecklistResults(int entityID, long itemID)
        {
            // date field types
            var dateFieldTypes = new int[] { 4, 5 };

            var query = Context.ChecklistResults.Include("ChecklistTemplateQuestion").Include("ChecklistTemplateQuestion.ChecklistTemplate")
                                 .Where(q => q.EntityID == entityID && q.ItemID == itemID && q.ChecklistTemplateQuestion.IsCancelled == false).OrderBy(q => q.ChecklistTemplateQuestion.OrderBy);

            // This first enumeration runs the query and the context starts tracking the returned
            // rows.
            foreach (var result in query)
            {
                if (dateFieldTypes.Contains(result.ChecklistTemplateQuestion.CaptureFieldID))
                {
                    // Only strings containing a 'T' are reparsed, and others stay as stored.
                    // Convert.ToDateTime uses the current culture and throws FormatException on
                    // text it can't parse.
                    if (result.Result != null && result.Result.Contains("T"))
                    {
                        // The new text is set only on tracked entities and reaches the database
                        // only if SaveChanges later runs on this context.
                        result.Result = Convert.ToDateTime(result.Result).ToString("G");
                    }

                }
            }
            // The query is deferred, so each enumeration of the result runs it again; rows already
            // tracked come back as the same instances and keep the reformatted values.
            return query;
        }

        /// <summary>
        /// Keeps uncancelled questions whose template matches the entity and item and has status ID
        /// 2. The query is returned without being run.
        /// </summary>
        public IEnumerable<ChecklistTemplateQuestion> GetChecklistTemplateQuestionsAll(int entityID, long itemID)
        {
            return Context.ChecklistTemplateQuestions.Include("ChecklistTemplate")
                .Where(q => q.ChecklistTemplate.EntityID == entityID && q.ChecklistTemplate.ItemID == itemID && q.ChecklistTemplate.ChecklistTemplateStatusID == 2 && q.IsCancelled == false).OrderBy(q => q.OrderBy);
        }

        public void UpdateChecklistResults(List<ChecklistResult> results, long itemID)
        {
        }

        public IEnumerable<CaptureField> GetCaptureFields(int count)
        {
            return Context.CaptureFields.Where(item => item.IsCancelled == false).OrderBy(item => item.Description).Take(count).ToList();

        }

        public IEnumerable<CaptureField> GetCaptureFields()
        {

            return Context.CaptureFields.Where(item => item.IsCancelled == false).OrderBy(item => item.Description).ToList();
        }

        /// <summary>
        /// With no OrderBy, the database decides the row order.
        /// </summary>
        public IEnumerable<ChecklistTemplateQuestion> GetChecklistTemplateQuestions()
        {
            return Context.ChecklistTemplateQuestions.Where(item => item.IsCancelled == false).ToList();

        }

        /// <summary>
        /// Take runs without a sort, so this query doesn't fix which rows fill the count.
        /// </summary>
        public IEnumerable<ChecklistTemplateQuestion> GetChecklistTemplateQuestions(int count)
        {
            return Context.ChecklistTemplateQuestions.Where(item => item.IsCancelled == false).Take(count).ToList();

        }



    }
}
