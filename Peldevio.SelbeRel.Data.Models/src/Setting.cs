/*
 * A named setting kept as a text name and a text value, with a cancelled flag.
 */
namespace Peldevio.SelbeRel.Data.Models
{
    public partial class Setting
    {
        public string SettingName { get; set; }
        public string SettingValue { get; set; }
        public bool IsCancelled { get; set; }
    }
}
