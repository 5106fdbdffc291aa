/*
 * Root object of one workstation group JSON file, deserialized by WorkstationGroupParser; its
 * points list feeds GetPoints, and a null list yields no points.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DescriptorsCoreFramework.Models
{
    public class WorkstationGroup
    {
        [JsonProperty("GUID")]
        public string GUID { get; set; }
        [JsonProperty("background_height")]
        public uint BackgroundHeight { get; set; }
        [JsonProperty("background_image")]
        public string BackgroundImage { get; set; }
        [JsonProperty("background_width")]
        public uint BackgroundWidth { get; set; }
        [JsonProperty("flash_dependent")]
        public bool FlashDependent { get; set; }
        [JsonProperty("hash")]
        public string Hash { get; set; }
        [JsonProperty("points")]
        public List<Point> Points { get; set; }
        /// <summary>
        /// Version is a double here, while each Point's version is a uint.
        /// </summary>
        [JsonProperty("version")]
        public double Version { get; set; }
    }
}
