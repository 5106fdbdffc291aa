/*
 * Wraps a point's custom_attributes object, whose attribute_group key lists the attribute groups.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DescriptorsCoreFramework.Models
{
    public class CustomAttributes
    {
        [JsonProperty("attribute_group")]
        public List<AttributeGroup> AttributeGroup { get; set; }
    }
}
