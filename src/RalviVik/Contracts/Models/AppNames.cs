/*
 * Identifier, name and description of one registered app.
 */
namespace RalviVik.Contracts.Models
{
    public class AppNames
    {
        public int AppID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
