/*
 * Creates the file node and the byte reader, collector, chunkifier and writer objects from
 * VL.Lib.IO for their nodes. Each factory ignores its node context and builds a new default
 * instance, so no two nodes share one object.
 */
using VL.Core;

namespace _VL_CoreLib_IO_.IO.File
{
    public static class _Operations_
    {
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static void Create_H(global::VL.Core.NodeContext Node_Context, out VL.Lib.IO.FileNode Output_Out)
        {
            // Every call gives a new FileNode, so its state belongs to the caller alone.
            Output_Out = new VL.Lib.IO.FileNode();
        }
    }
}

namespace _VL_CoreLib_IO_.IO.ByteReader.Advanced
{
    public static class _Operations_
    {
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static void Create_H(global::VL.Core.NodeContext Node_Context, out VL.Lib.IO.ByteReader Output_Out)
        {
            Output_Out = new VL.Lib.IO.ByteReader();
        }
    }
}

namespace _VL_CoreLib_IO_.IO.ByteCollector.Advanced
{
    public static class _Operations_
    {
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static void Create_H(global::VL.Core.NodeContext Node_Context, out VL.Lib.IO.ByteCollector Output_Out)
        {
            Output_Out = new VL.Lib.IO.ByteCollector();
        }
    }
}

namespace _VL_CoreLib_IO_.IO.ByteChunkifier.Advanced
{
    public static class _Operations_
    {
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static void Create_H(global::VL.Core.NodeContext Node_Context, out VL.Lib.IO.ByteChunkifier Output_Out)
        {
            Output_Out = new VL.Lib.IO.ByteChunkifier();
        }
    }
}

namespace _VL_CoreLib_IO_.IO.ByteWriter.Advanced
{
    public static class _Operations_
    {
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static void Create_H(global::VL.Core.NodeContext Node_Context, out VL.Lib.IO.ByteWriter Output_Out)
        {
            Output_Out = new VL.Lib.IO.ByteWriter();
        }
    }
}
