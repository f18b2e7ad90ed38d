/*
 * Compile-time settings shared across the service: mail credentials and port, MapQuest geocoding
 * and Dark Sky base addresses and keys, integer codes for request methods, push-messaging keys,
 * and cloud storage names.
 */
namespace RalviVik.Contracts
{
    public static class Constants
    {
        public const string EmailUser = "YOUR_EMAIL_USER";
        public const string EmailPassword = "YOUR_EMAIL_PASSWORD";
        public const int EmailPort = 587;
        public const string MapQuestAPIGeocodingBaseUrl = "http://www.mapquestapi.com/geocoding/v1/";
        public const string MapQuestAPIGeocodingKey = "YOUR_MAPQUEST_API_KEY";
        public const string DarkSkyAPIGeocodingBaseUrl = "https://api.darksky.net/";
        public const string DarkSkyAPIKey = "YOUR_DARKSKY_API_KEY";
        /// <summary>
        /// Five distinct method codes from 1 to 5; a new code must not reuse an existing number.
        /// </summary>
        public const int MethodGetGeocodes = 1;
        public const int MethodGetForecast = 2;
        public const int MethodGetReverseGeocodes = 3;
        public const int MethodGetForecastMulti = 4;
        public const int MethodGetHistorical = 5;
        public const string FCMServerKey = "YOUR_FCM_SERVER_KEY";
        public const string FCMSenderID = "YOUR_FCM_SENDER_ID";
        public const string FCMServerKeyFT = "YOUR_FCM_SERVER_KEY_FT";
        public const string FCMSenderIDFT = "YOUR_FCM_SENDER_ID_FT";
        
        /// <summary>
        /// These are static fields, not const, so they can be reassigned at run time and are not
        /// copied into callers' compiled code the way const values are.
        /// </summary>
        public static string AWSIdentityPoolID = "YOUR_AWS_IDENTITY_POOL_ID";
        public static string BucketName = "example-photos-bucket";

    }
}
