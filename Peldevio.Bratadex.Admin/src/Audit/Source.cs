/*
 * Lookup entity for audit sources; rows with IsCancelled set are left out of the lists
 * BratadexAdminAuditDatabase returns, which are ordered by Name.
 */
namespace Peldevio.Bratadex.Admin.Audit
{
    #region Using Directives

    using System;
    using System.Collections.Generic;

    #endregion

    public partial class Source
    {
        public Source()
        {
            this.Histories = new HashSet<History>();
        }

        public Int16 SourceID { get; set; }
        public String Name { get; set; }
        public Boolean IsCancelled { get; set; }

        public virtual ICollection<History> Histories { get; set; }
    }
}
