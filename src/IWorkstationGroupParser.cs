/*
 * Contract for reading one workstation group file's points and enhanced flag.
 */
using System.Collections.Generic;

namespace DescriptorsCoreFramework
{
    public interface IWorkstationGroupParser
    {
        List<string> GetPoints();
        bool IsEnhanced();
        void Refresh();
    }
}
