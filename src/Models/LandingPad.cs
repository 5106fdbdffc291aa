/*
 * Maps a point's landing_pad object: alignment, border, colours, corner radius, size, padding,
 * image and limit flags. Most sizes and colours are unsigned, while border weight, corner radius
 * and padding are signed ints.
 */
using Newtonsoft.Json;

namespace DescriptorsCoreFramework.Models
{
    public class LandingPad
    {
        [JsonProperty("align_h")]
        public uint AlignH { get; set; }
        [JsonProperty("align_v")]
        public uint AlignV { get; set; }
        [JsonProperty("border")]
        public bool Border { get; set; }
        [JsonProperty("border_style")]
        public uint BorderStyle { get; set; }
        [JsonProperty("border_weight")]
        public int BorderWeight { get; set; }
        /// <summary>
        /// The four colour fields are uint, so a colour given as a negative JSON number cannot be
        /// stored in them.
        /// </summary>
        [JsonProperty("colour")]
        public uint Colour { get; set; }
        [JsonProperty("colour_border")]
        public uint ColourBorder { get; set; }
        [JsonProperty("colour_high")]
        public uint ColourHigh { get; set; }
        [JsonProperty("colour_low")]
        public uint ColourLow { get; set; }
        [JsonProperty("corner_radius")]
        public int CornerRadius { get; set; }
        [JsonProperty("enable_limits")]
        public bool EnableLimits { get; set; }
        [JsonProperty("enabled")]
        public bool Enabled { get; set; }
        [JsonProperty("height")]
        public uint Height { get; set; }
        /// <summary>
        /// Icons stays an untyped object, so its JSON shape is not checked when the pad is read.
        /// </summary>
        [JsonProperty("icons")]
        public object Icons { get; set; }
        [JsonProperty("image")]
        public string Image { get; set; }
        [JsonProperty("padding_h")]
        public int PaddingH { get; set; }
        [JsonProperty("padding_v")]
        public int PaddingV { get; set; }
        [JsonProperty("width")]
        public uint Width { get; set; }
    }
}
