// Stand-in for VL.Core.PublicAPI's ICustomRegion (outside runtime, written from the callers): a patch region that a node runs itself.
using System;
using VL.Lib.Collections;

namespace VL.Core.PublicAPI
{
    /// <summary>A region's border point: the pin name and the type of value it carries.</summary>
    public sealed class BorderControlPointDescription
    {
        public BorderControlPointDescription(string name, Type type)
        {
            Name = name;
            Type = type;
        }

        public string Name { get; }
        public Type Type { get; }

        public override bool Equals(object obj) => obj is BorderControlPointDescription d && d.Name == Name && d.Type == Type;
        public override int GetHashCode() => (Name?.GetHashCode() ?? 0) * 31 + (Type?.GetHashCode() ?? 0);
    }

    public interface ICustomRegion
    {
        /// <summary>The region's output border points.</summary>
        Spread<BorderControlPointDescription> Outputs { get; }

        /// <summary>The values on the region's outputs, as the last run of its patch left them.</summary>
        Spread<object> OutputValues { get; set; }

        /// <summary>Creates one running instance of the region's patch for the given inputs.</summary>
        ICustomRegionPatch CreateRegionPatch(NodeContext context, Spread<object> inputs, out Spread<object> outputs);
    }
}
