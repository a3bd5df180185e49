using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace YouTrackSharp.Generated
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.4.4.0 (Newtonsoft.Json v12.0.0.0)")]
    [Newtonsoft.Json.JsonConverterAttribute(typeof(JsonInheritanceConverter), "$type")]
    [JsonInheritanceAttribute("UserCustomFieldDefaults", typeof(UserCustomFieldDefaults))]
    public class CustomFieldDefaults
    {
        [Newtonsoft.Json.JsonExtensionData]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
