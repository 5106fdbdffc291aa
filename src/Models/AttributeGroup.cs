/*
 * Names a group of custom attributes; its attribute key holds the list of entries.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DescriptorsCoreFramework.Models
{
    public class AttributeGroup
    {
        [JsonProperty("attribute")]
        public List<Attribute> Attribute { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
    }
}
