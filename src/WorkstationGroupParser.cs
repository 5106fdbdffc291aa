/*
 * Parses one workstation group file at construction and again on Refresh, recording the result in
 * workstationGroup, fileName and isValidJson and swallowing any failure. GetPoints collects one
 * name per parsed point, preferring the BACnet name over the RCP one. IsEnhanced turns the file
 * name into a group key and reads that group's enhanced flag from the shared metadata.
 */
using CrossCuttingServicesLegacy;
using DescriptorsCoreFramework.Models;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DescriptorsCoreFramework
{
    public class WorkstationGroupParser : IWorkstationGroupParser
    {
        private readonly IJsonFileParser jsonFileParser;
        private readonly IWorkstationGroupsMetaDataParser groupsMetaDataProvider;
        private readonly string workstationFileUrl;
        /// <summary>
        /// Substrings that make a BACnet name ineligible unless it also contains a colon.
        /// </summary>
        readonly static HashSet<string> bacnetRestricted = new HashSet<string> { "GRP", "MTLS", "STLS" };
        readonly static HashSet<string> rcpRestricted = new HashSet<string> { "GRP", "TLS", "ASS", "WSS", "PRGS", "0S" };

        private WorkstationGroup workstationGroup;
        private string fileName;
        /// <summary>
        /// True only after a non-null parse; GetPoints and IsEnhanced check it before touching
        /// workstationGroup or fileName.
        /// </summary>
        private bool isValidJson;

        public WorkstationGroupParser(IJsonFileParser jsonFileParser, IWorkstationGroupsMetaDataParser groupsMetaDataProvider, string workstationFileUrl)
        {
            this.jsonFileParser = jsonFileParser;
            this.groupsMetaDataProvider = groupsMetaDataProvider;
            this.workstationFileUrl = workstationFileUrl;
            fileName = null;
            workstationGroup = null;
            ParseWorkstation();
        }

        public void Refresh()
        {
            workstationGroup = null;
            fileName = null;
            ParseWorkstation();
        }

        public List<string> GetPoints()
        {
            // A set, so duplicate names across points collapse; the list's order follows set
            // enumeration, not the order of points in the file.
            HashSet<string> points = new HashSet<string>();
            if (isValidJson && workstationGroup.Points != null)
            {
                foreach (Point point in workstationGroup.Points)
                {
                    // A name is kept if it has a colon or none of the restricted substrings; e.g.
                    // X:GRP1 is kept, while XGRP1 is rejected and the point falls through to its
                    // RCP name.
                    if (!string.IsNullOrEmpty(point.BACnetPoint) && (point.BACnetPoint.IndexOf(':') != -1 || !bacnetRestricted.Any(pointType => point.BACnetPoint.IndexOf(pointType) != -1)))
                    {
                        points.Add(point.BACnetPoint);
                        continue;
                    }
                    if (!string.IsNullOrEmpty(point.RCPPoint) && !rcpRestricted.Any(pointType => point.RCPPoint.IndexOf(pointType) != -1))
                    {
                        // This rewrites the stored Point too, so the change persists for later
                        // calls; P1-A2 becomes P1A2.
                        point.RCPPoint = point.RCPPoint.Replace("-A", "A");
                        point.RCPPoint = point.RCPPoint.Replace("-B", "B");
                        points.Add(point.RCPPoint);
                    }
                }
            }
            return points.ToList();
        }

        public bool IsEnhanced()
        {
            try
            {
                if (!isValidJson || groupsMetaDataProvider == null || groupsMetaDataProvider.ParsedGroupsData == null)
                {
                    return false;
                }
                // Strips the prefix and extension: 125GRP7.json gives 7 and the key group 7, while
                // other.json gives other and fails TryParse.
                var groupNumberStr = fileName.Replace("125GRP", string.Empty).Replace(".json", string.Empty);
                if (!int.TryParse(groupNumberStr, out int groupNumber))
                {
                    return false;
                }
                JObject groupsMetaData = (JObject)groupsMetaDataProvider.ParsedGroupsData;
                // The key uses the stripped text, not the parsed int, so 125GRP07.json looks up
                // group 07.
                var groupKey = "group " + groupNumberStr;
                if (groupsMetaData?[groupKey] == null)
                {
                    return false;
                }
                JObject groupMetaData = (JObject)groupsMetaData[groupKey];
                if (groupMetaData == null || groupMetaData["enhanced"] == null)
                {
                    return false;
                }
                // The cast throws if the value is not convertible to bool; the catch turns that,
                // and metadata that is not a JObject, into false.
                return (bool)groupMetaData["enhanced"];
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void ParseWorkstation()
        {
            isValidJson = false;
            try
            {
                workstationGroup = jsonFileParser.ParseJsonFromFile<WorkstationGroup>(workstationFileUrl);
                if (workstationGroup != null)
                {
                    fileName = new FileInfo(workstationFileUrl).Name;
                    isValidJson = true;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
