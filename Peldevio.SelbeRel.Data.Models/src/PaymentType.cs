/*
 * Lookup row of a payment description and a cancellation flag. Its receipt details collection
 * starts as an empty HashSet and is ignored in JSON.
 */
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace Peldevio.SelbeRel.Data.Models
{
    public partial class PaymentType
    {
        public PaymentType()
        {
            this.ReceiptDetails = new HashSet<ReceiptDetail>();
        }

        public short PaymentTypeID { get; set; }
        public string Description { get; set; }
        public bool IsCancelled { get; set; }

        [ScriptIgnore()]
        public virtual ICollection<ReceiptDetail> ReceiptDetails { get; set; }
    }
}
