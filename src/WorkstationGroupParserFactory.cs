/*
 * Holds one JSON parser and one metadata provider and hands both to every WorkstationGroupParser
 * it creates, so all those parsers share the same metadata object.
 */
using CrossCuttingServicesLegacy;

namespace DescriptorsCoreFramework
{
    public class WorkstationGroupParserFactory
    {
        private readonly IJsonFileParser jsonFileParser;
        private readonly IWorkstationGroupsMetaDataParser groupsMetaDataProvider;

        public WorkstationGroupParserFactory(IJsonFileParser jsonFileParser, IWorkstationGroupsMetaDataParser groupsMetaDataProvider)
        {
            this.jsonFileParser = jsonFileParser;
            this.groupsMetaDataProvider = groupsMetaDataProvider;
        }

        /// <summary>
        /// Returns a parser that has already read its file, since the constructor parses
        /// immediately.
        /// </summary>
        public IWorkstationGroupParser GetNew(string workstationFileUrl)
        {
            return new WorkstationGroupParser(jsonFileParser, groupsMetaDataProvider, workstationFileUrl);
        }
    }
}
