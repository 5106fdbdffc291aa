/*
 * Contract exposing parsed group metadata as an untyped object that can be re-read on demand.
 */
namespace DescriptorsCoreFramework
{
    public interface IWorkstationGroupsMetaDataParser
    {
        object ParsedGroupsData { get; }
        void Refresh();
    }
}
