/*
 * Query type lookup. GetQueryTypes skips cancelled rows and can cap the count.
 */
namespace Peldevio.Bratadex.Admin.Crm
{
    using System.Collections.Generic;
    
    public partial class QueryType
    {
        public QueryType()
        {
            this.Queries = new HashSet<Query>();
        }
    
        public short QueryTypeID { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Default roles for assignment and escalation, held as short keys like
        /// Query.AssignedToUserRoleID; MessageTemplateID is an int like MessageTemplate's key.
        /// </summary>
        public short DefaultAssignedToUserRoleID { get; set; }
        public short DefaultEscalatedToUserRoleID { get; set; }
        public int MessageTemplateID { get; set; }
        public string CustomPostScript { get; set; }
        public bool IsCancelled { get; set; }
    
        public virtual ICollection<Query> Queries { get; set; }
    }
}
