/*
 * Audit action row with a short key, a name and a cancel flag. Histories starts as an empty
 * HashSet, so new objects begin non-null.
 */
namespace Peldevio.Bratadex.Admin.Audit
{
	using System.Collections.Generic;
	using System;

	public partial class Action 
	{
        #region Data structures
        public Action()
        {            
            this.Histories = new HashSet<History>();
        }

        public short ActionID { get; set; }
        
        public string Name { get; set; }
        
        public bool IsCancelled { get; set; }
        
        public virtual ICollection<History> Histories { get; set; }
        #endregion
    }
}
