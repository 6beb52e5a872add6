/*
 * A member status with a title and a cancelled flag, plus the members that have it.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System.Collections.Generic;
    
    
    public partial class VerifiedMemberStatus
    {
        public VerifiedMemberStatus()
        {
            // Starts empty, so the set is never null on a new status and members can be added at
            // once.
            this.Members = new HashSet<VerifiedMember>();
        }
    
        public short MemberStatusID { get; set; }
        public string Title { get; set; }
        public bool IsCancelled { get; set; }
    
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual ICollection<VerifiedMember> Members { get; set; }
    }
}
