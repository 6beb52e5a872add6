/*
 * Byte-keyed message type lookup holding the messages of each type.
 */
namespace Peldevio.Bratadex.Admin.Crm
{
    using System.Collections.Generic;
    using System.Web.Script.Serialization;
    
    public partial class MessageType
    {
        public MessageType()
        {
            this.Messages = new HashSet<Message>();
        }
    
        public byte MessageTypeID { get; set; }
        public string Description { get; set; }
    
        /// <summary>
        /// Hidden from JavaScriptSerializer, so serializing a type does not walk back into its
        /// messages.
        /// </summary>
        [ScriptIgnore]
        public virtual ICollection<Message> Messages { get; set; }
    }
}
