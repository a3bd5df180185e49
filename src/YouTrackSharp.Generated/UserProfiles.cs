using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace YouTrackSharp.Generated
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.4.4.0 (Newtonsoft.Json v12.0.0.0)")]
    [Newtonsoft.Json.JsonConverterAttribute(typeof(JsonInheritanceConverter), "$type")]
    public class UserProfiles
    {
        [Newtonsoft.Json.JsonProperty("id", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Id { get; set; }

        [Newtonsoft.Json.JsonProperty("general", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public GeneralUserProfile General { get; set; }

        [Newtonsoft.Json.JsonProperty("notifications", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public NotificationsUserProfile Notifications { get; set; }

        [Newtonsoft.Json.JsonProperty("timetracking", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public TimeTrackingUserProfile Timetracking { get; set; }

        [Newtonsoft.Json.JsonExtensionData]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
