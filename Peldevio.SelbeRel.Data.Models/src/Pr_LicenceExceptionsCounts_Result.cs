/*
 * Holds one description with a nullable count, where null differs from zero.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    using System;
    
    public partial class Pr_LicenceExceptionsCounts_Result
    {
        public string Description { get; set; }
        public Nullable<int> Total { get; set; }
    }
}
