/*
 * Declares the service entities: a Service points to one PollFrequency and holds collections of
 * ServiceSettings and ServiceTraces, each linked back to it by ServiceID. ScriptIgnore attributes
 * sit on each back-reference. As a result, JavaScriptSerializer can write a Service with its
 * PollFrequency and traces without looping back through PollFrequency.Services or
 * ServiceTrace.Service.
 */
namespace Peldevio.Bratadex.Admin.Svc
{
    using System;
    using System.Collections.Generic;
    
    
    public partial class PollFrequency
    {
        public PollFrequency()
        {
            this.Services = new HashSet<Service>();
        }
    
        public short PollFrequencyID { get; set; }
        public string Title { get; set; }
        [System.Web.Script.Serialization.ScriptIgnore]
        internal virtual ICollection<Service> Services { get; set; }
    }
    
    public partial class Service
    {
        public Service()
        {
            this.ServiceSettings = new HashSet<ServiceSetting>();
            this.ServiceTraces = new HashSet<ServiceTrace>();
        }
    
        public int ServiceID { get; set; }
        public string ServiceName { get; set; }
        public string ServiceTypeName { get; set; }
        public short PollFrequencyID { get; set; }
        public string PollTime { get; set; }
        public Nullable<System.DateTime> LastRunDate { get; set; }
        public bool IsCancelled { get; set; }
        public long CreatedByID { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public long UpdatedByID { get; set; }
        public System.DateTime UpdatedDate { get; set; }
    
        public virtual PollFrequency PollFrequency { get; set; }
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual ICollection<ServiceSetting> ServiceSettings { get; set; }
        public virtual ICollection<ServiceTrace> ServiceTraces { get; set; }
    }
    
    public partial class ServiceSetting
    {
        public int ServiceSettingID { get; set; }
        public int ServiceID { get; set; }
        public string SettingKey { get; set; }
        public string SettingValue { get; set; }
    
        [System.Web.Script.Serialization.ScriptIgnore]
        internal virtual Service Service { get; set; }
    }
    
    public partial class ServiceTrace
    {
        public long ServiceTraceID { get; set; }
        public int ServiceID { get; set; }
        public System.DateTime RunDate { get; set; }
        public string TraceInfo { get; set; }
    
        [System.Web.Script.Serialization.ScriptIgnore]
        internal virtual Service Service { get; set; }
    }
}
