/*
 * User account and purchase records: UserData owns a list of UserPurchaseData rows, and each row
 * ties a user to an app feature described by AppFeatureData.
 */
using System;
using System.Collections.Generic;

namespace RalviVik.Contracts.Models.ConsumerUser
{
    public class AppFeatureData
    {
        public uint AppFeatureID { get; set; }
        public int AppID { get; set; }
        public string FeatureName { get; set; }
        public string Description { get; set; }
    }

    public class UserData
    {
        public int UserID { get; set; }
        public string UserName { get; set; }
        public int AppID { get; set; }
        public string Password { get; set; }
        public DateTime? DateCreated { get; set; }
        public List<UserPurchaseData> AppFeaturePurchases { get; set; }
    }

    public class UserPurchaseData
    {
        public int UserPurchaseID { get; set; }
        /// <summary>
        /// AppID and Purchased are nullable, so a purchase row may carry neither; check HasValue
        /// before using them.
        /// </summary>
        public int? AppID { get; set; }
        public int AppFeatureID { get; set; }
        public ulong? Purchased { get; set; }
        public string MetaJSON { get; set; }
        public int UserID { get; set; }
    }
}
