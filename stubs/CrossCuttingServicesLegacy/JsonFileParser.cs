// Stand-in for the maker's CrossCuttingServicesLegacy library.
using Newtonsoft.Json;
using System.IO;

namespace CrossCuttingServicesLegacy
{
    public class JsonFileParser : IJsonFileParser
    {
        public T ParseJsonFromFile<T>(string filePath)
        {
            return JsonConvert.DeserializeObject<T>(File.ReadAllText(filePath));
        }
    }
}
