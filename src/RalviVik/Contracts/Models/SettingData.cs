/*
 * A setting stored as a string key and a string value.
 */
namespace RalviVik.Contracts.Models
{
    public class SettingData
    {
        public SettingData() { }
        public string SettingID { get; set; }
        public string Value { get; set; }
    }
}
