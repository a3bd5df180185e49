using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace YouTrackSharp.Generated
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.4.4.0 (Newtonsoft.Json v12.0.0.0)")]
    [Newtonsoft.Json.JsonConverterAttribute(typeof(JsonInheritanceConverter), "$type")]
    public class UserGroup
    {
        [Newtonsoft.Json.JsonProperty("id", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Id { get; set; }

        [Newtonsoft.Json.JsonProperty("name", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonProperty("ringId", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RingId { get; set; }

        [Newtonsoft.Json.JsonProperty("usersCount", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? UsersCount { get; set; }

        [Newtonsoft.Json.JsonProperty("icon", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Icon { get; set; }

        [Newtonsoft.Json.JsonProperty("allUsersGroup", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? AllUsersGroup { get; set; }

        [Newtonsoft.Json.JsonProperty("teamForProject", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Project TeamForProject { get; set; }

        [Newtonsoft.Json.JsonExtensionData]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
