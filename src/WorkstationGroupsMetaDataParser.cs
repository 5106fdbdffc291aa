/*
 * Loads the workstations metadata file at construction and on Refresh, exposing the parsed result
 * untyped through ParsedGroupsData for WorkstationGroupParser.IsEnhanced to read.
 */
using CrossCuttingServicesLegacy;
using System;

namespace DescriptorsCoreFramework
{
    public class WorkstationGroupsMetaDataParser : IWorkstationGroupsMetaDataParser
    {
        private readonly IJsonFileParser jsonFileParser;
        private readonly string workstationFileUrl;
        private dynamic groupsMetaData;
        private bool isParsed;

        public WorkstationGroupsMetaDataParser(IJsonFileParser jsonFileParser, string workstationFileUrl)
        {
            this.jsonFileParser = jsonFileParser;
            this.workstationFileUrl = workstationFileUrl;
            ParseWorkstationsMetaData();
            isParsed = true;
        }

        public object ParsedGroupsData => groupsMetaData;

        public void Refresh()
        {
            isParsed = false;
            // Cleared first, so a failed or skipped re-parse leaves ParsedGroupsData null.
            groupsMetaData = null;
            ParseWorkstationsMetaData();
            isParsed = true;
        }

        private void ParseWorkstationsMetaData()
        {
            try
            {
                // Paths not ending in wkstn.json are ignored, leaving the data null; a null path
                // throws here and is swallowed the same way.
                if (!workstationFileUrl.EndsWith("wkstn.json"))
                {
                    return;
                }
                groupsMetaData = jsonFileParser.ParseJsonFromFile<Object>(workstationFileUrl);
            }

            catch (Exception)
            {
            }
        }
    }
}
