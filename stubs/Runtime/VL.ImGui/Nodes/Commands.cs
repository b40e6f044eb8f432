// Stand-in for the VL.ImGui command and query nodes that 003's nodes make by name (outside runtime, written from the
// callers): they take the Context on Inputs[0], do their ImGui call in Update and pass the Context on at Outputs[0].
// Ini settings to and from memory (a Channel<string>) and disk, CloseCurrentPopup, GetMainViewport and the position and
// size of the next window.
using System.IO;
using ImGuiNET;
using VL.Core;
using VL.Lib.Reactive;

namespace VL.ImGui.Nodes
{
    /// <summary>Puts ImGui's ini settings into the channel: on the first run, when ImGui marked them changed, or on every run
    /// with Force (Inputs[2]). Outputs[1]: saved in this run; Outputs[2]: the settings last saved.</summary>
    [NodeId("SaveIniSettingsToMemory", "ImGui.Commands")]
    sealed class SaveIniSettingsToMemoryNode : ImmediateNode
    {
        readonly Pin<Channel<string>> channel;
        readonly Pin<bool> force;
        readonly Pin<bool> saved;
        readonly Pin<string> settings;
        bool first = true;

        public SaveIniSettingsToMemoryNode(NodeContext context) : base(context)
        {
            channel = In<Channel<string>>();
            force = In(false);
            ContextOutput();
            saved = Out<bool>();
            settings = Out("");
        }

        protected override void Update(Context context)
        {
            var io = ImGuiNET.ImGui.GetIO();
            saved.Value = force.Value || first || io.WantSaveIniSettings;
            if (!saved.Value)
                return;
            first = false;
            settings.Value = ImGuiNET.ImGui.SaveIniSettingsToMemory();
            io.WantSaveIniSettings = false;
            if (channel.Value != null && channel.Value.Value != settings.Value)
                channel.Value.Value = settings.Value;
        }
    }

    /// <summary>Loads ImGui's ini settings from the channel when it holds settings not loaded yet, or on every run with Force
    /// (Inputs[2]). Outputs[1]: loaded in this run; Outputs[2]: the settings last loaded.</summary>
    [NodeId("LoadIniSettingsFromMemory", "ImGui.Commands")]
    sealed class LoadIniSettingsFromMemoryNode : ImmediateNode
    {
        readonly Pin<Channel<string>> channel;
        readonly Pin<bool> force;
        readonly Pin<bool> loaded;
        readonly Pin<string> settings;

        public LoadIniSettingsFromMemoryNode(NodeContext context) : base(context)
        {
            channel = In<Channel<string>>();
            force = In(false);
            ContextOutput();
            loaded = Out<bool>();
            settings = Out("");
        }

        protected override void Update(Context context)
        {
            var text = channel.Value?.Value;
            loaded.Value = !string.IsNullOrEmpty(text) && (force.Value || text != settings.Value);
            if (!loaded.Value)
                return;
            ImGuiNET.ImGui.LoadIniSettingsFromMemory(text);
            settings.Value = text;
        }
    }

    /// <summary>Loads ImGui's ini settings from the file once per file name, while the file exists (Inputs[2]).</summary>
    [NodeId("LoadIniSettingsFromDisk", "ImGui.Commands")]
    sealed class LoadIniSettingsFromDiskNode : ImmediateNode
    {
        readonly Pin<string> fileName;
        readonly Pin<bool> fileExists;
        string lastLoaded;

        public LoadIniSettingsFromDiskNode(NodeContext context) : base(context)
        {
            fileName = In("");
            fileExists = In(false);
            ContextOutput();
        }

        protected override void Update(Context context)
        {
            var file = fileName.Value;
            if (!fileExists.Value || string.IsNullOrEmpty(file) || file == lastLoaded)
                return;
            ImGuiNET.ImGui.LoadIniSettingsFromDisk(file);
            lastLoaded = file;
        }
    }

    /// <summary>Writes ImGui's ini settings to the file: on the first run, when ImGui marked them changed, or on every run with
    /// Force (Inputs[2]).</summary>
    [NodeId("SaveIniSettingsToDisk", "ImGui.Commands")]
    sealed class SaveIniSettingsToDiskNode : ImmediateNode
    {
        readonly Pin<string> fileName;
        readonly Pin<bool> force;
        string savedTo;

        public SaveIniSettingsToDiskNode(NodeContext context) : base(context)
        {
            fileName = In("");
            force = In(false);
            ContextOutput();
        }

        protected override void Update(Context context)
        {
            var file = fileName.Value;
            var io = ImGuiNET.ImGui.GetIO();
            if (string.IsNullOrEmpty(file) || !(force.Value || file != savedTo || io.WantSaveIniSettings))
                return;
            savedTo = file;
            io.WantSaveIniSettings = false;
            var directory = Path.GetDirectoryName(Path.GetFullPath(file));
            Directory.CreateDirectory(directory);
            ImGuiNET.ImGui.SaveIniSettingsToDisk(file);
        }
    }

    [NodeId("CloseCurrentPopup", "ImGui.Commands")]
    sealed class CloseCurrentPopupNode : ImmediateNode
    {
        readonly Pin<bool> apply;

        public CloseCurrentPopupNode(NodeContext context) : base(context)
        {
            apply = In(true);
            ContextOutput();
        }

        protected override void Update(Context context)
        {
            if (apply.Value)
                ImGuiNET.ImGui.CloseCurrentPopup();
        }
    }

    [NodeId("GetMainViewport", "ImGui.Queries")]
    sealed class GetMainViewportNode : ImmediateNode
    {
        readonly Pin<ImGuiViewportPtr> viewport;

        public GetMainViewportNode(NodeContext context) : base(context)
        {
            ContextOutput();
            viewport = Out<ImGuiViewportPtr>();
        }

        protected override void Update(Context context) => viewport.Value = ImGuiNET.ImGui.GetMainViewport();
    }

    /// <summary>A vector of the next window, in VL units (Inputs[1]), handed to ImGui while enabled (Inputs[2]).</summary>
    abstract class NextWindowVectorNode : ImmediateNode
    {
        readonly Pin<Stride.Core.Mathematics.Vector2> vector;
        readonly Pin<bool> enabled;
        readonly System.Action<System.Numerics.Vector2> set;

        protected NextWindowVectorNode(NodeContext context, System.Action<System.Numerics.Vector2> set) : base(context)
        {
            this.set = set;
            vector = In<Stride.Core.Mathematics.Vector2>();
            enabled = In(true);
            ContextOutput();
        }

        protected override void Update(Context context)
        {
            if (enabled.Value)
                set(ImGuiConversion.FromVLHecto(vector.Value));
        }
    }

    /// <summary>The position of the next window.</summary>
    [NodeId("SetNextWindowPosition", "ImGui.Commands")]
    sealed class SetNextWindowPositionNode : NextWindowVectorNode
    {
        public SetNextWindowPositionNode(NodeContext context) : base(context, ImGuiNET.ImGui.SetNextWindowPos)
        {
        }
    }

    /// <summary>The size of the next window.</summary>
    [NodeId("SetNextWindowSize", "ImGui.Commands")]
    sealed class SetNextWindowSizeNode : NextWindowVectorNode
    {
        public SetNextWindowSizeNode(NodeContext context) : base(context, ImGuiNET.ImGui.SetNextWindowSize)
        {
        }
    }
}
