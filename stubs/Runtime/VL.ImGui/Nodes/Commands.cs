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
    /// <summary>Puts ImGui's ini settings into the channel (when Apply is on); Outputs[1]: ImGui had unsaved changes; Outputs[2]: the settings.</summary>
    [NodeId("SaveIniSettingsToMemory", "ImGui.Commands")]
    sealed class SaveIniSettingsToMemoryNode : ImmediateNode
    {
        readonly Pin<Channel<string>> channel;
        readonly Pin<bool> apply;
        readonly Pin<bool> hadChanges;
        readonly Pin<string> settings;

        public SaveIniSettingsToMemoryNode(NodeContext context) : base(context)
        {
            channel = In<Channel<string>>();
            apply = In(true);
            ContextOutput();
            hadChanges = Out<bool>();
            settings = Out("");
        }

        protected override void Update(Context context)
        {
            if (!apply.Value)
                return;
            var io = ImGuiNET.ImGui.GetIO();
            hadChanges.Value = io.WantSaveIniSettings;
            settings.Value = ImGuiNET.ImGui.SaveIniSettingsToMemory();
            io.WantSaveIniSettings = false;
            if (channel.Value != null && channel.Value.Value != settings.Value)
                channel.Value.Value = settings.Value;
        }
    }

    /// <summary>Loads ImGui's ini settings from the channel when Apply is on and the channel holds settings not loaded yet.</summary>
    [NodeId("LoadIniSettingsFromMemory", "ImGui.Commands")]
    sealed class LoadIniSettingsFromMemoryNode : ImmediateNode
    {
        readonly Pin<Channel<string>> channel;
        readonly Pin<bool> apply;
        readonly Pin<bool> loaded;
        readonly Pin<string> settings;
        string lastLoaded;

        public LoadIniSettingsFromMemoryNode(NodeContext context) : base(context)
        {
            channel = In<Channel<string>>();
            apply = In(true);
            ContextOutput();
            loaded = Out<bool>();
            settings = Out("");
        }

        protected override void Update(Context context)
        {
            loaded.Value = false;
            var text = channel.Value?.Value;
            if (!apply.Value || string.IsNullOrEmpty(text) || text == lastLoaded)
                return;
            ImGuiNET.ImGui.LoadIniSettingsFromMemory(text);
            lastLoaded = text;
            loaded.Value = true;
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

    /// <summary>Writes ImGui's ini settings to the file when Apply is on.</summary>
    [NodeId("SaveIniSettingsToDisk", "ImGui.Commands")]
    sealed class SaveIniSettingsToDiskNode : ImmediateNode
    {
        readonly Pin<string> fileName;
        readonly Pin<bool> apply;

        public SaveIniSettingsToDiskNode(NodeContext context) : base(context)
        {
            fileName = In("");
            apply = In(true);
            ContextOutput();
        }

        protected override void Update(Context context)
        {
            var file = fileName.Value;
            if (!apply.Value || string.IsNullOrEmpty(file))
                return;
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

    /// <summary>The position of the next window, in VL units (Inputs[1]), while enabled (Inputs[2]).</summary>
    [NodeId("SetNextWindowPosition", "ImGui.Commands")]
    sealed class SetNextWindowPositionNode : ImmediateNode
    {
        readonly Pin<Stride.Core.Mathematics.Vector2> position;
        readonly Pin<bool> enabled;

        public SetNextWindowPositionNode(NodeContext context) : base(context)
        {
            position = In<Stride.Core.Mathematics.Vector2>();
            enabled = In(true);
            ContextOutput();
        }

        protected override void Update(Context context)
        {
            if (enabled.Value)
                ImGuiNET.ImGui.SetNextWindowPos(ImGuiConversion.FromVLHecto(position.Value));
        }
    }

    /// <summary>The size of the next window, in VL units (Inputs[1]), while enabled (Inputs[2]).</summary>
    [NodeId("SetNextWindowSize", "ImGui.Commands")]
    sealed class SetNextWindowSizeNode : ImmediateNode
    {
        readonly Pin<Stride.Core.Mathematics.Vector2> size;
        readonly Pin<bool> enabled;

        public SetNextWindowSizeNode(NodeContext context) : base(context)
        {
            size = In<Stride.Core.Mathematics.Vector2>();
            enabled = In(true);
            ContextOutput();
        }

        protected override void Update(Context context)
        {
            if (enabled.Value)
                ImGuiNET.ImGui.SetNextWindowSize(ImGuiConversion.FromVLHecto(size.Value));
        }
    }
}
