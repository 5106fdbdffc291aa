/*
 * These xUnit tests write JSON files into a temporary folder and build a group parser from a
 * metadata parser and a factory. They check that points are listed once each, which BACnet and RCP
 * entries count as points, how the enhanced flag is looked up per group, that Refresh rereads
 * changed files, and what unreadable or missing input gives.
 */
using CrossCuttingServicesLegacy;
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace DescriptorsCoreFramework.Tests
{
    public class WorkstationGroupParserTests : IDisposable
    {
        private readonly string folder;
        private readonly IJsonFileParser jsonFileParser;

        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own empty folder.
        /// Dispose deletes that folder and everything in it.
        /// </summary>
        public WorkstationGroupParserTests()
        {
            this.folder = Directory.CreateTempSubdirectory().FullName;
            this.jsonFileParser = new JsonFileParser();
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void GetPoints_ListsEachPointOfTheGroupOnce()
        {
            // AHU1:SAT appears twice in the input but is expected only once in the result.
            string groupFile = Write("125GRP1.json", "{\"points\": [{\"BACnet_point\": \"AHU1:SAT\"}, {\"BACnet_point\": \"AV1\"}, {\"RCP_point\": \"P1T1\"}, {\"BACnet_point\": \"AHU1:SAT\"}]}");

            List<string> points = GetParser(Write("wkstn.json", "{}"), groupFile).GetPoints();

            // The points are sorted before comparing, so the test does not depend on the order
            // GetPoints returns.
            points.Sort();
            Assert.Equal(new[] { "AHU1:SAT", "AV1", "P1T1" }, points);
        }

        [Fact]
        public void IsEnhanced_FollowsTheGroupEntryOfTheMetadataFile()
        {
            // The number after 125GRP in the group file name selects the metadata entry. 125GRP1
            // reads "group 1", which gives true, and 125GRP2 reads "group 2", which gives false.
            string metadataFile = Write("site1wkstn.json", "{\"group 1\": {\"enhanced\": true}, \"group 2\": {\"enhanced\": false}}");

            Assert.True(GetParser(metadataFile, Write("125GRP1.json", "{}")).IsEnhanced());
            Assert.False(GetParser(metadataFile, Write("125GRP2.json", "{}")).IsEnhanced());
        }

        [Fact]
        public void Refresh_ReadsTheChangedFilesAgain()
        {
            string metadataFile = Write("wkstn.json", "{\"group 1\": {\"enhanced\": false}}");
            string groupFile = Write("125GRP1.json", "{\"points\": [{\"BACnet_point\": \"AV1\"}]}");
            // The metadata parser is built here rather than through GetParser, so the test keeps a
            // reference it can call Refresh on.
            WorkstationGroupsMetaDataParser metaDataParser = new WorkstationGroupsMetaDataParser(jsonFileParser, metadataFile);
            IWorkstationGroupParser parser = new WorkstationGroupParserFactory(jsonFileParser, metaDataParser).GetNew(groupFile);
            // Both files are overwritten after the parsers exist, so the assertions pass only if
            // the Refresh calls read the new contents.
            Write("wkstn.json", "{\"group 1\": {\"enhanced\": true}}");
            Write("125GRP1.json", "{\"points\": [{\"BACnet_point\": \"AV2\"}]}");

            metaDataParser.Refresh();
            parser.Refresh();

            Assert.True(parser.IsEnhanced());
            Assert.Equal(new[] { "AV2" }, parser.GetPoints());
        }

        [Fact]
        public void GetPoints_KeepsBacnetPointsWithColonAndFallsBackToAllowedRcpPoints()
        {
            // DEV1:GRP5 contains a colon, so it is kept and its R1 is not used. MTLS3 has no
            // colon, so its entry falls back to R-A1, which is expected as RA1. X-B is expected as
            // XB, and WSS4 is expected to be dropped.
            string groupFile = Write("125GRP1.json", "{\"points\": ["
                + "{\"BACnet_point\": \"DEV1:GRP5\", \"RCP_point\": \"R1\"},"
                + "{\"BACnet_point\": \"MTLS3\", \"RCP_point\": \"R-A1\"},"
                + "{\"RCP_point\": \"X-B\"},"
                + "{\"RCP_point\": \"WSS4\"}]}");

            List<string> points = GetParser(Write("wkstn.json", "{}"), groupFile).GetPoints();

            points.Sort();
            Assert.Equal(new[] { "DEV1:GRP5", "RA1", "XB" }, points);
        }

        [Theory]
        [InlineData("not json")]
        [InlineData(null)]
        public void UnreadableGroupFile_GivesNoPointsAndIsNotEnhanced(string content)
        {
            // A null case writes no file, so the path points at a missing file. Both the missing
            // file and malformed JSON must give no points and false, even though the metadata
            // marks group 1 as enhanced.
            string groupFile = content == null ? Path.Combine(folder, "125GRP1.json") : Write("125GRP1.json", content);
            IWorkstationGroupParser parser = GetParser(Write("wkstn.json", "{\"group 1\": {\"enhanced\": true}}"), groupFile);

            Assert.Empty(parser.GetPoints());
            Assert.False(parser.IsEnhanced());
        }

        /// <summary>
        /// The cases are, in order: a metadata name without wkstn, a group name whose suffix is not
        /// a number, a group absent from the metadata, and an entry with no enhanced key.
        /// </summary>
        [Theory]
        [InlineData("groups.json", "125GRP1.json", "{\"group 1\": {\"enhanced\": true}}")]
        [InlineData("wkstn.json", "125GRPA.json", "{\"group A\": {\"enhanced\": true}}")]
        [InlineData("wkstn.json", "125GRP7.json", "{\"group 1\": {\"enhanced\": true}}")]
        [InlineData("wkstn.json", "125GRP1.json", "{\"group 1\": {}}")]
        public void IsEnhanced_IsFalseWithoutAnEnhancedEntryForTheGroup(string metadataName, string groupName, string metadata)
        {
            Assert.False(GetParser(Write(metadataName, metadata), Write(groupName, "{}")).IsEnhanced());
        }

        private IWorkstationGroupParser GetParser(string metadataFile, string groupFile)
        {
            WorkstationGroupsMetaDataParser metaDataParser = new WorkstationGroupsMetaDataParser(jsonFileParser, metadataFile);
            return new WorkstationGroupParserFactory(jsonFileParser, metaDataParser).GetNew(groupFile);
        }

        /// <summary>
        /// This helper overwrites an existing file of the same name, which the Refresh test relies
        /// on. It returns the full path.
        /// </summary>
        private string Write(string name, string content)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, content);
            return path;
        }
    }
}
