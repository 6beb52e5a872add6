/*
 * Row shape for Pr_PerformanceStatisticsGet. The nullable members let columns that come back as
 * NULL load without errors.
 */
namespace Peldevio.Bratadex.Services.Performance.Entities
{
    using System;
    
    public class Pr_PerformanceStatisticsGet_Result
    {
        public string KnownAs { get; set; }
        public Nullable<int> Year { get; set; }
        public Nullable<int> Month { get; set; }
        public Nullable<int> Day { get; set; }
        public string Measure { get; set; }
        public Nullable<long> Total { get; set; }
    }
}
