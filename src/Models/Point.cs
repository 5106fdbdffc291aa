/*
 * Maps one entry of a workstation group's points array, carrying display, colour, limit, animation
 * and addressing data. WorkstationGroupParser.GetPoints reads only BACnetPoint and RCPPoint from
 * it and picks one name per point. JsonProperty attributes bind JSON keys that are not valid C#
 * identifiers, such as digital/analog or x-pos, and map the mixed snake_case and prefixed keys
 * onto Pascal-case properties.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DescriptorsCoreFramework.Models
{
    public class Point
    {
        /// <summary>
        /// RCP addressing fields; the numeric ones are non-nullable, so an absent key leaves them
        /// zero and they cannot tell a missing value apart from zero.
        /// </summary>
        [JsonProperty("RCP_array_index")]
        public uint RCPArrayIndex { get; set; }
        [JsonProperty("RCP_datatype")]
        public int RCPDatatype { get; set; }
        [JsonProperty("RCP_generic_point_name")]
        public bool RCPGenericPointName { get; set; }
        [JsonProperty("RCP_instance")]
        public uint RCPInstance { get; set; }
        [JsonProperty("RCP_panel")]
        public uint RCPPanel { get; set; }
        /// <summary>
        /// Fallback name for GetPoints when BACnetPoint is empty or rejected; GetPoints rewrites
        /// this property in place, turning -A and -B into A and B.
        /// </summary>
        [JsonProperty("RCP_point")]
        public string RCPPoint { get; set; }
        [JsonProperty("RCP_subpanel")]
        public uint RCPSubpanel { get; set; }
        /// <summary>
        /// Nullable, unlike the RCP numbers, so null here means the key was absent or null rather
        /// than zero.
        /// </summary>
        [JsonProperty("BACnet_device")]
        public uint? BACnetDevice { get; set; }
        [JsonProperty("BACnet_instance")]
        public uint? BACnetInstance { get; set; }
        [JsonProperty("Sub_B")]
        public bool SubB { get; set; }
        [JsonProperty("decimal_points")]
        public uint DecimalPoints { get; set; }
        [JsonProperty("external_file")]
        public string ExternalFile { get; set; }
        [JsonProperty("decom")]
        public string Decom { get; set; }
        /// <summary>
        /// The key contains a slash, so it can only be bound through the JsonProperty name.
        /// </summary>
        [JsonProperty("digital/analog")]
        public string DigitalAnalog { get; set; }
        [JsonProperty("display_text")]
        public string DisplayText { get; set; }
        [JsonProperty("display_type")]
        public string DisplayType { get; set; }
        [JsonProperty("keyword_instance")]
        public uint? KeywordInstance { get; set; }
        [JsonProperty("enable_limits")]
        public bool EnableLimits { get; set; }
        /// <summary>
        /// Nested object; null when the key is absent.
        /// </summary>
        [JsonProperty("equipment_data")]
        public EquipmentData EquipmentData { get; set; }
        [JsonProperty("extended_RCP")]
        public bool ExtendedRCP { get; set; }
        [JsonProperty("font_size")]
        public uint FontSize { get; set; }
        [JsonProperty("format")]
        public bool Format { get; set; }
        [JsonProperty("gel_filename")]
        public string GelFilename { get; set; }
        [JsonProperty("gel_index")]
        public int GelIndex { get; set; }
        [JsonProperty("gel_type")]
        public string GelType { get; set; }
        [JsonProperty("height")]
        public uint Height { get; set; }
        [JsonProperty("hyperlink")]
        public string Hyperlink { get; set; }
        /// <summary>
        /// Limits are doubles; nothing in this class checks that LowLimit is below HighLimit.
        /// </summary>
        [JsonProperty("high_limit")]
        public double HighLimit { get; set; }
        /// <summary>
        /// Nested pad object with its own enabled and enable_limits keys, which are separate from
        /// this point's Enabled and EnableLimits.
        /// </summary>
        [JsonProperty("landing_pad")]
        public LandingPad LandingPad { get; set; }
        [JsonProperty("lock_aspect_ratio")]
        public bool LockAspectRatio { get; set; }
        [JsonProperty("low_limit")]
        public double LowLimit { get; set; }
        [JsonProperty("msbpanel")]
        public uint Msbpanel { get; set; }
        [JsonProperty("nameform_number")]
        public uint NameformNumber { get; set; }
        [JsonProperty("nameform_panel")]
        public uint NameformPanel { get; set; }
        [JsonProperty("nameform_type")]
        public uint NameformType { get; set; }
        [JsonProperty("normal_colour")]
        public uint NormalColour { get; set; }
        [JsonProperty("off_low_colour")]
        public uint OffLowColour { get; set; }
        [JsonProperty("old_keyword_ref")]
        public int OldKeywordRef { get; set; }
        [JsonProperty("on_high_colour")]
        public uint OnHighColour { get; set; }
        [JsonProperty("parent_reference")]
        public bool ParentReference { get; set; }
        [JsonProperty("relative_height")]
        public double RelativeHeight { get; set; }
        [JsonProperty("relative_width")]
        public double RelativeWidth { get; set; }
        /// <summary>
        /// A list of ints, unlike the uint colour fields above, so negative entries fit here.
        /// </summary>
        [JsonProperty("replace_colour")]
        public List<int> ReplaceColour { get; set; }
        [JsonProperty("reservedfont0")]
        public uint Reservedfont0 { get; set; }
        [JsonProperty("BACnet_array_index")]
        public uint? BACnetArrayIndex { get; set; }
        [JsonProperty("role")]
        public string Role { get; set; }
        [JsonProperty("BACnet_object_type")]
        public uint? BACnetObjectType { get; set; }
        /// <summary>
        /// First-choice name for GetPoints: taken if it holds a colon or none of GRP, MTLS and
        /// STLS.
        /// </summary>
        [JsonProperty("BACnet_point")]
        public string BACnetPoint { get; set; }
        [JsonProperty("BACnet_property")]
        public uint? BACnetProperty { get; set; }
        /// <summary>
        /// bool? so an absent value and false stay distinguishable.
        /// </summary>
        [JsonProperty("BACnet_use_generic_dev")]
        public bool? BACnetUseGenericDev { get; set; }
        [JsonProperty("secondary_link")]
        public string SecondaryLink { get; set; }
        [JsonProperty("security")]
        public int Security { get; set; }
        [JsonProperty("show_animation_units")]
        public bool ShowAnimationUnits { get; set; }
        [JsonProperty("show_status")]
        public bool ShowStatus { get; set; }
        [JsonProperty("units")]
        public uint Units { get; set; }
        [JsonProperty("use_high_limit")]
        public bool UseHighLimit { get; set; }
        [JsonProperty("version")]
        public uint Version { get; set; }
        [JsonProperty("width")]
        public uint Width { get; set; }
        /// <summary>
        /// Positions differ in type: x-pos and the relative values are doubles, while y-pos and
        /// z-pos are ints.
        /// </summary>
        [JsonProperty("x-pos")]
        public double XPos { get; set; }
        [JsonProperty("x-relative")]
        public double XRelative { get; set; }
        [JsonProperty("y-pos")]
        public int YPos { get; set; }
        [JsonProperty("y-relative")]
        public double YRelative { get; set; }
        [JsonProperty("z-pos")]
        public int ZPos { get; set; }
        /// <summary>
        /// Group element fields: the display names form a list of strings, while elements, links,
        /// locations and purpose are each a single string.
        /// </summary>
        [JsonProperty("GroupElements")]
        public string GroupElements { get; set; }
        [JsonProperty("GroupElementsDisplayNames")]
        public List<string> GroupElementsDisplayNames { get; set; }
        [JsonProperty("GroupElementsLinks")]
        public string GroupElementsLinks { get; set; }
        [JsonProperty("GroupElementsLocations")]
        public string GroupElementsLocations { get; set; }
        [JsonProperty("GroupElementsPurpose")]
        public string GroupElementsPurpose { get; set; }
        /// <summary>
        /// From here to use_array_index every scalar is nullable, so each can be absent; Enabled is
        /// bool? here but bool on LandingPad.
        /// </summary>
        [JsonProperty("COV_subscribed")]
        public bool? COVSubscribed { get; set; }
        [JsonProperty("enabled")]
        public bool? Enabled { get; set; }
        [JsonProperty("frequency")]
        public uint? Frequency { get; set; }
        [JsonProperty("multipoint_reference")]
        public string MultipointReference { get; set; }
        [JsonProperty("network")]
        public bool? Network { get; set; }
        [JsonProperty("powerup")]
        public bool? Powerup { get; set; }
        [JsonProperty("service")]
        public uint? Service { get; set; }
        [JsonProperty("status")]
        public uint? Status { get; set; }
        [JsonProperty("use_array_index")]
        public bool? UseArrayIndex { get; set; }
        [JsonProperty("MP_GEL_Animation_Type")]
        public string MPGELAnimationType { get; set; }
        /// <summary>
        /// Animation entries and their index; AnimationIndex is nullable and nothing in this class
        /// ties it to the list's length.
        /// </summary>
        [JsonProperty("animation")]
        public List<Animation> Animation { get; set; }
        [JsonProperty("animation_index")]
        public uint? AnimationIndex { get; set; }
        /// <summary>
        /// Nested attribute groups, each holding its own list of string-valued attributes.
        /// </summary>
        [JsonProperty("custom_attributes")]
        public CustomAttributes CustomAttributes { get; set; }
    }
}
