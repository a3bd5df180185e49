using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace YouTrackSharp.Generated
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.4.4.0 (Newtonsoft.Json v12.0.0.0)")]
    [Newtonsoft.Json.JsonConverterAttribute(typeof(JsonInheritanceConverter), "$type")]
    [JsonInheritanceAttribute("VcsHostingServer", typeof(VcsHostingServer))]
    [JsonInheritanceAttribute("JenkinsServer", typeof(JenkinsServer))]
    [JsonInheritanceAttribute("GogsServer", typeof(GogsServer))]
    [JsonInheritanceAttribute("GiteaServer", typeof(GiteaServer))]
    [JsonInheritanceAttribute("SpaceServer", typeof(SpaceServer))]
    [JsonInheritanceAttribute("GitHubServer", typeof(GitHubServer))]
    [JsonInheritanceAttribute("GitLabServer", typeof(GitLabServer))]
    [JsonInheritanceAttribute("BitBucketServer", typeof(BitBucketServer))]
    [JsonInheritanceAttribute("BitbucketStandaloneServer", typeof(BitbucketStandaloneServer))]
    [JsonInheritanceAttribute("UpsourceServer", typeof(UpsourceServer))]
    [JsonInheritanceAttribute("TeamcityServer", typeof(TeamcityServer))]
    public class VcsServer
    {
        [Newtonsoft.Json.JsonProperty("id", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Id { get; set; }

        [Newtonsoft.Json.JsonProperty("url", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Url { get; set; }

        [Newtonsoft.Json.JsonExtensionData]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
