// Stand-in for the Melmedex Solver Manager host's DataModel: only the members the LS-DYNA proxy uses.
using System;

namespace Melmedex.Core.DataModel
{
    public enum ExposureLevel { NoAccess }

    [AttributeUsage(AttributeTargets.Class)]
    public class DataEntityAttribute : Attribute
    {
        public ExposureLevel Exposure { get; set; }
    }
}
