/*
 * Builds a cursor overlay: the incoming paint is set to stroke width 0.02 and stroke style, a
 * circle of Radius_In is drawn at the origin with it, passed through PlaceAtLatestPosition and
 * WithinSpace, and then grouped after Input_In into one output layer. Each stage is a child node
 * kept in a field and updated once per frame, and each Update may hand back a replacement
 * instance. At the end, the new children are written into this object in a mutable context, or
 * into a copy in an immutable one. Create or CreateDefault fills the child fields that Update
 * calls into.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Disposables;
using System.Runtime.CompilerServices;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Core.CompilerServices;
using VL.Lib.Basics.Video;
using VL.Lib.Collections;
using VL.Core;
using VL.Lib.Mathematics;
using VL.Skia;
using _VL_Skia_.Graphics.Skia.Paint;
using _VL_Skia_.Graphics.Skia.Layers;
using _VL_Skia_.Graphics.Skia.Transform.Experimental;

namespace _VL_Skia_.Graphics.Skia.Interaction.Experimental
{
    /// <summary>
    /// Node object whose state is only its child node instances plus the last committed layer
    /// spread. Callers must keep whatever instance Update or __WITH__ returns, because in an
    /// immutable context that can be a new object.
    /// </summary>
    [global::System.Serializable]
    [VL.Core.Element(TracingId = 28432u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "TScRPPDZ64DPb5cmasLjgj", Name = "Cursor_TScRPPDZ64DPb5cmasLjgj")]
    public class Cursor_TScRPPDZ64DPb5cmasLjgj : VL.Core.VLObject, IDisposable
    {
        /// <summary>
        /// Runs the chain in a fixed order, because each step consumes the previous step's result:
        /// paint → stroke width → style → circle → placement → space → group. Input_In is not
        /// changed. It only becomes the first element of the group, with the cursor layer second.
        /// Radius_In defaults to 0.06 and is the only value that sizes the circle.
        /// </summary>
        public Cursor_TScRPPDZ64DPb5cmasLjgj Update(ILayer Input_In,
                                                    SkiaPaint_R Paint_In,
                                                    [global::VL.Core.CompilerServices.SerializedDefaultValue("0.06", false)] float Radius_In,
                                                    out ILayer Output_Out)
        {
            // Stroke width is a fixed 0.02, independent of Radius_In. With the default radius of
            // 0.06, the outline is one third of the radius.
            float stride_F32 = 0.02f;
            SetStrokeWidth_KnQo797H9sWM7zw8vskJYm __p_HWaA6YltFPvN0IBtu4LpS0;
            SkiaPaint_R __result_HWaA6YltFPvN0IBtu4LpS0;
            // The child's returned instance goes into a local, not into the field. The comparison
            // below can then see whether it differs from the stored one before anything is
            // committed.
            __p_HWaA6YltFPvN0IBtu4LpS0 = this.__p_HWaA6YltFPvN0IBtu4LpS0.Update(Paint_In, stride_F32, out __result_HWaA6YltFPvN0IBtu4LpS0);

            // Read from a static field deserialized from "Stroke", so the circle is drawn as an
            // outline instead of filled.
            SKPaintStyle stride_E2MllVMwmT1MBGCncGeiJP = __c_MLAjNUHrQK9OQZGj9lTvW3;
            SetStyle_K86rgtlymU8NzNDsMxFLvX __p_D2Anv3H4R9xQJWwX15Ma9E;
            SkiaPaint_R __result_D2Anv3H4R9xQJWwX15Ma9E;
            __p_D2Anv3H4R9xQJWwX15Ma9E = this.__p_D2Anv3H4R9xQJWwX15Ma9E.Update(__result_HWaA6YltFPvN0IBtu4LpS0, stride_E2MllVMwmT1MBGCncGeiJP, out __result_D2Anv3H4R9xQJWwX15Ma9E);

            // Center (0, 0) and anchor Center come from static fields, so the circle is always
            // built around the origin before placement.
            Vector2 stride_Wuj2QwqMAuiOiaB4Jr02bq = __c_J1B1BtHu8h7O86Ls6BxDfq;
            RectangleAnchor stride_DPJxYt3j5mtP7wIZ4n0TLJ = __c_OZpMTu3cTOMLMu4ACxINWe;
            bool stride_PgbxvfcpjoGPcoCvZ7i1gL = true;
            Circle_PkBNwasMVJjOdYsVSPoZ1g __p_UFSj7zagiA9PCgCleEw3DZ;
            ILayer __result_UFSj7zagiA9PCgCleEw3DZ;
            // The paint passed in is the result of both setters. Changing Paint_In upstream
            // therefore still keeps the 0.02 stroke width and stroke style.
            __p_UFSj7zagiA9PCgCleEw3DZ = this.__p_UFSj7zagiA9PCgCleEw3DZ.Update(stride_Wuj2QwqMAuiOiaB4Jr02bq, Radius_In, stride_DPJxYt3j5mtP7wIZ4n0TLJ, __result_D2Anv3H4R9xQJWwX15Ma9E, stride_PgbxvfcpjoGPcoCvZ7i1gL, out __result_UFSj7zagiA9PCgCleEw3DZ);

            PlaceAtLatestPosition_FGtwfhvHhvDL27YJTJZyCS __p_Q5fw4RwsJjiL07Pmhj1fhj;
            ILayer __result_Q5fw4RwsJjiL07Pmhj1fhj;
            Vector2 __result_Q5fw4RwsJjiL07Pmhj1fhj_1;
            // Only the layer output is used further down. The Vector2 second output is received
            // but not read in this method.
            __p_Q5fw4RwsJjiL07Pmhj1fhj = this.__p_Q5fw4RwsJjiL07Pmhj1fhj.Update(__result_UFSj7zagiA9PCgCleEw3DZ, out __result_Q5fw4RwsJjiL07Pmhj1fhj, out __result_Q5fw4RwsJjiL07Pmhj1fhj_1);

            Sizing stride_RsHu8eRH1aAP2zmqdaaSVs = __c_UiS4mnlDR2bMj45zErFTM4;
            float stride_XCn1X5dkUzKui9EJ3uS9tj = 0.0f;
            float stride_HRLm9WLTtq8NrzKnNr2ul6 = 2.0f;
            RectangleAnchor stride_S5tVqvIVAXWOTupVQS9Bpd = __c_RFDWz9RIWMTPogAny4fh2s;
            // Unlike the other children, this one is not reassigned from a return value. Update is
            // called on the stored instance, and that same reference is written back later.
            SetSpaceUpstream __p_Rfys7Vtr60uLgwVB2bxCuM = this.__p_Rfys7Vtr60uLgwVB2bxCuM;
            ILayer __result_Rfys7Vtr60uLgwVB2bxCuM;
            // Arguments after the output are the Sizing constant deserialized from "DIP", the
            // values 0 and 2, and the anchor Center from a static field.
            __p_Rfys7Vtr60uLgwVB2bxCuM.Update(__result_Q5fw4RwsJjiL07Pmhj1fhj, out __result_Rfys7Vtr60uLgwVB2bxCuM, stride_RsHu8eRH1aAP2zmqdaaSVs, stride_XCn1X5dkUzKui9EJ3uS9tj, stride_HRLm9WLTtq8NrzKnNr2ul6, stride_S5tVqvIVAXWOTupVQS9Bpd);

            bool stride_mrmluflVSgZOd9wdriCgml = false;
            bool stride_E10EXWThNLJOb4BFtXuYM8 = true;
            // The previously committed spread is handed to the builder, with room for 2 items. The
            // reference comparison further down treats the spread as unchanged only if Commit
            // yields that same object.
            CollectionBuilders.SpreadBuilder<ILayer> __builder__pin_group_Input_In_AIdzMLuzqRSNPBFrILAVkg = CollectionBuilders.GetBuilder<ILayer>(this.__pin_group_Input_In_AIdzMLuzqRSNPBFrILAVkg, 2);
            // Order matters here: Input_In is added first and the cursor layer second, which sets
            // their order inside the group.
            __builder__pin_group_Input_In_AIdzMLuzqRSNPBFrILAVkg.Add(Input_In);
            __builder__pin_group_Input_In_AIdzMLuzqRSNPBFrILAVkg.Add(__result_Rfys7Vtr60uLgwVB2bxCuM);
            Spread<ILayer> __pin_group_Input_In_AIdzMLuzqRSNPBFrILAVkg = __builder__pin_group_Input_In_AIdzMLuzqRSNPBFrILAVkg.Commit();

            Group_TKtMtIW1WMIOfh4AlYkjTy __p_AIdzMLuzqRSNPBFrILAVkg;
            ILayer __result_AIdzMLuzqRSNPBFrILAVkg;
            // The Group node receives the two-element spread plus the fixed flags false and true.
            // Its result is the only value written to Output_Out.
            __p_AIdzMLuzqRSNPBFrILAVkg = this.__p_AIdzMLuzqRSNPBFrILAVkg.Update(__pin_group_Input_In_AIdzMLuzqRSNPBFrILAVkg, stride_mrmluflVSgZOd9wdriCgml, stride_E10EXWThNLJOb4BFtXuYM8, out __result_AIdzMLuzqRSNPBFrILAVkg);

            Output_Out = __result_AIdzMLuzqRSNPBFrILAVkg;

            Cursor_TScRPPDZ64DPb5cmasLjgj node = this;
            // Immutable contexts must not mutate this instance, so changed children are stored on
            // a copy instead.
            if (__GetContext__().IsImmutable)
            {
                Cursor_TScRPPDZ64DPb5cmasLjgj newNode;
                // Children are compared by reference, and the spread is compared by reference
                // through the object casts. Only if every one is identical is this same instance
                // returned, which avoids allocating a node on every frame.
                if (
                    __p_HWaA6YltFPvN0IBtu4LpS0 == this.__p_HWaA6YltFPvN0IBtu4LpS0 &&
                    __p_D2Anv3H4R9xQJWwX15Ma9E == this.__p_D2Anv3H4R9xQJWwX15Ma9E &&
                    __p_UFSj7zagiA9PCgCleEw3DZ == this.__p_UFSj7zagiA9PCgCleEw3DZ &&
                    __p_Q5fw4RwsJjiL07Pmhj1fhj == this.__p_Q5fw4RwsJjiL07Pmhj1fhj &&
                    __p_Rfys7Vtr60uLgwVB2bxCuM == this.__p_Rfys7Vtr60uLgwVB2bxCuM &&
                    __p_AIdzMLuzqRSNPBFrILAVkg == this.__p_AIdzMLuzqRSNPBFrILAVkg &&
                    (object)__pin_group_Input_In_AIdzMLuzqRSNPBFrILAVkg == (object)this.__pin_group_Input_In_AIdzMLuzqRSNPBFrILAVkg
                    )
                {
                    newNode = node;
                }
                else
                {
                    // The copy constructor first copies all fields from this, and the lines below
                    // then overwrite each one with the new value.
                    newNode = new Cursor_TScRPPDZ64DPb5cmasLjgj(this);
                    newNode.__p_HWaA6YltFPvN0IBtu4LpS0 = __p_HWaA6YltFPvN0IBtu4LpS0;
                    newNode.__p_D2Anv3H4R9xQJWwX15Ma9E = __p_D2Anv3H4R9xQJWwX15Ma9E;
                    newNode.__p_UFSj7zagiA9PCgCleEw3DZ = __p_UFSj7zagiA9PCgCleEw3DZ;
                    newNode.__p_Q5fw4RwsJjiL07Pmhj1fhj = __p_Q5fw4RwsJjiL07Pmhj1fhj;
                    newNode.__p_Rfys7Vtr60uLgwVB2bxCuM = __p_Rfys7Vtr60uLgwVB2bxCuM;
                    newNode.__p_AIdzMLuzqRSNPBFrILAVkg = __p_AIdzMLuzqRSNPBFrILAVkg;
                    newNode.__pin_group_Input_In_AIdzMLuzqRSNPBFrILAVkg = __pin_group_Input_In_AIdzMLuzqRSNPBFrILAVkg;
                }
                node = newNode;
            }
            else
            {
                // Mutable context: the new child instances replace the stored ones in place, and
                // this is returned.
                this.__p_HWaA6YltFPvN0IBtu4LpS0 = __p_HWaA6YltFPvN0IBtu4LpS0;
                this.__p_D2Anv3H4R9xQJWwX15Ma9E = __p_D2Anv3H4R9xQJWwX15Ma9E;
                this.__p_UFSj7zagiA9PCgCleEw3DZ = __p_UFSj7zagiA9PCgCleEw3DZ;
                this.__p_Q5fw4RwsJjiL07Pmhj1fhj = __p_Q5fw4RwsJjiL07Pmhj1fhj;
                this.__p_Rfys7Vtr60uLgwVB2bxCuM = __p_Rfys7Vtr60uLgwVB2bxCuM;
                this.__p_AIdzMLuzqRSNPBFrILAVkg = __p_AIdzMLuzqRSNPBFrILAVkg;
                this.__pin_group_Input_In_AIdzMLuzqRSNPBFrILAVkg = __pin_group_Input_In_AIdzMLuzqRSNPBFrILAVkg;
            }
            // Either this or a fresh copy. A caller that ignores the return value would lose the
            // updated state in the immutable case.
            return node;

        }

        /// <summary>
        /// Factory for normal use: allocates with a new identity, then lets __Create__ build every
        /// child under sub-contexts of Node_Context.
        /// </summary>
        [VL.Core.CompilerServices.CreateNew]
        public static Cursor_TScRPPDZ64DPb5cmasLjgj Create(NodeContext Node_Context)
        {
            var node = new Cursor_TScRPPDZ64DPb5cmasLjgj(Node_Context, NewIdentity());
            // The node is allocated before its children are created. That lets __Create__ run as
            // an instance method and fill the fields directly.
            return node.__Create__(Node_Context);
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static Cursor_TScRPPDZ64DPb5cmasLjgj CreateDefault()
        {
            var node = new Cursor_TScRPPDZ64DPb5cmasLjgj(global::VL.Core.NodeContext.Default, NewIdentity());
            return node.__CreateDefault__();
        }

        public Cursor_TScRPPDZ64DPb5cmasLjgj __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when stack space is low. This matters
            // because each child's Create can in turn create its own nested nodes.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // Each sub-context gets the same document id, persistent id and tracing id that appear
            // in the Element attribute of the field it will be stored in.
            var __p_UFSj7zagiA9PCgCleEw3DZ = Circle_PkBNwasMVJjOdYsVSPoZ1g.Create(Node_Context.CreateSubContext("TTuiw20kKkCQVOiomg84XZ", "UFAv6lhdjC5RLnPttKq2MM", 28437u));
            SetSpaceUpstream __p_Rfys7Vtr60uLgwVB2bxCuM;
            // WithinSpace is created through an operation with an out parameter rather than a
            // Create method on the type.
            _VL_Skia_.Graphics.Skia.Transform.WithinSpace._Operations_.Create_H(Node_Context.CreateSubContext("TTuiw20kKkCQVOiomg84XZ", "Rfgg0Sdp50gAqsWQ7pcJrT", 28445u), out __p_Rfys7Vtr60uLgwVB2bxCuM);
            var __p_AIdzMLuzqRSNPBFrILAVkg = Group_TKtMtIW1WMIOfh4AlYkjTy.Create(Node_Context.CreateSubContext("TTuiw20kKkCQVOiomg84XZ", "AIdzMLuzqRSNPBFrILAVkg", 28452u));
            var __p_D2Anv3H4R9xQJWwX15Ma9E = SetStyle_K86rgtlymU8NzNDsMxFLvX.Create(Node_Context.CreateSubContext("TTuiw20kKkCQVOiomg84XZ", "D2Yef9A4J0qNYVzM45Do3U", 28458u));
            var __p_HWaA6YltFPvN0IBtu4LpS0 = SetStrokeWidth_KnQo797H9sWM7zw8vskJYm.Create(Node_Context.CreateSubContext("TTuiw20kKkCQVOiomg84XZ", "HWwX5NqwURqF5FXoy5KkJ2", 28462u));
            var __p_Q5fw4RwsJjiL07Pmhj1fhj = _VL_Skia_.Graphics.Skia.Transform.Experimental.PlaceAtLatestPosition_FGtwfhvHhvDL27YJTJZyCS.Create(Node_Context.CreateSubContext("TTuiw20kKkCQVOiomg84XZ", "Q5gd9JisOniN50Xorh9lhs", 28467u));
            var node = this;

            // Starts with an empty spread, so the first Update's GetBuilder call has a previous
            // spread to work from.
            __pin_group_Input_In_AIdzMLuzqRSNPBFrILAVkg
                = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<ILayer>();

            node.__p_UFSj7zagiA9PCgCleEw3DZ = __p_UFSj7zagiA9PCgCleEw3DZ;
            node.__p_Rfys7Vtr60uLgwVB2bxCuM = __p_Rfys7Vtr60uLgwVB2bxCuM;
            node.__p_AIdzMLuzqRSNPBFrILAVkg = __p_AIdzMLuzqRSNPBFrILAVkg;
            node.__p_D2Anv3H4R9xQJWwX15Ma9E = __p_D2Anv3H4R9xQJWwX15Ma9E;
            node.__p_HWaA6YltFPvN0IBtu4LpS0 = __p_HWaA6YltFPvN0IBtu4LpS0;
            node.__p_Q5fw4RwsJjiL07Pmhj1fhj = __p_Q5fw4RwsJjiL07Pmhj1fhj;
            return node;
        }

        /// <summary>
        /// Default construction without a real context: each child comes from its own
        /// CreateDefault, except the WithinSpace field, which is set to null.
        /// </summary>
        public Cursor_TScRPPDZ64DPb5cmasLjgj __CreateDefault__()
        {
            var node = this;

            __pin_group_Input_In_AIdzMLuzqRSNPBFrILAVkg
                = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<ILayer>();

            __p_HWaA6YltFPvN0IBtu4LpS0 = SetStrokeWidth_KnQo797H9sWM7zw8vskJYm.CreateDefault();
            __p_D2Anv3H4R9xQJWwX15Ma9E = SetStyle_K86rgtlymU8NzNDsMxFLvX.CreateDefault();
            __p_UFSj7zagiA9PCgCleEw3DZ = Circle_PkBNwasMVJjOdYsVSPoZ1g.CreateDefault();
            __p_Q5fw4RwsJjiL07Pmhj1fhj = PlaceAtLatestPosition_FGtwfhvHhvDL27YJTJZyCS.CreateDefault();
            node.__p_Rfys7Vtr60uLgwVB2bxCuM = null;
            node.__p_AIdzMLuzqRSNPBFrILAVkg = Group_TKtMtIW1WMIOfh4AlYkjTy.CreateDefault();
            return node;
        }
        /// <summary>
        /// Child node for SetStrokeWidth, replaced by the instance its Update returns.
        /// </summary>
        [VL.Core.Element(TracingId = 28462u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "HWwX5NqwURqF5FXoy5KkJ2", Name = "SetStrokeWidth", IsManaged = true, IsAutoGenerated = true)]
        public SetStrokeWidth_KnQo797H9sWM7zw8vskJYm __p_HWaA6YltFPvN0IBtu4LpS0;

        [VL.Core.Element(TracingId = 28458u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "D2Yef9A4J0qNYVzM45Do3U", Name = "SetStyle", IsManaged = true, IsAutoGenerated = true)]
        public SetStyle_K86rgtlymU8NzNDsMxFLvX __p_D2Anv3H4R9xQJWwX15Ma9E;

        /// <summary>
        /// Static, so every Cursor instance shares the one value deserialized from "Stroke".
        /// </summary>
        [VL.Core.Element(IsAutoGenerated = true)]
        public static SKPaintStyle __c_MLAjNUHrQK9OQZGj9lTvW3 = global::VL.Core.CompilationHelper.Deserialize<SKPaintStyle>("Stroke", false, "TTuiw20kKkCQVOiomg84XZ", "MLAjNUHrQK9OQZGj9lTvW3");

        [VL.Core.Element(TracingId = 28437u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "UFAv6lhdjC5RLnPttKq2MM", Name = "Circle", IsManaged = true, IsAutoGenerated = true)]
        public Circle_PkBNwasMVJjOdYsVSPoZ1g __p_UFSj7zagiA9PCgCleEw3DZ;

        /// <summary>
        /// Circle center, deserialized from "0, 0".
        /// </summary>
        [VL.Core.Element(IsAutoGenerated = true)]
        public static Vector2 __c_J1B1BtHu8h7O86Ls6BxDfq = global::VL.Core.CompilationHelper.Deserialize<Vector2>("0, 0", false, "TTuiw20kKkCQVOiomg84XZ", "J1B1BtHu8h7O86Ls6BxDfq");

        /// <summary>
        /// Circle anchor, deserialized from "Center".
        /// </summary>
        [VL.Core.Element(IsAutoGenerated = true)]
        public static global::VL.Lib.Mathematics.RectangleAnchor __c_OZpMTu3cTOMLMu4ACxINWe = global::VL.Core.CompilationHelper.Deserialize<global::VL.Lib.Mathematics.RectangleAnchor>("Center", false, "TTuiw20kKkCQVOiomg84XZ", "OZpMTu3cTOMLMu4ACxINWe");

        [VL.Core.Element(TracingId = 28467u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "Q5gd9JisOniN50Xorh9lhs", Name = "PlaceAtLatestPosition", IsManaged = true, IsAutoGenerated = true)]
        public PlaceAtLatestPosition_FGtwfhvHhvDL27YJTJZyCS __p_Q5fw4RwsJjiL07Pmhj1fhj;

        [VL.Core.Element(TracingId = 28445u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "Rfgg0Sdp50gAqsWQ7pcJrT", Name = "WithinSpace", IsManaged = true, IsAutoGenerated = true)]
        public SetSpaceUpstream __p_Rfys7Vtr60uLgwVB2bxCuM;

        /// <summary>
        /// Sizing mode for the WithinSpace step, deserialized from "DIP".
        /// </summary>
        [VL.Core.Element(IsAutoGenerated = true)]
        public static Sizing __c_UiS4mnlDR2bMj45zErFTM4 = global::VL.Core.CompilationHelper.Deserialize<global::VL.Skia.Sizing>("DIP", false, "TTuiw20kKkCQVOiomg84XZ", "UiS4mnlDR2bMj45zErFTM4");

        /// <summary>
        /// Anchor for the WithinSpace step, deserialized from "Center". It is separate from the
        /// circle's anchor field even though the value is the same.
        /// </summary>
        [VL.Core.Element(IsAutoGenerated = true)]
        public static global::VL.Lib.Mathematics.RectangleAnchor __c_RFDWz9RIWMTPogAny4fh2s = global::VL.Core.CompilationHelper.Deserialize<global::VL.Lib.Mathematics.RectangleAnchor>("Center", false, "TTuiw20kKkCQVOiomg84XZ", "RFDWz9RIWMTPogAny4fh2s");

        [VL.Core.Element(TracingId = 28452u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "AIdzMLuzqRSNPBFrILAVkg", Name = "Group", IsManaged = true, IsAutoGenerated = true)]
        public Group_TKtMtIW1WMIOfh4AlYkjTy __p_AIdzMLuzqRSNPBFrILAVkg;

        /// <summary>
        /// Last committed group input. It is kept so the builder can work from it next frame, and
        /// so the reference comparison can detect an unchanged spread.
        /// </summary>
        [VL.Core.Element(IsAutoGenerated = true)]
        public Spread<ILayer> __pin_group_Input_In_AIdzMLuzqRSNPBFrILAVkg;

        /// <summary>
        /// Plain construction. No child is created here, so Create or CreateDefault has to follow
        /// before Update is called.
        /// </summary>
        public Cursor_TScRPPDZ64DPb5cmasLjgj(global::VL.Core.NodeContext __context__, global::System.UInt32 __identity__)
            :
            base(__context__, __identity__)
        {
        }

        /// <summary>
        /// Shallow copy: the copy shares the same child node instances and spread as other until
        /// fields are reassigned.
        /// </summary>
        internal Cursor_TScRPPDZ64DPb5cmasLjgj(Cursor_TScRPPDZ64DPb5cmasLjgj other) : base(other)
        {
            this.__p_HWaA6YltFPvN0IBtu4LpS0 = other.__p_HWaA6YltFPvN0IBtu4LpS0;
            this.__p_D2Anv3H4R9xQJWwX15Ma9E = other.__p_D2Anv3H4R9xQJWwX15Ma9E;
            this.__p_UFSj7zagiA9PCgCleEw3DZ = other.__p_UFSj7zagiA9PCgCleEw3DZ;
            this.__p_Q5fw4RwsJjiL07Pmhj1fhj = other.__p_Q5fw4RwsJjiL07Pmhj1fhj;
            this.__p_Rfys7Vtr60uLgwVB2bxCuM = other.__p_Rfys7Vtr60uLgwVB2bxCuM;
            this.__p_AIdzMLuzqRSNPBFrILAVkg = other.__p_AIdzMLuzqRSNPBFrILAVkg;
            this.__pin_group_Input_In_AIdzMLuzqRSNPBFrILAVkg = other.__pin_group_Input_In_AIdzMLuzqRSNPBFrILAVkg;
        }

        /// <summary>
        /// Each field takes the dictionary entry if one exists, else keeps its current value. Most
        /// keys use the PersistentId from the field's Element attribute, not the field name. The
        /// Group and pin-group keys match their field names.
        /// </summary>
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                VL.Core.CompilationHelper.GetValueOrExisting(values, "__p_HWwX5NqwURqF5FXoy5KkJ2", ref this.__p_HWaA6YltFPvN0IBtu4LpS0),
                VL.Core.CompilationHelper.GetValueOrExisting(values, "__p_D2Yef9A4J0qNYVzM45Do3U", ref this.__p_D2Anv3H4R9xQJWwX15Ma9E),
                VL.Core.CompilationHelper.GetValueOrExisting(values, "__p_UFAv6lhdjC5RLnPttKq2MM", ref this.__p_UFSj7zagiA9PCgCleEw3DZ),
                VL.Core.CompilationHelper.GetValueOrExisting(values, "__p_Q5gd9JisOniN50Xorh9lhs", ref this.__p_Q5fw4RwsJjiL07Pmhj1fhj),
                VL.Core.CompilationHelper.GetValueOrExisting(values, "__p_Rfgg0Sdp50gAqsWQ7pcJrT", ref this.__p_Rfys7Vtr60uLgwVB2bxCuM),
                VL.Core.CompilationHelper.GetValueOrExisting(values, "__p_AIdzMLuzqRSNPBFrILAVkg", ref this.__p_AIdzMLuzqRSNPBFrILAVkg),
                VL.Core.CompilationHelper.GetValueOrExisting(values, "__pin_group_Input_In_AIdzMLuzqRSNPBFrILAVkg", ref this.__pin_group_Input_In_AIdzMLuzqRSNPBFrILAVkg)
            );
        }

        /// <summary>
        /// Applies the seven values with the same rule as the end of Update: return this if every
        /// reference is unchanged, copy in an immutable context, otherwise assign in place.
        /// </summary>
        internal Cursor_TScRPPDZ64DPb5cmasLjgj __WITH__(
            SetStrokeWidth_KnQo797H9sWM7zw8vskJYm __p_HWaA6YltFPvN0IBtu4LpS0,
            SetStyle_K86rgtlymU8NzNDsMxFLvX __p_D2Anv3H4R9xQJWwX15Ma9E,
            Circle_PkBNwasMVJjOdYsVSPoZ1g __p_UFSj7zagiA9PCgCleEw3DZ,
            PlaceAtLatestPosition_FGtwfhvHhvDL27YJTJZyCS __p_Q5fw4RwsJjiL07Pmhj1fhj,
            SetSpaceUpstream __p_Rfys7Vtr60uLgwVB2bxCuM,
            Group_TKtMtIW1WMIOfh4AlYkjTy __p_AIdzMLuzqRSNPBFrILAVkg,
            Spread<ILayer> __pin_group_Input_In_AIdzMLuzqRSNPBFrILAVkg
            )
        {
            var node = this;
            if (__GetContext__().IsImmutable)
            {
                Cursor_TScRPPDZ64DPb5cmasLjgj newNode;
                if (
                    __p_HWaA6YltFPvN0IBtu4LpS0 == this.__p_HWaA6YltFPvN0IBtu4LpS0 &&
                    __p_D2Anv3H4R9xQJWwX15Ma9E == this.__p_D2Anv3H4R9xQJWwX15Ma9E &&
                    __p_UFSj7zagiA9PCgCleEw3DZ == this.__p_UFSj7zagiA9PCgCleEw3DZ &&
                    __p_Q5fw4RwsJjiL07Pmhj1fhj == this.__p_Q5fw4RwsJjiL07Pmhj1fhj &&
                    __p_Rfys7Vtr60uLgwVB2bxCuM == this.__p_Rfys7Vtr60uLgwVB2bxCuM &&
                    __p_AIdzMLuzqRSNPBFrILAVkg == this.__p_AIdzMLuzqRSNPBFrILAVkg &&
                    (object)__pin_group_Input_In_AIdzMLuzqRSNPBFrILAVkg == (object)this.__pin_group_Input_In_AIdzMLuzqRSNPBFrILAVkg
                    )
                {
                    newNode = node;
                }
                else
                {
                    newNode = new Cursor_TScRPPDZ64DPb5cmasLjgj(this);
                    newNode.__p_HWaA6YltFPvN0IBtu4LpS0 = __p_HWaA6YltFPvN0IBtu4LpS0;
                    newNode.__p_D2Anv3H4R9xQJWwX15Ma9E = __p_D2Anv3H4R9xQJWwX15Ma9E;
                    newNode.__p_UFSj7zagiA9PCgCleEw3DZ = __p_UFSj7zagiA9PCgCleEw3DZ;
                    newNode.__p_Q5fw4RwsJjiL07Pmhj1fhj = __p_Q5fw4RwsJjiL07Pmhj1fhj;
                    newNode.__p_Rfys7Vtr60uLgwVB2bxCuM = __p_Rfys7Vtr60uLgwVB2bxCuM;
                    newNode.__p_AIdzMLuzqRSNPBFrILAVkg = __p_AIdzMLuzqRSNPBFrILAVkg;
                    newNode.__pin_group_Input_In_AIdzMLuzqRSNPBFrILAVkg = __pin_group_Input_In_AIdzMLuzqRSNPBFrILAVkg;
                }
                node = newNode;
            }
            else
            {
                this.__p_HWaA6YltFPvN0IBtu4LpS0 = __p_HWaA6YltFPvN0IBtu4LpS0;
                this.__p_D2Anv3H4R9xQJWwX15Ma9E = __p_D2Anv3H4R9xQJWwX15Ma9E;
                this.__p_UFSj7zagiA9PCgCleEw3DZ = __p_UFSj7zagiA9PCgCleEw3DZ;
                this.__p_Q5fw4RwsJjiL07Pmhj1fhj = __p_Q5fw4RwsJjiL07Pmhj1fhj;
                this.__p_Rfys7Vtr60uLgwVB2bxCuM = __p_Rfys7Vtr60uLgwVB2bxCuM;
                this.__p_AIdzMLuzqRSNPBFrILAVkg = __p_AIdzMLuzqRSNPBFrILAVkg;
                this.__pin_group_Input_In_AIdzMLuzqRSNPBFrILAVkg = __pin_group_Input_In_AIdzMLuzqRSNPBFrILAVkg;
            }
            return node;
        }

        /// <summary>
        /// Disposes the six child nodes in declaration order. The layer spread is not disposed.
        /// </summary>
        public void Dispose()
        {
            VL.Core.CompilationHelper.SafeDispose(__p_HWaA6YltFPvN0IBtu4LpS0);
            VL.Core.CompilationHelper.SafeDispose(__p_D2Anv3H4R9xQJWwX15Ma9E);
            VL.Core.CompilationHelper.SafeDispose(__p_UFSj7zagiA9PCgCleEw3DZ);
            VL.Core.CompilationHelper.SafeDispose(__p_Q5fw4RwsJjiL07Pmhj1fhj);
            VL.Core.CompilationHelper.SafeDispose(__p_Rfys7Vtr60uLgwVB2bxCuM);
            VL.Core.CompilationHelper.SafeDispose(__p_AIdzMLuzqRSNPBFrILAVkg);
        }

        void IDisposable.Dispose()
        {
            // Makes this object's service registry current if none is, then restores the previous
            // state when the using block ends. Child nodes that need services during disposal can
            // still find them.
            using (var subscription = __GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

    }
}
