/*
 * Bundles a UserData account and an AppDataData record in one object.
 */
namespace RalviVik.Contracts.Models
{
    public class UserComboData
    {
        public ConsumerUser.UserData User { get; set; }
        public AppDataData AppData { get; set; }

    }
}
