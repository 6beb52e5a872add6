/*
 * Declares the entity classes that the system context maps, plus the row shape returned by
 * Pr_GetSchemaColumns. SmsSetting points to one SmsDeliveryMethod. That delivery method keeps an
 * internal collection of its settings, which its constructor starts as an empty HashSet so the
 * collection is not null after loading.
 */
namespace Peldevio.Bratadex.Admin.Sys
{
    using System;
    using System.Collections.Generic;
    
    
    public partial class AuthType
    {
        public short AuthTypeID { get; set; }
        public string Title { get; set; }
    }
    
    public partial class Entity
    {
        public int EntityID { get; set; }
        public string EntityName { get; set; }
        public string EntityTableName { get; set; }
        public string EntityKey { get; set; }
        public string EntityViewName { get; set; }
        public string FolderPrefix { get; set; }
        /// <summary>
        /// GetEntities and GetEntities(count) return only rows whose IsCancelled is false.
        /// </summary>
        public bool IsCancelled { get; set; }
    }
    
    public partial class MailSetting
    {
        /// <summary>
        /// MailSettingID is a byte, so IDs range from 0 to 255; SmsSettingID uses the same type.
        /// </summary>
        public byte MailSettingID { get; set; }
        public string Host { get; set; }
        public int Port { get; set; }
        public bool UseDefaultCredentials { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string Domain { get; set; }
        public bool EnableSSL { get; set; }
    }
    
    public partial class Pr_GetSchemaColumns_Result
    {
        public string ColumnName { get; set; }
        public string DataType { get; set; }
        /// <summary>
        /// Nullable and MaxLength are both nullable, so a schema row with no value in either column
        /// still maps without error.
        /// </summary>
        public Nullable<bool> Nullable { get; set; }
        public Nullable<short> MaxLength { get; set; }
    }
    
    public partial class Setting
    {
        public string SettingName { get; set; }
        public string SettingValue { get; set; }
        /// <summary>
        /// Stored only; BratadexAdminSysDatabase has no settings query that filters on it.
        /// </summary>
        public bool IsCancelled { get; set; }
    }
    
    public partial class SmsDeliveryMethod
    {
        public SmsDeliveryMethod()
        {
            this.SmsSettings = new HashSet<SmsSetting>();
        }
    
        public short SmsDeliveryMethodID { get; set; }
        public string Title { get; set; }
    
        internal virtual ICollection<SmsSetting> SmsSettings { get; set; }
    }
    
    public partial class SmsSetting
    {
        public byte SmsSettingID { get; set; }
        public short SmsDeliveryMethodID { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string UserRef { get; set; }
    
        public virtual SmsDeliveryMethod SmsDeliveryMethod { get; set; }
    }
}
