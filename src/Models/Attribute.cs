/*
 * Maps one custom attribute entry; all six fields are strings, including values, so any typing or
 * splitting of them is left to the reader.
 */
using Newtonsoft.Json;

namespace DescriptorsCoreFramework.Models
{
    public class Attribute
    {
        [JsonProperty("description")]
        public string Description { get; set; }
        [JsonProperty("title")]
        public string Title { get; set; }
        [JsonProperty("type")]
        public string Type { get; set; }
        [JsonProperty("value")]
        public string Value { get; set; }
        [JsonProperty("values")]
        public string Values { get; set; }
        [JsonProperty("variable")]
        public string Variable { get; set; }
    }
}
