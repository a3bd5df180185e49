using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace YouTrackSharp.Generated
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.4.4.0 (Newtonsoft.Json v12.0.0.0)")]
    [Newtonsoft.Json.JsonConverterAttribute(typeof(JsonInheritanceConverter), "$type")]
    [JsonInheritanceAttribute("VcsUnresolvedUser", typeof(VcsUnresolvedUser))]
    [JsonInheritanceAttribute("Me", typeof(Me))]
    public class User
    {
        [Newtonsoft.Json.JsonProperty("id", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Id { get; set; }

        [Newtonsoft.Json.JsonProperty("login", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Login { get; set; }

        [Newtonsoft.Json.JsonProperty("fullName", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FullName { get; set; }

        [Newtonsoft.Json.JsonProperty("email", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Email { get; set; }

        [Newtonsoft.Json.JsonProperty("jabberAccountName", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string JabberAccountName { get; set; }

        [Newtonsoft.Json.JsonProperty("ringId", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RingId { get; set; }

        [Newtonsoft.Json.JsonProperty("guest", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Guest { get; set; }

        [Newtonsoft.Json.JsonProperty("online", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Online { get; set; }

        [Newtonsoft.Json.JsonProperty("banned", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Banned { get; set; }

        [Newtonsoft.Json.JsonProperty("tags", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<IssueTag> Tags { get; set; }

        [Newtonsoft.Json.JsonProperty("savedQueries", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<SavedQuery> SavedQueries { get; set; }

        [Newtonsoft.Json.JsonProperty("avatarUrl", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AvatarUrl { get; set; }

        [Newtonsoft.Json.JsonProperty("profiles", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public UserProfiles Profiles { get; set; }

        [Newtonsoft.Json.JsonExtensionData]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
