/*
 * Maps a point's equipment_data object: an increment, minimum and maximum as doubles, an integer
 * decimal_time and an edit_in_group flag.
 */
using Newtonsoft.Json;

namespace DescriptorsCoreFramework.Models
{
    public class EquipmentData
    {
        [JsonProperty("decimal_time")]
        public int DecimalTime { get; set; }
        [JsonProperty("edit_in_group")]
        public bool EditInGroup { get; set; }
        [JsonProperty("increment")]
        public double Increment { get; set; }
        [JsonProperty("maximum_value")]
        public double MaximumValue { get; set; }
        [JsonProperty("minimum_value")]
        public double MinimumValue { get; set; }
    }
}
