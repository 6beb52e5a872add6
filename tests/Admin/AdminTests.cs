/*
 * Checks the admin side of the entities: removing duplicate workflow search rows by instance id,
 * what a user's JSON keeps and drops, and that a new user and a missing id are answered without a
 * database.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using Peldevio.Bratadex.Admin.Integration;
using Peldevio.Bratadex.Admin.Security;
using Xunit;
using Comparer = Peldevio.Bratadex.Admin.Integration.BratadexAdminIntegrationDatabase.SystemWorkflowInstanceSearchRecordComparer;

namespace Peldevio.Tests.Admin
{
    public class AdminTests
    {
        [Fact]
        public void SearchRecordComparerKeepsOneRecordPerWorkflowInstance()
        {
            var rows = new[]
            {
                new SystemWorkflowInstanceSearchRecord { WorkflowInstanceID = 7, ReferenceNumber = "A" },
                new SystemWorkflowInstanceSearchRecord { WorkflowInstanceID = 7, ReferenceNumber = "B" },
                new SystemWorkflowInstanceSearchRecord { WorkflowInstanceID = 9, ReferenceNumber = "C" },
                new SystemWorkflowInstanceSearchRecord { WorkflowInstanceID = null },
                new SystemWorkflowInstanceSearchRecord { WorkflowInstanceID = null },
            };

            // Distinct keeps the first row of each id in input order. A wins over B for id 7, C
            // stands alone, and the two rows without an id count as equal, so one null reference
            // remains.
            var distinct = rows.Distinct(new Comparer()).Select(r => r.ReferenceNumber).ToList();

            Assert.Equal(new[] { "A", "C", null }, distinct);
        }

        [Fact]
        public void UserToJsonWritesRolesAndSettingsButNotIgnoredMembersSecretsOrLoops()
        {
            var user = new User { UserID = 5, KnownAs = "Jana", FingerprintTemplate = new byte[] { 1, 2 },
                PasswordHash = "hash", PasswordSalt = "salt", PasswordAnswerHash = "answer-hash", NewPassword = "secret" };
            var role = new Role { Name = "Clerk", Users = new List<User> { user } };
            user.Roles.Add(role);
            user.UserSettings.Add(new UserSetting { SettingName = "Theme", SettingValue = "Dark", User = user });
            user.UserStatus = new UserStatus();

            var json = JObject.Parse(user.ToJson());

            Assert.Equal("Jana", (string)json["KnownAs"]);
            Assert.Equal("Clerk", (string)json["Roles"][0]["Name"]);
            // The role's user list leads back to the user being written, so that entry is skipped
            // and an empty array remains.
            Assert.Empty((JArray)json["Roles"][0]["Users"]);
            Assert.Equal("Dark", (string)json["UserSettings"][0]["SettingValue"]);
            // A missing property reads as null here, but a property written with a null value
            // would not, so the back reference and the ignored members must be absent altogether.
            Assert.Null(json["UserSettings"][0]["User"]);
            Assert.Null(json["FingerprintTemplate"]);
            Assert.Null(json["UserStatus"]);
            // The substring checks run over the whole JSON text, so no password hash, salt, answer
            // hash or new password may appear anywhere in it.
            Assert.DoesNotContain("hash", user.ToJson());
            Assert.DoesNotContain("salt", user.ToJson());
            Assert.DoesNotContain("secret", user.ToJson());
            Assert.True((bool)json["HasFingerprintTemplate"]);
        }

        [Fact]
        public void NewUserAndMissingIdNeedNoDatabase()
        {
            using (var db = new SecurityDatabase())
            {
                var user = db.GetUser(-1, 5);

                Assert.Equal(-1, user.UserID);
                Assert.Equal(1, user.UserStatusID);
                Assert.Null(db.GetUserByID(null));
            }
        }
    }
}
