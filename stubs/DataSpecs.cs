// Stand-in for the Melmedex Solver Manager host's DataSpecs: only the members the LS-DYNA proxy uses.
using System;
using Melmedex.Core.DataModel;

namespace Melmedex.Core.DataSpecs
{
    [Flags]
    public enum PropertyItemStyles { Toggle = 1, Integer = 2, Float = 4 }

    [AttributeUsage(AttributeTargets.Property)]
    public class SpecAttribute : Attribute
    {
        public ExposureLevel Exposure { get; set; }
        public string Label { get; set; }
        public string Group { get; set; }
    }
}
