/*
 * Tests the contract models with Json.NET. Each test either feeds hand-written JSON straight into
 * a model type, or serializes an instance and reads it back, then asserts selected fields. The
 * tests share no state, so each one runs on its own.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using RalviVik.Contracts.Models;
using RalviVik.Contracts.Models.ConsumerUser;
using RalviVik.Contracts.Models.ExternalAPIs;
using RalviVik.Contracts.Models.S3;
using Xunit;

namespace Backend.Tests
{
    public class ContractsTests
    {
        [Fact]
        public void ReadsMapQuestGeocodingReply()
        {
            // The nested sample reply fills info, options and results, so every level of the model
            // tree must bind by property name.
            var reply = JsonConvert.DeserializeObject<GeocodingResponse>(@"{
                ""info"": { ""statuscode"": 0, ""copyright"": { ""text"": ""(c) MapQuest"", ""imageUrl"": ""http://x/logo.gif"", ""imageAltText"": ""logo"" }, ""messages"": [""note""] },
                ""options"": { ""maxResults"": 1, ""thumbMaps"": true, ""ignoreLatLngInput"": false },
                ""results"": [ { ""providedLocation"": { ""location"": ""Denver, CO"" },
                    ""locations"": [ { ""street"": ""1 Main St"", ""adminArea5"": ""Denver"", ""adminArea3"": ""CO"", ""adminArea1"": ""US"",
                        ""postalCode"": ""80202"", ""geocodeQuality"": ""ADDRESS"",
                        ""latLng"": { ""lat"": 39.7, ""lng"": -104.9 }, ""displayLatLng"": { ""lat"": 39.8, ""lng"": -104.8 } } ] } ]
            }");
            Assert.Equal("(c) MapQuest", reply.info.copyright.text);
            // ToString turns the first message element into text before the comparison.
            Assert.Equal("note", reply.info.messages[0].ToString());
            Assert.Equal(1, reply.options.maxResults);
            Assert.Equal("Denver, CO", reply.results[0].providedLocation.location);
            var location = reply.results[0].locations[0];
            Assert.Equal("Denver", location.adminArea5);
            // The sample gives latLng and displayLatLng different values, so a mix-up between the
            // two would fail here.
            Assert.Equal(-104.9, location.latLng.lng);
            Assert.Equal(39.8, location.displayLatLng.lat);
        }

        [Fact]
        public void ReadsDarkSkyForecastBlocks()
        {
            // Each forecast block type is parsed alone from a minimal object. Fields left out of
            // the JSON are not checked.
            var hourly = JsonConvert.DeserializeObject<Hourly>(
                "{\"summary\":\"Rain\",\"icon\":\"rain\",\"data\":[{\"time\":1700000000,\"summary\":\"Drizzle\",\"temperature\":12.5,\"apparentTemperature\":11.0,\"humidity\":0.8,\"windSpeed\":3.2,\"precipProbability\":0.6}]}");
            Assert.Equal("Drizzle", hourly.data[0].summary);
            Assert.Equal(11.0, hourly.data[0].apparentTemperature);

            var daily = JsonConvert.DeserializeObject<Daily>(
                "{\"summary\":\"Mild\",\"data\":[{\"time\":1700000000,\"icon\":\"clear-day\",\"sunriseTime\":1700020000,\"sunsetTime\":1700050000,\"temperatureMin\":4.5,\"temperatureMax\":15.5}]}");
            Assert.Equal("clear-day", daily.data[0].icon);
            Assert.Equal(15.5, daily.data[0].temperatureMax);

            var minutely = JsonConvert.DeserializeObject<Minutely>("{\"data\":[{\"time\":1,\"precipIntensity\":0.2}]}");
            Assert.Equal(0.2, minutely.data[0].precipIntensity);

            var flags = JsonConvert.DeserializeObject<Flags>("{\"sources\":[\"isd\"],\"units\":\"si\"}");
            Assert.Equal("si", flags.units);

            var alert = JsonConvert.DeserializeObject<Alert>(
                "{\"title\":\"Flood\",\"regions\":[\"North\"],\"uri\":\"https://example.org/a\",\"expires\":1700090000}");
            Assert.Equal("Flood", alert.title);
            // The uri text must bind as a Uri, so it is compared against a constructed Uri.
            Assert.Equal(new Uri("https://example.org/a"), alert.uri);
        }

        [Fact]
        public void ExchangesUserComboData()
        {
            var combo = new UserComboData
            {
                User = new UserData
                {
                    UserID = 7,
                    UserName = "ana",
                    AppFeaturePurchases = new List<UserPurchaseData> { new UserPurchaseData { AppFeatureID = 3, Purchased = 1 } }
                },
                AppData = new AppDataData { AppID = 2, JSONObj = "{\"a\":1}" }
            };
            // Serializing and then deserializing the graph checks that the nested lists and the
            // embedded JSON text survive unchanged.
            var read = JsonConvert.DeserializeObject<UserComboData>(JsonConvert.SerializeObject(combo));
            Assert.Equal("ana", read.User.UserName);
            Assert.Equal(3, read.User.AppFeaturePurchases[0].AppFeatureID);
            // Purchased is compared as an unsigned long, hence the UL suffix.
            Assert.Equal(1UL, read.User.AppFeaturePurchases[0].Purchased);
            // JSONObj is an ordinary string, so its quotes are escaped in transit and must come
            // back verbatim.
            Assert.Equal("{\"a\":1}", read.AppData.JSONObj);
            // LastUpdate was never set, and the round trip must leave it null.
            Assert.Null(read.AppData.LastUpdate);
        }

        [Fact]
        public void AnalyticsPointIsReadThroughItsConstructorAndKeepsStoredTimeStamp()
        {
            // Passes only if the TimeStamp parsed from the JSON is still the value on the object
            // once deserialization ends.
            var point = JsonConvert.DeserializeObject<AnalyticsPoint>(
                "{\"TimeStamp\":\"2020-01-02T03:04:05\",\"PageName\":\"Home\",\"FromPage\":\"Login\",\"MetaData\":[\"x\"]}");
            Assert.Equal(new DateTime(2020, 1, 2, 3, 4, 5), point.TimeStamp);
            Assert.Equal("Login", point.FromPage);
            // MetaData must come back as a sequence equal to the one-element array.
            Assert.Equal(new[] { "x" }, point.MetaData);
        }

        [Fact]
        public void ExchangesFileTransferAndS3JobRecords()
        {
            var binary = new BinaryFiletransferData { FileTransferID = 4, FileName = "a.bin", File = new byte[] { 1, 2, 3 } };
            // Json.NET writes a byte array as a base64 string, so reading it into the text-based
            // FiletransferData gives "AQID" for bytes 1, 2, 3.
            var text = JsonConvert.DeserializeObject<FiletransferData>(JsonConvert.SerializeObject(binary));
            Assert.Equal("AQID", text.File);

            // Going the other way, the base64 text is decoded back into the original bytes, and
            // FileTransferID carries over as well.
            var back = JsonConvert.DeserializeObject<BinaryFiletransferData>(JsonConvert.SerializeObject(text));
            Assert.Equal(new byte[] { 1, 2, 3 }, back.File);
            Assert.Equal(4, back.FileTransferID);

            var job = JsonConvert.DeserializeObject<S3JobData>(
                "{\"JobID\":9,\"Finished\":1,\"Files\":[{\"FileID\":2,\"JobID\":9,\"ServerFulldPath\":\"jobs/9/a.bin\",\"Size\":3}]}");
            // Finished holds the raw number 1 from the JSON, which must equal the Finished status
            // cast to sbyte.
            Assert.Equal((sbyte)FinishedStatus.Finished, job.Finished);
            // ServerFulldPath is matched by the exact spelling of its JSON key.
            Assert.Equal("jobs/9/a.bin", job.Files[0].ServerFulldPath);
        }
    }
}
