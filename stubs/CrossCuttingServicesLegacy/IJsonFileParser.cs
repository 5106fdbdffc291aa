// Stand-in for the maker's CrossCuttingServicesLegacy library.
namespace CrossCuttingServicesLegacy
{
    public interface IJsonFileParser
    {
        T ParseJsonFromFile<T>(string filePath);
    }
}
