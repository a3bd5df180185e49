/*
 * Checks JSON handling of the generated YouTrack models. On reading, the "$type" member picks each
 * subclass and unknown members land in AdditionalProperties. On writing, "$type" is emitted and
 * members never set are left out.
 */
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;
using YouTrackSharp.Generated;

namespace Backend.Tests
{
    public class YouTrackJsonTests
    {
        /// <summary>
        /// "branch" has no property on VcsChange, so it ends up in AdditionalProperties rather than
        /// being dropped.
        /// </summary>
        const string Change = @"{
            ""$type"": ""VcsChange"", ""id"": ""42"", ""date"": 1700000000000, ""text"": ""Fix"", ""branch"": ""main"",
            ""author"": { ""$type"": ""VcsUnresolvedUser"", ""id"": ""u1"", ""login"": ""jdoe"", ""name"": ""J. Doe"" },
            ""processors"": [
                { ""$type"": ""VcsHostingChangesProcessor"", ""id"": ""p1"", ""path"": ""org/repo"",
                  ""server"": { ""$type"": ""VcsHostingServer"", ""id"": ""s1"", ""url"": ""https://git.test"" } },
                { ""$type"": ""UpsourceChangesProcessor"", ""id"": ""p2"",
                  ""server"": { ""$type"": ""UpsourceServer"", ""id"": ""s2"", ""url"": ""https://upsource.test"" } }
            ]
        }";

        [Fact]
        public void ReadsSubclassesNamedByType()
        {
            var change = JsonConvert.DeserializeObject<VcsChange>(Change);

            Assert.Equal("42", change.Id);
            Assert.Equal(1700000000000L, change.Date);
            // Assert.IsType fails unless the converter built exactly the class named by the nested
            // "$type".
            var author = Assert.IsType<VcsUnresolvedUser>(change.Author);
            Assert.Equal("jdoe", author.Login);
            Assert.Equal("J. Doe", author.Name);
            var processors = change.Processors.ToList();
            var hosting = Assert.IsType<VcsHostingChangesProcessor>(processors[0]);
            Assert.Equal("org/repo", hosting.Path);
            Assert.Equal("https://git.test", hosting.Server.Url);
            var upsource = Assert.IsType<UpsourceChangesProcessor>(processors[1]);
            Assert.Equal("https://upsource.test", upsource.Server.Url);
            Assert.Equal("main", change.AdditionalProperties["branch"]);
        }

        [Fact]
        public void ReadsMeAsUser()
        {
            // Deserializing as the base User still yields a Me, because "$type" picks the
            // subclass.
            var user = JsonConvert.DeserializeObject<User>(@"{ ""$type"": ""Me"", ""login"": ""root"" }");

            Assert.Equal("root", Assert.IsType<Me>(user).Login);
        }

        [Fact]
        public void WritesTypeAndLeavesUnsetMembersOut()
        {
            // Only Id and Author are set, so every other member should be absent from the output.
            var change = new VcsChange { Id = "7", Author = new Me { Login = "root" } };

            var json = JObject.Parse(JsonConvert.SerializeObject(change));

            Assert.Equal("VcsChange", (string)json["$type"]);
            Assert.Equal("Me", (string)json["author"]["$type"]);
            Assert.Equal("root", (string)json["author"]["login"]);
            // Absent rather than present with a null value: unset members are not written at all.
            Assert.Null(json["text"]);
            Assert.Null(json["author"]["email"]);
        }
    }
}
