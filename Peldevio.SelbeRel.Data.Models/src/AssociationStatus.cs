/*
 * A lookup row for association status, with a title and a cancelled flag, plus the associations in
 * that status.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System.Collections.Generic;
    
    public partial class AssociationStatus
    {
        public AssociationStatus()
        {
            // Starts empty so the collection is never null on a new status.
            this.Associations = new HashSet<Associations>();
        }
    
        public short AssociationStatusID { get; set; }
        public string Title { get; set; }
        public bool IsCancelled { get; set; }
    
        /// <summary>
        /// Associations.Status is serialized, so skipping this collection stops the serializer
        /// looping.
        /// </summary>
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual ICollection<Associations> Associations { get; set; }
    }
}
