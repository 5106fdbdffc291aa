/*
 * Reads the metadata file named by the first argument and each group file named after it, and
 * prints for every group whether it is enhanced and which points it lists. One JSON file parser
 * and one metadata parser are built once and shared by every group parser the factory creates.
 */
using CrossCuttingServicesLegacy;
using System;
using System.IO;
using System.Linq;

namespace DescriptorsCoreFramework.Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // The program needs the metadata file and at least one group file, so fewer than two
            // arguments prints the usage text and exits with code 1.
            if (args.Length < 2)
            {
                Console.WriteLine("usage: DescriptorsCoreFramework.Example <...wkstn.json> <125GRP<number>.json> [<125GRP<number>.json> ...]");
                return 1;
            }
            IJsonFileParser jsonFileParser = new JsonFileParser();
            WorkstationGroupsMetaDataParser metaDataParser = new WorkstationGroupsMetaDataParser(jsonFileParser, args[0]);
            WorkstationGroupParserFactory factory = new WorkstationGroupParserFactory(jsonFileParser, metaDataParser);
            // The first argument is the metadata file, so only the arguments after it are treated
            // as group files.
            foreach (string groupFile in args.Skip(1))
            {
                IWorkstationGroupParser parser = factory.GetNew(groupFile);
                // A group file with points AV1 and P1T1 prints as "125GRP1.json: enhanced True,
                // points: AV1, P1T1".
                Console.WriteLine($"{Path.GetFileName(groupFile)}: enhanced {parser.IsEnhanced()}, points: {string.Join(", ", parser.GetPoints())}");
            }
            return 0;
        }
    }
}
