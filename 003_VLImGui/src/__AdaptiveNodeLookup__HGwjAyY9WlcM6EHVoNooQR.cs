/*
 * Provides static wrappers that each take their inputs as ordinary parameters and return one
 * result through an out parameter. They cover building an object editor for a channel; equality,
 * inequality, bitwise Or, And and exclusive Or on ImGui.NET and VL enum-like types; and
 * default-value construction. Each wrapper copies its inputs into locals, then either applies one
 * C# operator or forwards to one static method in another namespace, and finally assigns the out
 * parameter. No wrapper keeps state or calls another wrapper, so they can be called in any order.
 * Same-named members are overloads that differ only in parameter types, so the compiler chooses
 * one from the static types of the arguments.
 */
using VL.Lib.Collections;
using VL.Core;
namespace _VL_ImGui_
{
 /// <summary>
 /// The class has no fields, so no call here can affect a later call except through what the
 /// forwarded-to methods do. Every type in it is written with a global:: prefix, and that prefix
 /// matters. The enclosing namespace _VL_ImGui_ contains its own ImGui namespace, so an unqualified
 /// ImGui.Editors written here would resolve to _VL_ImGui_.ImGui.Editors before VL.ImGui.Editors.
 /// Dropping the prefix could bind to a different type or stop the file compiling.
 /// </summary>
 public static class __AdaptiveNodeLookup__HGwjAyY9WlcM6EHVoNooQR
 {
  /// <summary>
  /// T is inferred from the channel argument, and the same T is passed explicitly to
  /// CreateObjectEditor_Generic, so the callee sees the exact value type of the channel rather than
  /// object. One generic body serves every channel type, unlike the per-type overloads below.
  /// Whatever editor the callee writes is passed through unchanged. If the callee throws, the
  /// exception propagates and the caller gets no output.
  /// </summary>
  public static void CreateObjectEditor<T>(global::VL.Lib.Reactive.IChannel<T> Channel_In, global::VL.ImGui.Editors.ObjectEditorContext Context_In, out global::VL.ImGui.Editors.IObjectEditor Output_Out)
  {
   // Copying an interface-typed parameter copies only the reference. The callee therefore works on
   // the caller's own channel object, and any change it makes to that channel is visible to the
   // caller.
   global::VL.Lib.Reactive.IChannel<T> Channel = Channel_In;
   global::VL.ImGui.Editors.ObjectEditorContext Context = Context_In;
   // Output is declared with no value. It can be used on the next line only because it is passed
   // as an out argument, which the callee must assign before it returns normally.
   global::VL.ImGui.Editors.IObjectEditor Output;
   // Control leaves this class here, so the editor's construction rules live entirely in the
   // Editors operations method; this wrapper neither checks nor changes the Context it forwards.
   global::_VL_ImGui_.ImGui.Editors._Operations_.CreateObjectEditor_Generic<T>(Channel, Context, out Output);
   // Output_Out must be assigned on every normal return path or the method would not compile.
   // Assigning it last means the caller sees a value only after the callee has finished.
   Output_Out = Output;
  }
  /// <summary>
  /// This uses whatever == StyleSnapshot provides. If the type declares its own operator, that
  /// operator decides the result; for a class without one, the comparison is by reference. A struct
  /// with no == operator would make this line fail to compile, so the method exists only because
  /// the type offers one.
  /// </summary>
  public static void OperatorEquals(global::VL.ImGui.Widgets.StyleSnapshot Input_In, global::VL.ImGui.Widgets.StyleSnapshot Input_2_In, out bool Result_Out)
  {
   // The _In parameters are copied into plain locals before use. These locals are what the
   // operator on the following lines reads, so the result depends only on the two values passed
   // in.
   global::VL.ImGui.Widgets.StyleSnapshot Input = Input_In;
   global::VL.ImGui.Widgets.StyleSnapshot Input_2 = Input_2_In;
   // The comparison is evaluated once and stored, so Result_Out below receives exactly this value
   // with no further logic applied.
   bool Result = Input == Input_2;
   Result_Out = Result;
  }
  /// <summary>
  /// FontStyle is also used with |, &amp; and ^ further down. Equality here compares the whole
  /// value, not single bits, so two styles that share some bits but differ in others compare
  /// unequal.
  /// </summary>
  public static void OperatorEquals(global::VL.Lib.Text.FontStyle Input_In, global::VL.Lib.Text.FontStyle Input_2_In, out bool Result_Out)
  {
   global::VL.Lib.Text.FontStyle Input = Input_In;
   global::VL.Lib.Text.FontStyle Input_2 = Input_2_In;
   bool Result = Input == Input_2;
   Result_Out = Result;
  }
  /// <summary>
  /// ImGui.NET declares its flag types as C# enums, so == compares the underlying integers exactly.
  /// If one side holds 0b0011 and the other 0b0001, the result is false even though bit 0 is set in
  /// both. To ask whether one bit is present, combine OperatorBitwiseAnd with a comparison against
  /// zero or against that bit.
  /// </summary>
  public static void OperatorEquals(global::ImGuiNET.ImGuiBackendFlags Input_In, global::ImGuiNET.ImGuiBackendFlags Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiBackendFlags Input = Input_In;
   global::ImGuiNET.ImGuiBackendFlags Input_2 = Input_2_In;
   // Passing the literal 0 works for either argument because the constant 0 converts implicitly to
   // any enum type. With two literal zeros, however, every enum overload of OperatorEquals matches
   // equally well and the call is ambiguous, so at least one argument needs a typed value.
   bool Result = Input == Input_2;
   Result_Out = Result;
  }
  public static void OperatorEquals(global::ImGuiNET.ImGuiButtonFlags Input_In, global::ImGuiNET.ImGuiButtonFlags Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiButtonFlags Input = Input_In;
   global::ImGuiNET.ImGuiButtonFlags Input_2 = Input_2_In;
   bool Result = Input == Input_2;
   Result_Out = Result;
  }
  public static void OperatorEquals(global::ImGuiNET.ImGuiCol Input_In, global::ImGuiNET.ImGuiCol Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiCol Input = Input_In;
   global::ImGuiNET.ImGuiCol Input_2 = Input_2_In;
   bool Result = Input == Input_2;
   Result_Out = Result;
  }
  public static void OperatorEquals(global::ImGuiNET.ImGuiColorEditFlags Input_In, global::ImGuiNET.ImGuiColorEditFlags Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiColorEditFlags Input = Input_In;
   global::ImGuiNET.ImGuiColorEditFlags Input_2 = Input_2_In;
   bool Result = Input == Input_2;
   Result_Out = Result;
  }
  public static void OperatorEquals(global::ImGuiNET.ImGuiComboFlags Input_In, global::ImGuiNET.ImGuiComboFlags Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiComboFlags Input = Input_In;
   global::ImGuiNET.ImGuiComboFlags Input_2 = Input_2_In;
   bool Result = Input == Input_2;
   Result_Out = Result;
  }
  /// <summary>
  /// As with the flag types, ImGuiCond values compare by underlying integer. Two values built
  /// differently but ending with the same number are equal here.
  /// </summary>
  public static void OperatorEquals(global::ImGuiNET.ImGuiCond Input_In, global::ImGuiNET.ImGuiCond Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiCond Input = Input_In;
   global::ImGuiNET.ImGuiCond Input_2 = Input_2_In;
   bool Result = Input == Input_2;
   Result_Out = Result;
  }
  /// <summary>
  /// A common pattern is checking whether a configuration still equals its starting value: compare
  /// it with the output of the matching CreateDefault overload. Any single extra bit makes the
  /// result false.
  /// </summary>
  public static void OperatorEquals(global::ImGuiNET.ImGuiConfigFlags Input_In, global::ImGuiNET.ImGuiConfigFlags Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiConfigFlags Input = Input_In;
   global::ImGuiNET.ImGuiConfigFlags Input_2 = Input_2_In;
   bool Result = Input == Input_2;
   Result_Out = Result;
  }
  public static void OperatorEquals(global::ImGuiNET.ImGuiDataType Input_In, global::ImGuiNET.ImGuiDataType Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiDataType Input = Input_In;
   global::ImGuiNET.ImGuiDataType Input_2 = Input_2_In;
   bool Result = Input == Input_2;
   Result_Out = Result;
  }
  public static void OperatorEquals(global::ImGuiNET.ImGuiDir Input_In, global::ImGuiNET.ImGuiDir Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiDir Input = Input_In;
   global::ImGuiNET.ImGuiDir Input_2 = Input_2_In;
   bool Result = Input == Input_2;
   Result_Out = Result;
  }
  public static void OperatorEquals(global::ImGuiNET.ImGuiDockNodeFlags Input_In, global::ImGuiNET.ImGuiDockNodeFlags Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiDockNodeFlags Input = Input_In;
   global::ImGuiNET.ImGuiDockNodeFlags Input_2 = Input_2_In;
   bool Result = Input == Input_2;
   Result_Out = Result;
  }
  public static void OperatorEquals(global::ImGuiNET.ImGuiDragDropFlags Input_In, global::ImGuiNET.ImGuiDragDropFlags Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiDragDropFlags Input = Input_In;
   global::ImGuiNET.ImGuiDragDropFlags Input_2 = Input_2_In;
   bool Result = Input == Input_2;
   Result_Out = Result;
  }
  public static void OperatorEquals(global::ImGuiNET.ImGuiFocusedFlags Input_In, global::ImGuiNET.ImGuiFocusedFlags Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiFocusedFlags Input = Input_In;
   global::ImGuiNET.ImGuiFocusedFlags Input_2 = Input_2_In;
   bool Result = Input == Input_2;
   Result_Out = Result;
  }
  public static void OperatorEquals(global::ImGuiNET.ImGuiHoveredFlags Input_In, global::ImGuiNET.ImGuiHoveredFlags Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiHoveredFlags Input = Input_In;
   global::ImGuiNET.ImGuiHoveredFlags Input_2 = Input_2_In;
   bool Result = Input == Input_2;
   Result_Out = Result;
  }
  /// <summary>
  /// This overload takes the input-text flags type from VL.ImGui, not from ImGuiNET. Enums of
  /// different types do not convert implicitly, so a value of another input-text flags type will
  /// not select this overload without an explicit cast.
  /// </summary>
  public static void OperatorEquals(global::VL.ImGui.ImGuiInputTextFlags Input_In, global::VL.ImGui.ImGuiInputTextFlags Input_2_In, out bool Result_Out)
  {
   global::VL.ImGui.ImGuiInputTextFlags Input = Input_In;
   global::VL.ImGui.ImGuiInputTextFlags Input_2 = Input_2_In;
   // Because both operands have the same enum type, == compiles without casts. Mixing this type
   // with an ImGuiNET enum in one comparison would not compile.
   bool Result = Input == Input_2;
   Result_Out = Result;
  }
  /// <summary>
  /// Window flag sets often combine several bits, and equality holds only when every bit matches. A
  /// set that has one extra bit compared with the expected value makes this return false.
  /// </summary>
  public static void OperatorEquals(global::ImGuiNET.ImGuiWindowFlags Input_In, global::ImGuiNET.ImGuiWindowFlags Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiWindowFlags Input = Input_In;
   global::ImGuiNET.ImGuiWindowFlags Input_2 = Input_2_In;
   bool Result = Input == Input_2;
   Result_Out = Result;
  }
  public static void OperatorEquals(global::ImGuiNET.ImGuiTableColumnFlags Input_In, global::ImGuiNET.ImGuiTableColumnFlags Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiTableColumnFlags Input = Input_In;
   global::ImGuiNET.ImGuiTableColumnFlags Input_2 = Input_2_In;
   bool Result = Input == Input_2;
   Result_Out = Result;
  }
  public static void OperatorEquals(global::ImGuiNET.ImGuiTabBarFlags Input_In, global::ImGuiNET.ImGuiTabBarFlags Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiTabBarFlags Input = Input_In;
   global::ImGuiNET.ImGuiTabBarFlags Input_2 = Input_2_In;
   bool Result = Input == Input_2;
   Result_Out = Result;
  }
  public static void OperatorEquals(global::ImGuiNET.ImGuiTabItemFlags Input_In, global::ImGuiNET.ImGuiTabItemFlags Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiTabItemFlags Input = Input_In;
   global::ImGuiNET.ImGuiTabItemFlags Input_2 = Input_2_In;
   bool Result = Input == Input_2;
   Result_Out = Result;
  }
  public static void OperatorEquals(global::ImGuiNET.ImGuiTableFlags Input_In, global::ImGuiNET.ImGuiTableFlags Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiTableFlags Input = Input_In;
   global::ImGuiNET.ImGuiTableFlags Input_2 = Input_2_In;
   bool Result = Input == Input_2;
   Result_Out = Result;
  }
  public static void OperatorEquals(global::ImGuiNET.ImGuiTableRowFlags Input_In, global::ImGuiNET.ImGuiTableRowFlags Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiTableRowFlags Input = Input_In;
   global::ImGuiNET.ImGuiTableRowFlags Input_2 = Input_2_In;
   bool Result = Input == Input_2;
   Result_Out = Result;
  }
  public static void OperatorEquals(global::ImGuiNET.ImDrawListFlags Input_In, global::ImGuiNET.ImDrawListFlags Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImDrawListFlags Input = Input_In;
   global::ImGuiNET.ImDrawListFlags Input_2 = Input_2_In;
   bool Result = Input == Input_2;
   Result_Out = Result;
  }
  public static void OperatorEquals(global::ImGuiNET.ImGuiTreeNodeFlags Input_In, global::ImGuiNET.ImGuiTreeNodeFlags Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiTreeNodeFlags Input = Input_In;
   global::ImGuiNET.ImGuiTreeNodeFlags Input_2 = Input_2_In;
   bool Result = Input == Input_2;
   Result_Out = Result;
  }
  public static void OperatorEquals(global::ImGuiNET.ImGuiSelectableFlags Input_In, global::ImGuiNET.ImGuiSelectableFlags Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiSelectableFlags Input = Input_In;
   global::ImGuiNET.ImGuiSelectableFlags Input_2 = Input_2_In;
   bool Result = Input == Input_2;
   Result_Out = Result;
  }
  public static void OperatorEquals(global::ImGuiNET.ImGuiChildFlags Input_In, global::ImGuiNET.ImGuiChildFlags Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiChildFlags Input = Input_In;
   global::ImGuiNET.ImGuiChildFlags Input_2 = Input_2_In;
   bool Result = Input == Input_2;
   Result_Out = Result;
  }
  public static void OperatorEquals(global::ImGuiNET.ImGuiSliderFlags Input_In, global::ImGuiNET.ImGuiSliderFlags Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiSliderFlags Input = Input_In;
   global::ImGuiNET.ImGuiSliderFlags Input_2 = Input_2_In;
   bool Result = Input == Input_2;
   Result_Out = Result;
  }
  /// <summary>
  /// TableColumnSortSpecs is compared with its own ==, as for StyleSnapshot above. Whether two
  /// separately obtained specs compare equal depends on that operator: value equality if the type
  /// defines it, reference identity for a class without one.
  /// </summary>
  public static void OperatorEquals(global::VL.ImGui.Widgets.TableColumnSortSpecs Input_In, global::VL.ImGui.Widgets.TableColumnSortSpecs Input_2_In, out bool Result_Out)
  {
   global::VL.ImGui.Widgets.TableColumnSortSpecs Input = Input_In;
   global::VL.ImGui.Widgets.TableColumnSortSpecs Input_2 = Input_2_In;
   bool Result = Input == Input_2;
   Result_Out = Result;
  }
  /// <summary>
  /// Sort directions compare as plain enum values. The outcome is true only when both arguments
  /// hold the same underlying number.
  /// </summary>
  public static void OperatorEquals(global::ImGuiNET.ImGuiSortDirection Input_In, global::ImGuiNET.ImGuiSortDirection Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiSortDirection Input = Input_In;
   global::ImGuiNET.ImGuiSortDirection Input_2 = Input_2_In;
   bool Result = Input == Input_2;
   Result_Out = Result;
  }
  /// <summary>
  /// The NE overloads mirror OperatorEquals type for type, using != instead of ==. For the
  /// ImGui.NET enums the result is always the negation of the matching OperatorEquals result. For
  /// StyleSnapshot and TableColumnSortSpecs that holds only if the types' own == and != agree; C#
  /// requires the two to be declared together but does not check that they agree.
  /// </summary>
  public static void NE(global::VL.ImGui.Widgets.StyleSnapshot Input_In, global::VL.ImGui.Widgets.StyleSnapshot Input_2_In, out bool Result_Out)
  {
   global::VL.ImGui.Widgets.StyleSnapshot Input = Input_In;
   global::VL.ImGui.Widgets.StyleSnapshot Input_2 = Input_2_In;
   // Whatever != StyleSnapshot supplies is used unchanged. This wrapper does not compute it as the
   // negation of OperatorEquals.
   bool Result = Input != Input_2;
   Result_Out = Result;
  }
  /// <summary>
  /// For FontStyle, inequality is true as soon as any bit differs. Adding or removing one style
  /// flag is enough to make two values unequal.
  /// </summary>
  public static void NE(global::VL.Lib.Text.FontStyle Input_In, global::VL.Lib.Text.FontStyle Input_2_In, out bool Result_Out)
  {
   global::VL.Lib.Text.FontStyle Input = Input_In;
   global::VL.Lib.Text.FontStyle Input_2 = Input_2_In;
   bool Result = Input != Input_2;
   Result_Out = Result;
  }
  /// <summary>
  /// Worked case: 0b0100 against 0b0100 gives false, and 0b0100 against 0b0101 gives true. Any
  /// extra or missing bit counts as a difference, not only a change to the bit of interest.
  /// </summary>
  public static void NE(global::ImGuiNET.ImGuiBackendFlags Input_In, global::ImGuiNET.ImGuiBackendFlags Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiBackendFlags Input = Input_In;
   global::ImGuiNET.ImGuiBackendFlags Input_2 = Input_2_In;
   // For enums, != on the underlying integers is the exact complement of ==, so this result never
   // disagrees with the OperatorEquals overload for the same type.
   bool Result = Input != Input_2;
   Result_Out = Result;
  }
  public static void NE(global::ImGuiNET.ImGuiButtonFlags Input_In, global::ImGuiNET.ImGuiButtonFlags Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiButtonFlags Input = Input_In;
   global::ImGuiNET.ImGuiButtonFlags Input_2 = Input_2_In;
   bool Result = Input != Input_2;
   Result_Out = Result;
  }
  public static void NE(global::ImGuiNET.ImGuiCol Input_In, global::ImGuiNET.ImGuiCol Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiCol Input = Input_In;
   global::ImGuiNET.ImGuiCol Input_2 = Input_2_In;
   bool Result = Input != Input_2;
   Result_Out = Result;
  }
  public static void NE(global::ImGuiNET.ImGuiColorEditFlags Input_In, global::ImGuiNET.ImGuiColorEditFlags Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiColorEditFlags Input = Input_In;
   global::ImGuiNET.ImGuiColorEditFlags Input_2 = Input_2_In;
   bool Result = Input != Input_2;
   Result_Out = Result;
  }
  public static void NE(global::ImGuiNET.ImGuiComboFlags Input_In, global::ImGuiNET.ImGuiComboFlags Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiComboFlags Input = Input_In;
   global::ImGuiNET.ImGuiComboFlags Input_2 = Input_2_In;
   bool Result = Input != Input_2;
   Result_Out = Result;
  }
  public static void NE(global::ImGuiNET.ImGuiCond Input_In, global::ImGuiNET.ImGuiCond Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiCond Input = Input_In;
   global::ImGuiNET.ImGuiCond Input_2 = Input_2_In;
   bool Result = Input != Input_2;
   Result_Out = Result;
  }
  /// <summary>
  /// A true result means the two configurations differ in at least one bit. It does not say which
  /// bit differs; OperatorBitwiseExclusiveOr yields exactly the differing bits.
  /// </summary>
  public static void NE(global::ImGuiNET.ImGuiConfigFlags Input_In, global::ImGuiNET.ImGuiConfigFlags Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiConfigFlags Input = Input_In;
   global::ImGuiNET.ImGuiConfigFlags Input_2 = Input_2_In;
   bool Result = Input != Input_2;
   Result_Out = Result;
  }
  public static void NE(global::ImGuiNET.ImGuiDataType Input_In, global::ImGuiNET.ImGuiDataType Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiDataType Input = Input_In;
   global::ImGuiNET.ImGuiDataType Input_2 = Input_2_In;
   bool Result = Input != Input_2;
   Result_Out = Result;
  }
  public static void NE(global::ImGuiNET.ImGuiDir Input_In, global::ImGuiNET.ImGuiDir Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiDir Input = Input_In;
   global::ImGuiNET.ImGuiDir Input_2 = Input_2_In;
   bool Result = Input != Input_2;
   Result_Out = Result;
  }
  public static void NE(global::ImGuiNET.ImGuiDockNodeFlags Input_In, global::ImGuiNET.ImGuiDockNodeFlags Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiDockNodeFlags Input = Input_In;
   global::ImGuiNET.ImGuiDockNodeFlags Input_2 = Input_2_In;
   bool Result = Input != Input_2;
   Result_Out = Result;
  }
  public static void NE(global::ImGuiNET.ImGuiDragDropFlags Input_In, global::ImGuiNET.ImGuiDragDropFlags Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiDragDropFlags Input = Input_In;
   global::ImGuiNET.ImGuiDragDropFlags Input_2 = Input_2_In;
   bool Result = Input != Input_2;
   Result_Out = Result;
  }
  public static void NE(global::ImGuiNET.ImGuiFocusedFlags Input_In, global::ImGuiNET.ImGuiFocusedFlags Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiFocusedFlags Input = Input_In;
   global::ImGuiNET.ImGuiFocusedFlags Input_2 = Input_2_In;
   bool Result = Input != Input_2;
   Result_Out = Result;
  }
  public static void NE(global::ImGuiNET.ImGuiHoveredFlags Input_In, global::ImGuiNET.ImGuiHoveredFlags Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiHoveredFlags Input = Input_In;
   global::ImGuiNET.ImGuiHoveredFlags Input_2 = Input_2_In;
   bool Result = Input != Input_2;
   Result_Out = Result;
  }
  /// <summary>
  /// As with OperatorEquals, only the VL.ImGui input-text flags type is accepted here, so a value
  /// of a different enum type needs a cast first.
  /// </summary>
  public static void NE(global::VL.ImGui.ImGuiInputTextFlags Input_In, global::VL.ImGui.ImGuiInputTextFlags Input_2_In, out bool Result_Out)
  {
   global::VL.ImGui.ImGuiInputTextFlags Input = Input_In;
   global::VL.ImGui.ImGuiInputTextFlags Input_2 = Input_2_In;
   bool Result = Input != Input_2;
   Result_Out = Result;
  }
  /// <summary>
  /// Window flags built in a different order still compare equal if they end with the same bits, so
  /// NE returns false for them. For example, 0b0001 Or 0b0100 and 0b0100 Or 0b0001 both give
  /// 0b0101.
  /// </summary>
  public static void NE(global::ImGuiNET.ImGuiWindowFlags Input_In, global::ImGuiNET.ImGuiWindowFlags Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiWindowFlags Input = Input_In;
   global::ImGuiNET.ImGuiWindowFlags Input_2 = Input_2_In;
   bool Result = Input != Input_2;
   Result_Out = Result;
  }
  public static void NE(global::ImGuiNET.ImGuiTableColumnFlags Input_In, global::ImGuiNET.ImGuiTableColumnFlags Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiTableColumnFlags Input = Input_In;
   global::ImGuiNET.ImGuiTableColumnFlags Input_2 = Input_2_In;
   bool Result = Input != Input_2;
   Result_Out = Result;
  }
  public static void NE(global::ImGuiNET.ImGuiTabBarFlags Input_In, global::ImGuiNET.ImGuiTabBarFlags Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiTabBarFlags Input = Input_In;
   global::ImGuiNET.ImGuiTabBarFlags Input_2 = Input_2_In;
   bool Result = Input != Input_2;
   Result_Out = Result;
  }
  public static void NE(global::ImGuiNET.ImGuiTabItemFlags Input_In, global::ImGuiNET.ImGuiTabItemFlags Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiTabItemFlags Input = Input_In;
   global::ImGuiNET.ImGuiTabItemFlags Input_2 = Input_2_In;
   bool Result = Input != Input_2;
   Result_Out = Result;
  }
  public static void NE(global::ImGuiNET.ImGuiTableFlags Input_In, global::ImGuiNET.ImGuiTableFlags Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiTableFlags Input = Input_In;
   global::ImGuiNET.ImGuiTableFlags Input_2 = Input_2_In;
   bool Result = Input != Input_2;
   Result_Out = Result;
  }
  public static void NE(global::ImGuiNET.ImGuiTableRowFlags Input_In, global::ImGuiNET.ImGuiTableRowFlags Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiTableRowFlags Input = Input_In;
   global::ImGuiNET.ImGuiTableRowFlags Input_2 = Input_2_In;
   bool Result = Input != Input_2;
   Result_Out = Result;
  }
  public static void NE(global::ImGuiNET.ImDrawListFlags Input_In, global::ImGuiNET.ImDrawListFlags Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImDrawListFlags Input = Input_In;
   global::ImGuiNET.ImDrawListFlags Input_2 = Input_2_In;
   bool Result = Input != Input_2;
   Result_Out = Result;
  }
  public static void NE(global::ImGuiNET.ImGuiTreeNodeFlags Input_In, global::ImGuiNET.ImGuiTreeNodeFlags Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiTreeNodeFlags Input = Input_In;
   global::ImGuiNET.ImGuiTreeNodeFlags Input_2 = Input_2_In;
   bool Result = Input != Input_2;
   Result_Out = Result;
  }
  public static void NE(global::ImGuiNET.ImGuiSelectableFlags Input_In, global::ImGuiNET.ImGuiSelectableFlags Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiSelectableFlags Input = Input_In;
   global::ImGuiNET.ImGuiSelectableFlags Input_2 = Input_2_In;
   bool Result = Input != Input_2;
   Result_Out = Result;
  }
  public static void NE(global::ImGuiNET.ImGuiChildFlags Input_In, global::ImGuiNET.ImGuiChildFlags Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiChildFlags Input = Input_In;
   global::ImGuiNET.ImGuiChildFlags Input_2 = Input_2_In;
   bool Result = Input != Input_2;
   Result_Out = Result;
  }
  public static void NE(global::ImGuiNET.ImGuiSliderFlags Input_In, global::ImGuiNET.ImGuiSliderFlags Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiSliderFlags Input = Input_In;
   global::ImGuiNET.ImGuiSliderFlags Input_2 = Input_2_In;
   bool Result = Input != Input_2;
   Result_Out = Result;
  }
  /// <summary>
  /// The sort specs use the type's own != operator, so the same caveat applies as for its == in
  /// OperatorEquals.
  /// </summary>
  public static void NE(global::VL.ImGui.Widgets.TableColumnSortSpecs Input_In, global::VL.ImGui.Widgets.TableColumnSortSpecs Input_2_In, out bool Result_Out)
  {
   global::VL.ImGui.Widgets.TableColumnSortSpecs Input = Input_In;
   global::VL.ImGui.Widgets.TableColumnSortSpecs Input_2 = Input_2_In;
   bool Result = Input != Input_2;
   Result_Out = Result;
  }
  /// <summary>
  /// Sort directions are compared by underlying number. The result is true whenever the two
  /// directions hold different values.
  /// </summary>
  public static void NE(global::ImGuiNET.ImGuiSortDirection Input_In, global::ImGuiNET.ImGuiSortDirection Input_2_In, out bool Result_Out)
  {
   global::ImGuiNET.ImGuiSortDirection Input = Input_In;
   global::ImGuiNET.ImGuiSortDirection Input_2 = Input_2_In;
   bool Result = Input != Input_2;
   Result_Out = Result;
  }
  /// <summary>
  /// Or merges two values bit by bit. C# allows | directly on two values of one enum type and
  /// returns that same type, so the output needs no cast back.
  /// </summary>
  public static void OperatorBitwiseOr(global::VL.Lib.Text.FontStyle Input_In, global::VL.Lib.Text.FontStyle Input_2_In, out global::VL.Lib.Text.FontStyle Output_Out)
  {
   global::VL.Lib.Text.FontStyle Input = Input_In;
   global::VL.Lib.Text.FontStyle Input_2 = Input_2_In;
   // The result keeps the enum type even when it matches no single named member. For example,
   // 0b0101 can come from combining 0b0001 and 0b0100; such combined values pass through
   // unchanged.
   global::VL.Lib.Text.FontStyle Output = Input | Input_2;
   Output_Out = Output;
  }
  /// <summary>
  /// Every bit set in either input is set in the output. With 0b0001 and 0b0100 the result is
  /// 0b0101. Or-ing a value with itself or with zero returns it unchanged. Or never clears a bit,
  /// so removing a flag needs OperatorBitwiseAnd or OperatorBitwiseExclusiveOr instead.
  /// </summary>
  public static void OperatorBitwiseOr(global::ImGuiNET.ImGuiBackendFlags Input_In, global::ImGuiNET.ImGuiBackendFlags Input_2_In, out global::ImGuiNET.ImGuiBackendFlags Output_Out)
  {
   global::ImGuiNET.ImGuiBackendFlags Input = Input_In;
   global::ImGuiNET.ImGuiBackendFlags Input_2 = Input_2_In;
   // Because | is commutative and associative, argument order does not matter. Chaining calls as
   // Or(Or(a, b), c) gives the same set as any other grouping of the three.
   global::ImGuiNET.ImGuiBackendFlags Output = Input | Input_2;
   Output_Out = Output;
  }
  /// <summary>
  /// Button flags combine the same way. Passing a value that already contains Input_2's bits
  /// returns Input unchanged, so repeating the call is harmless.
  /// </summary>
  public static void OperatorBitwiseOr(global::ImGuiNET.ImGuiButtonFlags Input_In, global::ImGuiNET.ImGuiButtonFlags Input_2_In, out global::ImGuiNET.ImGuiButtonFlags Output_Out)
  {
   global::ImGuiNET.ImGuiButtonFlags Input = Input_In;
   global::ImGuiNET.ImGuiButtonFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiButtonFlags Output = Input | Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseOr(global::ImGuiNET.ImGuiCol Input_In, global::ImGuiNET.ImGuiCol Input_2_In, out global::ImGuiNET.ImGuiCol Output_Out)
  {
   global::ImGuiNET.ImGuiCol Input = Input_In;
   global::ImGuiNET.ImGuiCol Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiCol Output = Input | Input_2;
   Output_Out = Output;
  }
  /// <summary>
  /// A typical use is adding a flag to an existing set: pass the current value as Input and the
  /// flag to add as Input_2. The order of the two can be swapped with no change in result.
  /// </summary>
  public static void OperatorBitwiseOr(global::ImGuiNET.ImGuiColorEditFlags Input_In, global::ImGuiNET.ImGuiColorEditFlags Input_2_In, out global::ImGuiNET.ImGuiColorEditFlags Output_Out)
  {
   global::ImGuiNET.ImGuiColorEditFlags Input = Input_In;
   global::ImGuiNET.ImGuiColorEditFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiColorEditFlags Output = Input | Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseOr(global::ImGuiNET.ImGuiComboFlags Input_In, global::ImGuiNET.ImGuiComboFlags Input_2_In, out global::ImGuiNET.ImGuiComboFlags Output_Out)
  {
   global::ImGuiNET.ImGuiComboFlags Input = Input_In;
   global::ImGuiNET.ImGuiComboFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiComboFlags Output = Input | Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseOr(global::ImGuiNET.ImGuiCond Input_In, global::ImGuiNET.ImGuiCond Input_2_In, out global::ImGuiNET.ImGuiCond Output_Out)
  {
   global::ImGuiNET.ImGuiCond Input = Input_In;
   global::ImGuiNET.ImGuiCond Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiCond Output = Input | Input_2;
   Output_Out = Output;
  }
  /// <summary>
  /// Adding a configuration flag that is already set leaves the configuration identical. Code that
  /// compares before and after with NE therefore sees no change in that case.
  /// </summary>
  public static void OperatorBitwiseOr(global::ImGuiNET.ImGuiConfigFlags Input_In, global::ImGuiNET.ImGuiConfigFlags Input_2_In, out global::ImGuiNET.ImGuiConfigFlags Output_Out)
  {
   global::ImGuiNET.ImGuiConfigFlags Input = Input_In;
   global::ImGuiNET.ImGuiConfigFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiConfigFlags Output = Input | Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseOr(global::ImGuiNET.ImGuiDataType Input_In, global::ImGuiNET.ImGuiDataType Input_2_In, out global::ImGuiNET.ImGuiDataType Output_Out)
  {
   global::ImGuiNET.ImGuiDataType Input = Input_In;
   global::ImGuiNET.ImGuiDataType Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiDataType Output = Input | Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseOr(global::ImGuiNET.ImGuiDir Input_In, global::ImGuiNET.ImGuiDir Input_2_In, out global::ImGuiNET.ImGuiDir Output_Out)
  {
   global::ImGuiNET.ImGuiDir Input = Input_In;
   global::ImGuiNET.ImGuiDir Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiDir Output = Input | Input_2;
   Output_Out = Output;
  }
  /// <summary>
  /// Dock node flags follow the same rule: the output has every bit from both inputs, so building a
  /// set up from zero one flag at a time gives the same value as combining them all at once.
  /// </summary>
  public static void OperatorBitwiseOr(global::ImGuiNET.ImGuiDockNodeFlags Input_In, global::ImGuiNET.ImGuiDockNodeFlags Input_2_In, out global::ImGuiNET.ImGuiDockNodeFlags Output_Out)
  {
   global::ImGuiNET.ImGuiDockNodeFlags Input = Input_In;
   global::ImGuiNET.ImGuiDockNodeFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiDockNodeFlags Output = Input | Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseOr(global::ImGuiNET.ImGuiDragDropFlags Input_In, global::ImGuiNET.ImGuiDragDropFlags Input_2_In, out global::ImGuiNET.ImGuiDragDropFlags Output_Out)
  {
   global::ImGuiNET.ImGuiDragDropFlags Input = Input_In;
   global::ImGuiNET.ImGuiDragDropFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiDragDropFlags Output = Input | Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseOr(global::ImGuiNET.ImGuiFocusedFlags Input_In, global::ImGuiNET.ImGuiFocusedFlags Input_2_In, out global::ImGuiNET.ImGuiFocusedFlags Output_Out)
  {
   global::ImGuiNET.ImGuiFocusedFlags Input = Input_In;
   global::ImGuiNET.ImGuiFocusedFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiFocusedFlags Output = Input | Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseOr(global::ImGuiNET.ImGuiHoveredFlags Input_In, global::ImGuiNET.ImGuiHoveredFlags Input_2_In, out global::ImGuiNET.ImGuiHoveredFlags Output_Out)
  {
   global::ImGuiNET.ImGuiHoveredFlags Input = Input_In;
   global::ImGuiNET.ImGuiHoveredFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiHoveredFlags Output = Input | Input_2;
   Output_Out = Output;
  }
  /// <summary>
  /// This Or uses the VL.ImGui input-text flags type on both sides and returns that type, so its
  /// output feeds straight into the matching And, ExclusiveOr, OperatorEquals and NE overloads
  /// here.
  /// </summary>
  public static void OperatorBitwiseOr(global::VL.ImGui.ImGuiInputTextFlags Input_In, global::VL.ImGui.ImGuiInputTextFlags Input_2_In, out global::VL.ImGui.ImGuiInputTextFlags Output_Out)
  {
   global::VL.ImGui.ImGuiInputTextFlags Input = Input_In;
   global::VL.ImGui.ImGuiInputTextFlags Input_2 = Input_2_In;
   global::VL.ImGui.ImGuiInputTextFlags Output = Input | Input_2;
   Output_Out = Output;
  }
  /// <summary>
  /// Window flag sets are often built from several flags. Three flags 0b0001, 0b0010 and 0b1000
  /// combined in two calls give 0b1011.
  /// </summary>
  public static void OperatorBitwiseOr(global::ImGuiNET.ImGuiWindowFlags Input_In, global::ImGuiNET.ImGuiWindowFlags Input_2_In, out global::ImGuiNET.ImGuiWindowFlags Output_Out)
  {
   global::ImGuiNET.ImGuiWindowFlags Input = Input_In;
   global::ImGuiNET.ImGuiWindowFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiWindowFlags Output = Input | Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseOr(global::ImGuiNET.ImGuiTableColumnFlags Input_In, global::ImGuiNET.ImGuiTableColumnFlags Input_2_In, out global::ImGuiNET.ImGuiTableColumnFlags Output_Out)
  {
   global::ImGuiNET.ImGuiTableColumnFlags Input = Input_In;
   global::ImGuiNET.ImGuiTableColumnFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiTableColumnFlags Output = Input | Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseOr(global::ImGuiNET.ImGuiTabBarFlags Input_In, global::ImGuiNET.ImGuiTabBarFlags Input_2_In, out global::ImGuiNET.ImGuiTabBarFlags Output_Out)
  {
   global::ImGuiNET.ImGuiTabBarFlags Input = Input_In;
   global::ImGuiNET.ImGuiTabBarFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiTabBarFlags Output = Input | Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseOr(global::ImGuiNET.ImGuiTabItemFlags Input_In, global::ImGuiNET.ImGuiTabItemFlags Input_2_In, out global::ImGuiNET.ImGuiTabItemFlags Output_Out)
  {
   global::ImGuiNET.ImGuiTabItemFlags Input = Input_In;
   global::ImGuiNET.ImGuiTabItemFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiTabItemFlags Output = Input | Input_2;
   Output_Out = Output;
  }
  /// <summary>
  /// Table flags combine like the others. The output is never smaller than either input in the
  /// sense that no bit present in an input is missing from it.
  /// </summary>
  public static void OperatorBitwiseOr(global::ImGuiNET.ImGuiTableFlags Input_In, global::ImGuiNET.ImGuiTableFlags Input_2_In, out global::ImGuiNET.ImGuiTableFlags Output_Out)
  {
   global::ImGuiNET.ImGuiTableFlags Input = Input_In;
   global::ImGuiNET.ImGuiTableFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiTableFlags Output = Input | Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseOr(global::ImGuiNET.ImGuiTableRowFlags Input_In, global::ImGuiNET.ImGuiTableRowFlags Input_2_In, out global::ImGuiNET.ImGuiTableRowFlags Output_Out)
  {
   global::ImGuiNET.ImGuiTableRowFlags Input = Input_In;
   global::ImGuiNET.ImGuiTableRowFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiTableRowFlags Output = Input | Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseOr(global::ImGuiNET.ImDrawListFlags Input_In, global::ImGuiNET.ImDrawListFlags Input_2_In, out global::ImGuiNET.ImDrawListFlags Output_Out)
  {
   global::ImGuiNET.ImDrawListFlags Input = Input_In;
   global::ImGuiNET.ImDrawListFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImDrawListFlags Output = Input | Input_2;
   Output_Out = Output;
  }
  /// <summary>
  /// Tree node flags combined here keep every bit from both inputs. Checking the combined value
  /// later with OperatorBitwiseAnd recovers whether each flag is present.
  /// </summary>
  public static void OperatorBitwiseOr(global::ImGuiNET.ImGuiTreeNodeFlags Input_In, global::ImGuiNET.ImGuiTreeNodeFlags Input_2_In, out global::ImGuiNET.ImGuiTreeNodeFlags Output_Out)
  {
   global::ImGuiNET.ImGuiTreeNodeFlags Input = Input_In;
   global::ImGuiNET.ImGuiTreeNodeFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiTreeNodeFlags Output = Input | Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseOr(global::ImGuiNET.ImGuiSelectableFlags Input_In, global::ImGuiNET.ImGuiSelectableFlags Input_2_In, out global::ImGuiNET.ImGuiSelectableFlags Output_Out)
  {
   global::ImGuiNET.ImGuiSelectableFlags Input = Input_In;
   global::ImGuiNET.ImGuiSelectableFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiSelectableFlags Output = Input | Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseOr(global::ImGuiNET.ImGuiChildFlags Input_In, global::ImGuiNET.ImGuiChildFlags Input_2_In, out global::ImGuiNET.ImGuiChildFlags Output_Out)
  {
   global::ImGuiNET.ImGuiChildFlags Input = Input_In;
   global::ImGuiNET.ImGuiChildFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiChildFlags Output = Input | Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseOr(global::ImGuiNET.ImGuiSliderFlags Input_In, global::ImGuiNET.ImGuiSliderFlags Input_2_In, out global::ImGuiNET.ImGuiSliderFlags Output_Out)
  {
   global::ImGuiNET.ImGuiSliderFlags Input = Input_In;
   global::ImGuiNET.ImGuiSliderFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiSliderFlags Output = Input | Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseOr(global::ImGuiNET.ImGuiSortDirection Input_In, global::ImGuiNET.ImGuiSortDirection Input_2_In, out global::ImGuiNET.ImGuiSortDirection Output_Out)
  {
   global::ImGuiNET.ImGuiSortDirection Input = Input_In;
   global::ImGuiNET.ImGuiSortDirection Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiSortDirection Output = Input | Input_2;
   Output_Out = Output;
  }
  /// <summary>
  /// And keeps only the bits that both FontStyle inputs share. It is the counterpart of
  /// OperatorBitwiseOr and returns the same type.
  /// </summary>
  public static void OperatorBitwiseAnd(global::VL.Lib.Text.FontStyle Input_In, global::VL.Lib.Text.FontStyle Input_2_In, out global::VL.Lib.Text.FontStyle Output_Out)
  {
   global::VL.Lib.Text.FontStyle Input = Input_In;
   global::VL.Lib.Text.FontStyle Input_2 = Input_2_In;
   // If the two inputs share no bits, this line yields the zero value of the type, whether or not
   // zero has a named member.
   global::VL.Lib.Text.FontStyle Output = Input & Input_2;
   Output_Out = Output;
  }
  /// <summary>
  /// And is how a flag is tested or a set is masked. 0b0101 &amp; 0b0100 gives 0b0100, so the flag
  /// is present; 0b0101 &amp; 0b0010 gives zero, so it is absent. Zero on either side always gives
  /// zero.
  /// </summary>
  public static void OperatorBitwiseAnd(global::ImGuiNET.ImGuiBackendFlags Input_In, global::ImGuiNET.ImGuiBackendFlags Input_2_In, out global::ImGuiNET.ImGuiBackendFlags Output_Out)
  {
   global::ImGuiNET.ImGuiBackendFlags Input = Input_In;
   global::ImGuiNET.ImGuiBackendFlags Input_2 = Input_2_In;
   // To clear a flag f from a set a, use this method with ExclusiveOr: a ^ (a & f). With a =
   // 0b0111 and f = 0b0010, a & f is 0b0010 and the Xor gives 0b0101. If f was not set, a & f is
   // zero and a is unchanged.
   global::ImGuiNET.ImGuiBackendFlags Output = Input & Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseAnd(global::ImGuiNET.ImGuiButtonFlags Input_In, global::ImGuiNET.ImGuiButtonFlags Input_2_In, out global::ImGuiNET.ImGuiButtonFlags Output_Out)
  {
   global::ImGuiNET.ImGuiButtonFlags Input = Input_In;
   global::ImGuiNET.ImGuiButtonFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiButtonFlags Output = Input & Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseAnd(global::ImGuiNET.ImGuiCol Input_In, global::ImGuiNET.ImGuiCol Input_2_In, out global::ImGuiNET.ImGuiCol Output_Out)
  {
   global::ImGuiNET.ImGuiCol Input = Input_In;
   global::ImGuiNET.ImGuiCol Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiCol Output = Input & Input_2;
   Output_Out = Output;
  }
  /// <summary>
  /// Color edit flags masked with a group of several bits give only the bits of that group that are
  /// actually set. Comparing the result with zero therefore tells whether any of them is set, not
  /// whether all of them are.
  /// </summary>
  public static void OperatorBitwiseAnd(global::ImGuiNET.ImGuiColorEditFlags Input_In, global::ImGuiNET.ImGuiColorEditFlags Input_2_In, out global::ImGuiNET.ImGuiColorEditFlags Output_Out)
  {
   global::ImGuiNET.ImGuiColorEditFlags Input = Input_In;
   global::ImGuiNET.ImGuiColorEditFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiColorEditFlags Output = Input & Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseAnd(global::ImGuiNET.ImGuiComboFlags Input_In, global::ImGuiNET.ImGuiComboFlags Input_2_In, out global::ImGuiNET.ImGuiComboFlags Output_Out)
  {
   global::ImGuiNET.ImGuiComboFlags Input = Input_In;
   global::ImGuiNET.ImGuiComboFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiComboFlags Output = Input & Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseAnd(global::ImGuiNET.ImGuiCond Input_In, global::ImGuiNET.ImGuiCond Input_2_In, out global::ImGuiNET.ImGuiCond Output_Out)
  {
   global::ImGuiNET.ImGuiCond Input = Input_In;
   global::ImGuiNET.ImGuiCond Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiCond Output = Input & Input_2;
   Output_Out = Output;
  }
  /// <summary>
  /// To check that every bit of a mask m is set, compare the And result with m itself using
  /// OperatorEquals. For example, 0b0111 &amp; 0b0011 equals 0b0011, so all are present; 0b0101
  /// &amp; 0b0011 gives 0b0001, so not all are.
  /// </summary>
  public static void OperatorBitwiseAnd(global::ImGuiNET.ImGuiConfigFlags Input_In, global::ImGuiNET.ImGuiConfigFlags Input_2_In, out global::ImGuiNET.ImGuiConfigFlags Output_Out)
  {
   global::ImGuiNET.ImGuiConfigFlags Input = Input_In;
   global::ImGuiNET.ImGuiConfigFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiConfigFlags Output = Input & Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseAnd(global::ImGuiNET.ImGuiDataType Input_In, global::ImGuiNET.ImGuiDataType Input_2_In, out global::ImGuiNET.ImGuiDataType Output_Out)
  {
   global::ImGuiNET.ImGuiDataType Input = Input_In;
   global::ImGuiNET.ImGuiDataType Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiDataType Output = Input & Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseAnd(global::ImGuiNET.ImGuiDir Input_In, global::ImGuiNET.ImGuiDir Input_2_In, out global::ImGuiNET.ImGuiDir Output_Out)
  {
   global::ImGuiNET.ImGuiDir Input = Input_In;
   global::ImGuiNET.ImGuiDir Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiDir Output = Input & Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseAnd(global::ImGuiNET.ImGuiDockNodeFlags Input_In, global::ImGuiNET.ImGuiDockNodeFlags Input_2_In, out global::ImGuiNET.ImGuiDockNodeFlags Output_Out)
  {
   global::ImGuiNET.ImGuiDockNodeFlags Input = Input_In;
   global::ImGuiNET.ImGuiDockNodeFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiDockNodeFlags Output = Input & Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseAnd(global::ImGuiNET.ImGuiDragDropFlags Input_In, global::ImGuiNET.ImGuiDragDropFlags Input_2_In, out global::ImGuiNET.ImGuiDragDropFlags Output_Out)
  {
   global::ImGuiNET.ImGuiDragDropFlags Input = Input_In;
   global::ImGuiNET.ImGuiDragDropFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiDragDropFlags Output = Input & Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseAnd(global::ImGuiNET.ImGuiFocusedFlags Input_In, global::ImGuiNET.ImGuiFocusedFlags Input_2_In, out global::ImGuiNET.ImGuiFocusedFlags Output_Out)
  {
   global::ImGuiNET.ImGuiFocusedFlags Input = Input_In;
   global::ImGuiNET.ImGuiFocusedFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiFocusedFlags Output = Input & Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseAnd(global::ImGuiNET.ImGuiHoveredFlags Input_In, global::ImGuiNET.ImGuiHoveredFlags Input_2_In, out global::ImGuiNET.ImGuiHoveredFlags Output_Out)
  {
   global::ImGuiNET.ImGuiHoveredFlags Input = Input_In;
   global::ImGuiNET.ImGuiHoveredFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiHoveredFlags Output = Input & Input_2;
   Output_Out = Output;
  }
  /// <summary>
  /// Masking the VL.ImGui input-text flags with a single flag yields either that flag or zero,
  /// which OperatorEquals or NE can then turn into a bool.
  /// </summary>
  public static void OperatorBitwiseAnd(global::VL.ImGui.ImGuiInputTextFlags Input_In, global::VL.ImGui.ImGuiInputTextFlags Input_2_In, out global::VL.ImGui.ImGuiInputTextFlags Output_Out)
  {
   global::VL.ImGui.ImGuiInputTextFlags Input = Input_In;
   global::VL.ImGui.ImGuiInputTextFlags Input_2 = Input_2_In;
   global::VL.ImGui.ImGuiInputTextFlags Output = Input & Input_2;
   Output_Out = Output;
  }
  /// <summary>
  /// Window flags And-ed with themselves return the same value, and And-ed with zero return zero.
  /// These two cases bound every result this overload can give.
  /// </summary>
  public static void OperatorBitwiseAnd(global::ImGuiNET.ImGuiWindowFlags Input_In, global::ImGuiNET.ImGuiWindowFlags Input_2_In, out global::ImGuiNET.ImGuiWindowFlags Output_Out)
  {
   global::ImGuiNET.ImGuiWindowFlags Input = Input_In;
   global::ImGuiNET.ImGuiWindowFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiWindowFlags Output = Input & Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseAnd(global::ImGuiNET.ImGuiTableColumnFlags Input_In, global::ImGuiNET.ImGuiTableColumnFlags Input_2_In, out global::ImGuiNET.ImGuiTableColumnFlags Output_Out)
  {
   global::ImGuiNET.ImGuiTableColumnFlags Input = Input_In;
   global::ImGuiNET.ImGuiTableColumnFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiTableColumnFlags Output = Input & Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseAnd(global::ImGuiNET.ImGuiTabBarFlags Input_In, global::ImGuiNET.ImGuiTabBarFlags Input_2_In, out global::ImGuiNET.ImGuiTabBarFlags Output_Out)
  {
   global::ImGuiNET.ImGuiTabBarFlags Input = Input_In;
   global::ImGuiNET.ImGuiTabBarFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiTabBarFlags Output = Input & Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseAnd(global::ImGuiNET.ImGuiTabItemFlags Input_In, global::ImGuiNET.ImGuiTabItemFlags Input_2_In, out global::ImGuiNET.ImGuiTabItemFlags Output_Out)
  {
   global::ImGuiNET.ImGuiTabItemFlags Input = Input_In;
   global::ImGuiNET.ImGuiTabItemFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiTabItemFlags Output = Input & Input_2;
   Output_Out = Output;
  }
  /// <summary>
  /// Table flags And-ed with a mask yield a subset of both inputs. The output can never contain a
  /// bit that is missing from either argument.
  /// </summary>
  public static void OperatorBitwiseAnd(global::ImGuiNET.ImGuiTableFlags Input_In, global::ImGuiNET.ImGuiTableFlags Input_2_In, out global::ImGuiNET.ImGuiTableFlags Output_Out)
  {
   global::ImGuiNET.ImGuiTableFlags Input = Input_In;
   global::ImGuiNET.ImGuiTableFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiTableFlags Output = Input & Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseAnd(global::ImGuiNET.ImGuiTableRowFlags Input_In, global::ImGuiNET.ImGuiTableRowFlags Input_2_In, out global::ImGuiNET.ImGuiTableRowFlags Output_Out)
  {
   global::ImGuiNET.ImGuiTableRowFlags Input = Input_In;
   global::ImGuiNET.ImGuiTableRowFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiTableRowFlags Output = Input & Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseAnd(global::ImGuiNET.ImDrawListFlags Input_In, global::ImGuiNET.ImDrawListFlags Input_2_In, out global::ImGuiNET.ImDrawListFlags Output_Out)
  {
   global::ImGuiNET.ImDrawListFlags Input = Input_In;
   global::ImGuiNET.ImDrawListFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImDrawListFlags Output = Input & Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseAnd(global::ImGuiNET.ImGuiTreeNodeFlags Input_In, global::ImGuiNET.ImGuiTreeNodeFlags Input_2_In, out global::ImGuiNET.ImGuiTreeNodeFlags Output_Out)
  {
   global::ImGuiNET.ImGuiTreeNodeFlags Input = Input_In;
   global::ImGuiNET.ImGuiTreeNodeFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiTreeNodeFlags Output = Input & Input_2;
   Output_Out = Output;
  }
  /// <summary>
  /// Selectable flags follow the same masking rule. The output can feed straight into
  /// OperatorEquals to compare against an expected flag.
  /// </summary>
  public static void OperatorBitwiseAnd(global::ImGuiNET.ImGuiSelectableFlags Input_In, global::ImGuiNET.ImGuiSelectableFlags Input_2_In, out global::ImGuiNET.ImGuiSelectableFlags Output_Out)
  {
   global::ImGuiNET.ImGuiSelectableFlags Input = Input_In;
   global::ImGuiNET.ImGuiSelectableFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiSelectableFlags Output = Input & Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseAnd(global::ImGuiNET.ImGuiChildFlags Input_In, global::ImGuiNET.ImGuiChildFlags Input_2_In, out global::ImGuiNET.ImGuiChildFlags Output_Out)
  {
   global::ImGuiNET.ImGuiChildFlags Input = Input_In;
   global::ImGuiNET.ImGuiChildFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiChildFlags Output = Input & Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseAnd(global::ImGuiNET.ImGuiSliderFlags Input_In, global::ImGuiNET.ImGuiSliderFlags Input_2_In, out global::ImGuiNET.ImGuiSliderFlags Output_Out)
  {
   global::ImGuiNET.ImGuiSliderFlags Input = Input_In;
   global::ImGuiNET.ImGuiSliderFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiSliderFlags Output = Input & Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseAnd(global::ImGuiNET.ImGuiSortDirection Input_In, global::ImGuiNET.ImGuiSortDirection Input_2_In, out global::ImGuiNET.ImGuiSortDirection Output_Out)
  {
   global::ImGuiNET.ImGuiSortDirection Input = Input_In;
   global::ImGuiNET.ImGuiSortDirection Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiSortDirection Output = Input & Input_2;
   Output_Out = Output;
  }
  /// <summary>
  /// Exclusive Or sets a bit where exactly one FontStyle input has it. The result is the same type,
  /// and swapping the inputs changes nothing.
  /// </summary>
  public static void OperatorBitwiseExclusiveOr(global::VL.Lib.Text.FontStyle Input_In, global::VL.Lib.Text.FontStyle Input_2_In, out global::VL.Lib.Text.FontStyle Output_Out)
  {
   global::VL.Lib.Text.FontStyle Input = Input_In;
   global::VL.Lib.Text.FontStyle Input_2 = Input_2_In;
   // Applying the same second value twice restores the first input. That makes this line usable
   // for toggling a style bit on and off.
   global::VL.Lib.Text.FontStyle Output = Input ^ Input_2;
   Output_Out = Output;
  }
  /// <summary>
  /// Worked toggle: 0b0101 ^ 0b0100 = 0b0001, then 0b0001 ^ 0b0100 = 0b0101 again. A value Xor-ed
  /// with itself gives zero, and Xor with zero leaves it unchanged.
  /// </summary>
  public static void OperatorBitwiseExclusiveOr(global::ImGuiNET.ImGuiBackendFlags Input_In, global::ImGuiNET.ImGuiBackendFlags Input_2_In, out global::ImGuiNET.ImGuiBackendFlags Output_Out)
  {
   global::ImGuiNET.ImGuiBackendFlags Input = Input_In;
   global::ImGuiNET.ImGuiBackendFlags Input_2 = Input_2_In;
   // The output also shows where two sets differ: 0b0110 ^ 0b0011 = 0b0101 marks exactly the bits
   // that are in one set but not the other, which NE alone cannot report.
   global::ImGuiNET.ImGuiBackendFlags Output = Input ^ Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseExclusiveOr(global::ImGuiNET.ImGuiButtonFlags Input_In, global::ImGuiNET.ImGuiButtonFlags Input_2_In, out global::ImGuiNET.ImGuiButtonFlags Output_Out)
  {
   global::ImGuiNET.ImGuiButtonFlags Input = Input_In;
   global::ImGuiNET.ImGuiButtonFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiButtonFlags Output = Input ^ Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseExclusiveOr(global::ImGuiNET.ImGuiCol Input_In, global::ImGuiNET.ImGuiCol Input_2_In, out global::ImGuiNET.ImGuiCol Output_Out)
  {
   global::ImGuiNET.ImGuiCol Input = Input_In;
   global::ImGuiNET.ImGuiCol Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiCol Output = Input ^ Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseExclusiveOr(global::ImGuiNET.ImGuiColorEditFlags Input_In, global::ImGuiNET.ImGuiColorEditFlags Input_2_In, out global::ImGuiNET.ImGuiColorEditFlags Output_Out)
  {
   global::ImGuiNET.ImGuiColorEditFlags Input = Input_In;
   global::ImGuiNET.ImGuiColorEditFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiColorEditFlags Output = Input ^ Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseExclusiveOr(global::ImGuiNET.ImGuiComboFlags Input_In, global::ImGuiNET.ImGuiComboFlags Input_2_In, out global::ImGuiNET.ImGuiComboFlags Output_Out)
  {
   global::ImGuiNET.ImGuiComboFlags Input = Input_In;
   global::ImGuiNET.ImGuiComboFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiComboFlags Output = Input ^ Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseExclusiveOr(global::ImGuiNET.ImGuiCond Input_In, global::ImGuiNET.ImGuiCond Input_2_In, out global::ImGuiNET.ImGuiCond Output_Out)
  {
   global::ImGuiNET.ImGuiCond Input = Input_In;
   global::ImGuiNET.ImGuiCond Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiCond Output = Input ^ Input_2;
   Output_Out = Output;
  }
  /// <summary>
  /// Xor flips a configuration flag whatever its current state, so calling it without knowing that
  /// state can turn the flag off. Use OperatorBitwiseOr to force a flag on, or And with a clearing
  /// pattern to force it off.
  /// </summary>
  public static void OperatorBitwiseExclusiveOr(global::ImGuiNET.ImGuiConfigFlags Input_In, global::ImGuiNET.ImGuiConfigFlags Input_2_In, out global::ImGuiNET.ImGuiConfigFlags Output_Out)
  {
   global::ImGuiNET.ImGuiConfigFlags Input = Input_In;
   global::ImGuiNET.ImGuiConfigFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiConfigFlags Output = Input ^ Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseExclusiveOr(global::ImGuiNET.ImGuiDataType Input_In, global::ImGuiNET.ImGuiDataType Input_2_In, out global::ImGuiNET.ImGuiDataType Output_Out)
  {
   global::ImGuiNET.ImGuiDataType Input = Input_In;
   global::ImGuiNET.ImGuiDataType Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiDataType Output = Input ^ Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseExclusiveOr(global::ImGuiNET.ImGuiDir Input_In, global::ImGuiNET.ImGuiDir Input_2_In, out global::ImGuiNET.ImGuiDir Output_Out)
  {
   global::ImGuiNET.ImGuiDir Input = Input_In;
   global::ImGuiNET.ImGuiDir Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiDir Output = Input ^ Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseExclusiveOr(global::ImGuiNET.ImGuiDockNodeFlags Input_In, global::ImGuiNET.ImGuiDockNodeFlags Input_2_In, out global::ImGuiNET.ImGuiDockNodeFlags Output_Out)
  {
   global::ImGuiNET.ImGuiDockNodeFlags Input = Input_In;
   global::ImGuiNET.ImGuiDockNodeFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiDockNodeFlags Output = Input ^ Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseExclusiveOr(global::ImGuiNET.ImGuiDragDropFlags Input_In, global::ImGuiNET.ImGuiDragDropFlags Input_2_In, out global::ImGuiNET.ImGuiDragDropFlags Output_Out)
  {
   global::ImGuiNET.ImGuiDragDropFlags Input = Input_In;
   global::ImGuiNET.ImGuiDragDropFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiDragDropFlags Output = Input ^ Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseExclusiveOr(global::ImGuiNET.ImGuiFocusedFlags Input_In, global::ImGuiNET.ImGuiFocusedFlags Input_2_In, out global::ImGuiNET.ImGuiFocusedFlags Output_Out)
  {
   global::ImGuiNET.ImGuiFocusedFlags Input = Input_In;
   global::ImGuiNET.ImGuiFocusedFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiFocusedFlags Output = Input ^ Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseExclusiveOr(global::ImGuiNET.ImGuiHoveredFlags Input_In, global::ImGuiNET.ImGuiHoveredFlags Input_2_In, out global::ImGuiNET.ImGuiHoveredFlags Output_Out)
  {
   global::ImGuiNET.ImGuiHoveredFlags Input = Input_In;
   global::ImGuiNET.ImGuiHoveredFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiHoveredFlags Output = Input ^ Input_2;
   Output_Out = Output;
  }
  /// <summary>
  /// For the VL.ImGui input-text flags, Xor with a flag known to be set removes it, and with a flag
  /// known to be clear adds it. Both cases return the same VL.ImGui type.
  /// </summary>
  public static void OperatorBitwiseExclusiveOr(global::VL.ImGui.ImGuiInputTextFlags Input_In, global::VL.ImGui.ImGuiInputTextFlags Input_2_In, out global::VL.ImGui.ImGuiInputTextFlags Output_Out)
  {
   global::VL.ImGui.ImGuiInputTextFlags Input = Input_In;
   global::VL.ImGui.ImGuiInputTextFlags Input_2 = Input_2_In;
   global::VL.ImGui.ImGuiInputTextFlags Output = Input ^ Input_2;
   Output_Out = Output;
  }
  /// <summary>
  /// Window flags Xor-ed with a multi-bit mask flip every bit of the mask independently. For
  /// example, 0b1001 ^ 0b0011 = 0b1010: bit 0 turns off, bit 1 turns on, bit 3 is untouched.
  /// </summary>
  public static void OperatorBitwiseExclusiveOr(global::ImGuiNET.ImGuiWindowFlags Input_In, global::ImGuiNET.ImGuiWindowFlags Input_2_In, out global::ImGuiNET.ImGuiWindowFlags Output_Out)
  {
   global::ImGuiNET.ImGuiWindowFlags Input = Input_In;
   global::ImGuiNET.ImGuiWindowFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiWindowFlags Output = Input ^ Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseExclusiveOr(global::ImGuiNET.ImGuiTableColumnFlags Input_In, global::ImGuiNET.ImGuiTableColumnFlags Input_2_In, out global::ImGuiNET.ImGuiTableColumnFlags Output_Out)
  {
   global::ImGuiNET.ImGuiTableColumnFlags Input = Input_In;
   global::ImGuiNET.ImGuiTableColumnFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiTableColumnFlags Output = Input ^ Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseExclusiveOr(global::ImGuiNET.ImGuiTabBarFlags Input_In, global::ImGuiNET.ImGuiTabBarFlags Input_2_In, out global::ImGuiNET.ImGuiTabBarFlags Output_Out)
  {
   global::ImGuiNET.ImGuiTabBarFlags Input = Input_In;
   global::ImGuiNET.ImGuiTabBarFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiTabBarFlags Output = Input ^ Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseExclusiveOr(global::ImGuiNET.ImGuiTabItemFlags Input_In, global::ImGuiNET.ImGuiTabItemFlags Input_2_In, out global::ImGuiNET.ImGuiTabItemFlags Output_Out)
  {
   global::ImGuiNET.ImGuiTabItemFlags Input = Input_In;
   global::ImGuiNET.ImGuiTabItemFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiTabItemFlags Output = Input ^ Input_2;
   Output_Out = Output;
  }
  /// <summary>
  /// Table flags toggled here keep all bits outside the second input unchanged, so only the flags
  /// named in Input_2 can move.
  /// </summary>
  public static void OperatorBitwiseExclusiveOr(global::ImGuiNET.ImGuiTableFlags Input_In, global::ImGuiNET.ImGuiTableFlags Input_2_In, out global::ImGuiNET.ImGuiTableFlags Output_Out)
  {
   global::ImGuiNET.ImGuiTableFlags Input = Input_In;
   global::ImGuiNET.ImGuiTableFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiTableFlags Output = Input ^ Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseExclusiveOr(global::ImGuiNET.ImGuiTableRowFlags Input_In, global::ImGuiNET.ImGuiTableRowFlags Input_2_In, out global::ImGuiNET.ImGuiTableRowFlags Output_Out)
  {
   global::ImGuiNET.ImGuiTableRowFlags Input = Input_In;
   global::ImGuiNET.ImGuiTableRowFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiTableRowFlags Output = Input ^ Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseExclusiveOr(global::ImGuiNET.ImDrawListFlags Input_In, global::ImGuiNET.ImDrawListFlags Input_2_In, out global::ImGuiNET.ImDrawListFlags Output_Out)
  {
   global::ImGuiNET.ImDrawListFlags Input = Input_In;
   global::ImGuiNET.ImDrawListFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImDrawListFlags Output = Input ^ Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseExclusiveOr(global::ImGuiNET.ImGuiTreeNodeFlags Input_In, global::ImGuiNET.ImGuiTreeNodeFlags Input_2_In, out global::ImGuiNET.ImGuiTreeNodeFlags Output_Out)
  {
   global::ImGuiNET.ImGuiTreeNodeFlags Input = Input_In;
   global::ImGuiNET.ImGuiTreeNodeFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiTreeNodeFlags Output = Input ^ Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseExclusiveOr(global::ImGuiNET.ImGuiSelectableFlags Input_In, global::ImGuiNET.ImGuiSelectableFlags Input_2_In, out global::ImGuiNET.ImGuiSelectableFlags Output_Out)
  {
   global::ImGuiNET.ImGuiSelectableFlags Input = Input_In;
   global::ImGuiNET.ImGuiSelectableFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiSelectableFlags Output = Input ^ Input_2;
   Output_Out = Output;
  }
  /// <summary>
  /// Child flags follow the same toggle rule. Calling this twice with the same Input_2 returns the
  /// original value.
  /// </summary>
  public static void OperatorBitwiseExclusiveOr(global::ImGuiNET.ImGuiChildFlags Input_In, global::ImGuiNET.ImGuiChildFlags Input_2_In, out global::ImGuiNET.ImGuiChildFlags Output_Out)
  {
   global::ImGuiNET.ImGuiChildFlags Input = Input_In;
   global::ImGuiNET.ImGuiChildFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiChildFlags Output = Input ^ Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseExclusiveOr(global::ImGuiNET.ImGuiSliderFlags Input_In, global::ImGuiNET.ImGuiSliderFlags Input_2_In, out global::ImGuiNET.ImGuiSliderFlags Output_Out)
  {
   global::ImGuiNET.ImGuiSliderFlags Input = Input_In;
   global::ImGuiNET.ImGuiSliderFlags Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiSliderFlags Output = Input ^ Input_2;
   Output_Out = Output;
  }
  public static void OperatorBitwiseExclusiveOr(global::ImGuiNET.ImGuiSortDirection Input_In, global::ImGuiNET.ImGuiSortDirection Input_2_In, out global::ImGuiNET.ImGuiSortDirection Output_Out)
  {
   global::ImGuiNET.ImGuiSortDirection Input = Input_In;
   global::ImGuiNET.ImGuiSortDirection Input_2 = Input_2_In;
   global::ImGuiNET.ImGuiSortDirection Output = Input ^ Input_2;
   Output_Out = Output;
  }
  /// <summary>
  /// Each CreateDefault overload has only an out parameter, so the compiler chooses among them only
  /// by the type of the variable passed: a variable declared as StyleSnapshot selects this one. An
  /// out var argument has no type to match, so it cannot choose among these overloads and the call
  /// does not compile.
  /// </summary>
  public static void CreateDefault(out global::VL.ImGui.Widgets.StyleSnapshot Output_Out)
  {
   global::VL.ImGui.Widgets.StyleSnapshot Output;
   // The value comes entirely from CreateDefault_Generic in the core-library Primitive operations,
   // instantiated with StyleSnapshot. This wrapper neither inspects nor adjusts it.
   global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::VL.ImGui.Widgets.StyleSnapshot>(out Output);
   Output_Out = Output;
  }
  /// <summary>
  /// Default FontStyle values come from the same generic helper. Comparing a style with this result
  /// through OperatorEquals tells whether it differs from the default in any bit.
  /// </summary>
  public static void CreateDefault(out global::VL.Lib.Text.FontStyle Output_Out)
  {
   global::VL.Lib.Text.FontStyle Output;
   global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::VL.Lib.Text.FontStyle>(out Output);
   Output_Out = Output;
  }
  /// <summary>
  /// Whatever value this returns is a starting point for the Or overloads. Because Or never clears
  /// bits, any bit already set in the default stays set in every combination built from it.
  /// </summary>
  public static void CreateDefault(out global::ImGuiNET.ImGuiBackendFlags Output_Out)
  {
   global::ImGuiNET.ImGuiBackendFlags Output;
   global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::ImGuiNET.ImGuiBackendFlags>(out Output);
   Output_Out = Output;
  }
  public static void CreateDefault(out global::ImGuiNET.ImGuiButtonFlags Output_Out)
  {
   global::ImGuiNET.ImGuiButtonFlags Output;
   global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::ImGuiNET.ImGuiButtonFlags>(out Output);
   Output_Out = Output;
  }
  public static void CreateDefault(out global::ImGuiNET.ImGuiCol Output_Out)
  {
   global::ImGuiNET.ImGuiCol Output;
   global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::ImGuiNET.ImGuiCol>(out Output);
   Output_Out = Output;
  }
  public static void CreateDefault(out global::ImGuiNET.ImGuiColorEditFlags Output_Out)
  {
   global::ImGuiNET.ImGuiColorEditFlags Output;
   global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::ImGuiNET.ImGuiColorEditFlags>(out Output);
   Output_Out = Output;
  }
  public static void CreateDefault(out global::ImGuiNET.ImGuiComboFlags Output_Out)
  {
   global::ImGuiNET.ImGuiComboFlags Output;
   global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::ImGuiNET.ImGuiComboFlags>(out Output);
   Output_Out = Output;
  }
  public static void CreateDefault(out global::ImGuiNET.ImGuiCond Output_Out)
  {
   global::ImGuiNET.ImGuiCond Output;
   global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::ImGuiNET.ImGuiCond>(out Output);
   Output_Out = Output;
  }
  public static void CreateDefault(out global::ImGuiNET.ImGuiConfigFlags Output_Out)
  {
   global::ImGuiNET.ImGuiConfigFlags Output;
   global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::ImGuiNET.ImGuiConfigFlags>(out Output);
   Output_Out = Output;
  }
  /// <summary>
  /// The data type default is obtained the same way as the flag defaults, through the generic
  /// helper instantiated with ImGuiDataType.
  /// </summary>
  public static void CreateDefault(out global::ImGuiNET.ImGuiDataType Output_Out)
  {
   global::ImGuiNET.ImGuiDataType Output;
   global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::ImGuiNET.ImGuiDataType>(out Output);
   Output_Out = Output;
  }
  public static void CreateDefault(out global::ImGuiNET.ImGuiDir Output_Out)
  {
   global::ImGuiNET.ImGuiDir Output;
   global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::ImGuiNET.ImGuiDir>(out Output);
   Output_Out = Output;
  }
  public static void CreateDefault(out global::ImGuiNET.ImGuiDockNodeFlags Output_Out)
  {
   global::ImGuiNET.ImGuiDockNodeFlags Output;
   global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::ImGuiNET.ImGuiDockNodeFlags>(out Output);
   Output_Out = Output;
  }
  public static void CreateDefault(out global::ImGuiNET.ImGuiDragDropFlags Output_Out)
  {
   global::ImGuiNET.ImGuiDragDropFlags Output;
   global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::ImGuiNET.ImGuiDragDropFlags>(out Output);
   Output_Out = Output;
  }
  public static void CreateDefault(out global::ImGuiNET.ImGuiFocusedFlags Output_Out)
  {
   global::ImGuiNET.ImGuiFocusedFlags Output;
   global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::ImGuiNET.ImGuiFocusedFlags>(out Output);
   Output_Out = Output;
  }
  public static void CreateDefault(out global::ImGuiNET.ImGuiHoveredFlags Output_Out)
  {
   global::ImGuiNET.ImGuiHoveredFlags Output;
   global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::ImGuiNET.ImGuiHoveredFlags>(out Output);
   Output_Out = Output;
  }
  public static void CreateDefault(out global::VL.ImGui.ImGuiInputTextFlags Output_Out)
  {
   global::VL.ImGui.ImGuiInputTextFlags Output;
   global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::VL.ImGui.ImGuiInputTextFlags>(out Output);
   Output_Out = Output;
  }
  /// <summary>
  /// Comparing window flags with this default through OperatorEquals tells whether they have been
  /// changed, but only as an exact match of all bits.
  /// </summary>
  public static void CreateDefault(out global::ImGuiNET.ImGuiWindowFlags Output_Out)
  {
   global::ImGuiNET.ImGuiWindowFlags Output;
   global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::ImGuiNET.ImGuiWindowFlags>(out Output);
   Output_Out = Output;
  }
  public static void CreateDefault(out global::ImGuiNET.ImGuiTableColumnFlags Output_Out)
  {
   global::ImGuiNET.ImGuiTableColumnFlags Output;
   global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::ImGuiNET.ImGuiTableColumnFlags>(out Output);
   Output_Out = Output;
  }
  public static void CreateDefault(out global::ImGuiNET.ImGuiTabBarFlags Output_Out)
  {
   global::ImGuiNET.ImGuiTabBarFlags Output;
   global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::ImGuiNET.ImGuiTabBarFlags>(out Output);
   Output_Out = Output;
  }
  public static void CreateDefault(out global::ImGuiNET.ImGuiTabItemFlags Output_Out)
  {
   global::ImGuiNET.ImGuiTabItemFlags Output;
   global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::ImGuiNET.ImGuiTabItemFlags>(out Output);
   Output_Out = Output;
  }
  public static void CreateDefault(out global::ImGuiNET.ImGuiTableFlags Output_Out)
  {
   global::ImGuiNET.ImGuiTableFlags Output;
   global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::ImGuiNET.ImGuiTableFlags>(out Output);
   Output_Out = Output;
  }
  public static void CreateDefault(out global::ImGuiNET.ImGuiTableRowFlags Output_Out)
  {
   global::ImGuiNET.ImGuiTableRowFlags Output;
   global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::ImGuiNET.ImGuiTableRowFlags>(out Output);
   Output_Out = Output;
  }
  public static void CreateDefault(out global::ImGuiNET.ImDrawListFlags Output_Out)
  {
   global::ImGuiNET.ImDrawListFlags Output;
   global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::ImGuiNET.ImDrawListFlags>(out Output);
   Output_Out = Output;
  }
  public static void CreateDefault(out global::ImGuiNET.ImGuiTreeNodeFlags Output_Out)
  {
   global::ImGuiNET.ImGuiTreeNodeFlags Output;
   global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::ImGuiNET.ImGuiTreeNodeFlags>(out Output);
   Output_Out = Output;
  }
  public static void CreateDefault(out global::ImGuiNET.ImGuiSelectableFlags Output_Out)
  {
   global::ImGuiNET.ImGuiSelectableFlags Output;
   global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::ImGuiNET.ImGuiSelectableFlags>(out Output);
   Output_Out = Output;
  }
  public static void CreateDefault(out global::ImGuiNET.ImGuiChildFlags Output_Out)
  {
   global::ImGuiNET.ImGuiChildFlags Output;
   global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::ImGuiNET.ImGuiChildFlags>(out Output);
   Output_Out = Output;
  }
  public static void CreateDefault(out global::ImGuiNET.ImGuiSliderFlags Output_Out)
  {
   global::ImGuiNET.ImGuiSliderFlags Output;
   global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::ImGuiNET.ImGuiSliderFlags>(out Output);
   Output_Out = Output;
  }
  /// <summary>
  /// Here the generic default helper is instantiated with an interface type rather than an enum.
  /// Whatever it yields for an interface is decided by that helper, not by this wrapper.
  /// </summary>
  public static void CreateDefault(out global::VL.ImGui.Editors.IObjectEditor Output_Out)
  {
   global::VL.ImGui.Editors.IObjectEditor Output;
   global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::VL.ImGui.Editors.IObjectEditor>(out Output);
   Output_Out = Output;
  }
  /// <summary>
  /// Unlike most overloads above, the default editor factory comes from a CreateDefault declared in
  /// the _VL_ImGui_ Editors IObjectEditorFactory operations, not from the generic core helper. It
  /// is returned directly rather than through an out argument, so it is initialised in its
  /// declaration.
  /// </summary>
  public static void CreateDefault(out global::VL.ImGui.Editors.IObjectEditorFactory Output_Out)
  {
   // The returned factory reaches the caller unchanged; this wrapper does not check it for null.
   global::VL.ImGui.Editors.IObjectEditorFactory Output = global::_VL_ImGui_.ImGui.Editors.IObjectEditorFactory._Operations_.CreateDefault();
   Output_Out = Output;
  }
  /// <summary>
  /// C# infers type arguments all or nothing. AdM appears in no parameter and so cannot be
  /// inferred, so callers must write both T and AdM explicitly. AdM must be a struct implementing
  /// IAdaptiveCreateObjectEditor&lt;T&gt; for the same T. Because it is a value type, .NET compiles
  /// a separate version of this method for each distinct AdM.
  /// </summary>
  public static void CreateDefault<T, AdM>(out global::_VL_ImGui_.ImGui.Editors.AdaptiveObjectEditorFactory_C<T> Output_Out) where AdM : struct, global::_VL_ImGui_.ImGui.Editors.IAdaptiveCreateObjectEditor<T>
  {
   // AdM is forwarded only as a type argument; no instance of it is created here. The factory's
   // static CreateDefault receives it the same way, so the constraint on this method must cover
   // whatever that method requires.
   global::_VL_ImGui_.ImGui.Editors.AdaptiveObjectEditorFactory_C<T> Output = global::_VL_ImGui_.ImGui.Editors.AdaptiveObjectEditorFactory_C<T>.CreateDefault<AdM>();
   Output_Out = Output;
  }
  /// <summary>
  /// The concrete editor factory class supplies its own static CreateDefault. The overload is
  /// chosen when the receiving variable is typed as ObjectEditorFactory_C, not as the interface
  /// above.
  /// </summary>
  public static void CreateDefault(out global::_VL_ImGui_.ImGui.Editors.ObjectEditorFactory_C Output_Out)
  {
   global::_VL_ImGui_.ImGui.Editors.ObjectEditorFactory_C Output = global::_VL_ImGui_.ImGui.Editors.ObjectEditorFactory_C.CreateDefault();
   Output_Out = Output;
  }
  /// <summary>
  /// The editor context default comes from the generic helper. This default is what
  /// CreateObjectEditor receives if a caller passes it without setting anything up first.
  /// </summary>
  public static void CreateDefault(out global::VL.ImGui.Editors.ObjectEditorContext Output_Out)
  {
   global::VL.ImGui.Editors.ObjectEditorContext Output;
   global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::VL.ImGui.Editors.ObjectEditorContext>(out Output);
   Output_Out = Output;
  }
  /// <summary>
  /// Sort specs get their default from the generic helper. Comparing a specs value with this
  /// default uses the same == as OperatorEquals above.
  /// </summary>
  public static void CreateDefault(out global::VL.ImGui.Widgets.TableColumnSortSpecs Output_Out)
  {
   global::VL.ImGui.Widgets.TableColumnSortSpecs Output;
   global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::VL.ImGui.Widgets.TableColumnSortSpecs>(out Output);
   Output_Out = Output;
  }
  /// <summary>
  /// No constructor of Context is called here; the value is exactly what the generic helper
  /// supplies for that type.
  /// </summary>
  public static void CreateDefault(out global::VL.ImGui.Context Output_Out)
  {
   global::VL.ImGui.Context Output;
   global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::VL.ImGui.Context>(out Output);
   Output_Out = Output;
  }
  /// <summary>
  /// Both callback data types that follow also take their default straight from the generic helper,
  /// with no values filled in by this wrapper.
  /// </summary>
  public static void CreateDefault(out global::VL.ImGui.Widgets.WindowSizeCallbackData Output_Out)
  {
   global::VL.ImGui.Widgets.WindowSizeCallbackData Output;
   global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::VL.ImGui.Widgets.WindowSizeCallbackData>(out Output);
   Output_Out = Output;
  }
  public static void CreateDefault(out global::VL.ImGui.Widgets.InputTextCallbackData Output_Out)
  {
   global::VL.ImGui.Widgets.InputTextCallbackData Output;
   global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::VL.ImGui.Widgets.InputTextCallbackData>(out Output);
   Output_Out = Output;
  }
  /// <summary>
  /// The sort direction default is whatever the generic helper gives for this enum. Comparing
  /// against it with OperatorEquals or NE is exact on the underlying number.
  /// </summary>
  public static void CreateDefault(out global::ImGuiNET.ImGuiSortDirection Output_Out)
  {
   global::ImGuiNET.ImGuiSortDirection Output;
   global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::ImGuiNET.ImGuiSortDirection>(out Output);
   Output_Out = Output;
  }
  /// <summary>
  /// Like the editor factory class, this type has its own static CreateDefault, so its default is
  /// shaped by that method rather than by the core helper.
  /// </summary>
  public static void CreateDefault(out global::_VL_ImGui_.ImGui.CustomRegionPatch_C Output_Out)
  {
   global::_VL_ImGui_.ImGui.CustomRegionPatch_C Output = global::_VL_ImGui_.ImGui.CustomRegionPatch_C.CreateDefault();
   Output_Out = Output;
  }
  /// <summary>
  /// The immediate-mode node gets its default from the static CreateDefault on ImmediateModeNode_C.
  /// As with every overload here, the result is passed through unchanged.
  /// </summary>
  public static void CreateDefault(out global::_VL_ImGui_.ReGui.ImmediateModeNode_C Output_Out)
  {
   global::_VL_ImGui_.ReGui.ImmediateModeNode_C Output = global::_VL_ImGui_.ReGui.ImmediateModeNode_C.CreateDefault();
   Output_Out = Output;
  }
 }
}
