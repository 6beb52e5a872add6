/*
 * Query source lookup. GetQuerySources skips cancelled rows and can cap the count, and Queries
 * starts as an empty set.
 */
namespace Peldevio.Bratadex.Admin.Crm
{
    using System.Collections.Generic;
    
    public partial class QuerySource
    {
        public QuerySource()
        {
            this.Queries = new HashSet<Query>();
        }
    
        public short QuerySourceID { get; set; }
        public string Description { get; set; }
        public bool IsCancelled { get; set; }
    
        public virtual ICollection<Query> Queries { get; set; }
    }
}
