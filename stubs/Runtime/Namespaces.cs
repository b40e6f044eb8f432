// Stand-in for namespaces of the outside runtime that the parts name only in using directives (VL.Lang, VL.Model, VL.Core.Import, ...): one empty marker type each, so the namespace exists.

namespace VL.Lang { static class __NamespaceMarker__ { } }

namespace VL.Lang.PublicAPI { static class __NamespaceMarker__ { } }

namespace VL.Lang.PatchFunctions { static class __NamespaceMarker__ { } }

namespace VL.Lang.Symbols { static class __NamespaceMarker__ { } }

namespace VL.Lang.PatchViews { static class __NamespaceMarker__ { } }

namespace VL.Lang.PatchFile { static class __NamespaceMarker__ { } }

namespace VL.Model { static class __NamespaceMarker__ { } }

namespace VL.Core.Import { static class __NamespaceMarker__ { } }

namespace VL.Core.Diagnostics { static class __NamespaceMarker__ { } }

namespace VL.Core.Reactive { static class __NamespaceMarker__ { } }

namespace VL.Core.Operations { static class __NamespaceMarker__ { } }

namespace VL.Core.Utils { static class __NamespaceMarker__ { } }

namespace VL.Core.Reflection { static class __NamespaceMarker__ { } }

namespace VL.Core.Validation { static class __NamespaceMarker__ { } }

namespace VL.Core.Design { static class __NamespaceMarker__ { } }

namespace VL.Core.Dataflow { static class __NamespaceMarker__ { } }

namespace VL.Core.Commands { static class __NamespaceMarker__ { } }

namespace VL.Core.CompilerServices.ResourceInitialization { static class __NamespaceMarker__ { } }

namespace VL.Core.CompilerServices.Reactive { static class __NamespaceMarker__ { } }

namespace VL.CoreLib { static class __NamespaceMarker__ { } }

namespace VL.Reactive { static class __NamespaceMarker__ { } }

namespace VL.VMath { static class __NamespaceMarker__ { } }

namespace VL.Lib { static class __NamespaceMarker__ { } }


namespace VL.Lib.Basic { static class __NamespaceMarker__ { } }

namespace VL.Lib.Basics.Collections { static class __NamespaceMarker__ { } }

namespace VL.Lib.Basics.Storage { static class __NamespaceMarker__ { } }

namespace VL.Lib.Basics.Performance { static class __NamespaceMarker__ { } }

namespace VL.Lib.Basics.Links { static class __NamespaceMarker__ { } }

namespace VL.Lib.Basics.Interpolation { static class __NamespaceMarker__ { } }

namespace VL.Lib.Basics.Graphics { static class __NamespaceMarker__ { } }

namespace VL.Lib.Basics.Asynchronous { static class __NamespaceMarker__ { } }

namespace VL.Lib.Basics.Imaging { static class __NamespaceMarker__ { } }

namespace VL.Lib.Basics.Video { static class __NamespaceMarker__ { } }

namespace VL.Lib.Science.Queue { static class __NamespaceMarker__ { } }

namespace VL.Lib.Language { static class __NamespaceMarker__ { } }

namespace VL.Lib.IO.Web { static class __NamespaceMarker__ { } }

namespace VL.Lib.IO.Net { static class __NamespaceMarker__ { } }

namespace VL.Lib.Animations { static class __NamespaceMarker__ { } }

namespace VL.Lib.Collections.Dictionary { static class __NamespaceMarker__ { } }

namespace VL.Lib.Collections.Delta { static class __NamespaceMarker__ { } }

namespace VL.Lib.Collections.TransitionTable { static class __NamespaceMarker__ { } }

namespace VL.Lib.Model { static class __NamespaceMarker__ { } }

namespace VL.Lib.Model.Serialization { static class __NamespaceMarker__ { } }

namespace VL.Lib.Control.Phase { static class __NamespaceMarker__ { } }

namespace VL.Lib._3D { static class __NamespaceMarker__ { } }

namespace VL.Lib.Rendering { static class __NamespaceMarker__ { } }

namespace VL.Lib.Mth { static class __NamespaceMarker__ { } }

namespace VL.Lib.Messaging { static class __NamespaceMarker__ { } }

namespace VL.Lib.Mathematics.Advanced { static class __NamespaceMarker__ { } }

namespace VL.Lib.Factories { static class __NamespaceMarker__ { } }

namespace VL.Lib.Color { static class __NamespaceMarker__ { } }

namespace VL.Lib.ImGui { static class __NamespaceMarker__ { } }

namespace Stride { static class __NamespaceMarker__ { } }

namespace Stride.Core { static class __NamespaceMarker__ { } }

namespace Stride.Core.Serialization { static class __NamespaceMarker__ { } }

namespace Stride.Core.Reflection { static class __NamespaceMarker__ { } }
