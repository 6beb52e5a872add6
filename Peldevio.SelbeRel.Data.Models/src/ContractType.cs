/*
 * A lookup row for contract type, holding a description and a cancelled flag.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    public partial class ContractType
    {
        public short ContractTypeID { get; set; }
        public string Description { get; set; }
        public bool IsCancelled { get; set; }
    }
}
