/*
 * Maps one animation entry of a point's JSON, binding its snake_case keys to Pascal-case
 * properties through JsonProperty names.
 */
using Newtonsoft.Json;

namespace DescriptorsCoreFramework.Models
{
    public class Animation
    {
        [JsonProperty("external_file_0")]
        public string ExternalFile0 { get; set; }
        [JsonProperty("external_file_1")]
        public string ExternalFile1 { get; set; }
        [JsonProperty("filename")]
        public string Filename { get; set; }
        [JsonProperty("index")]
        public int Index { get; set; }
    }
}
