/*
 * Forwards sixteen setting values from an app value into a parameters object that the same app
 * value carries. Update reads an inputs record and a parameters object from the incoming app, then
 * splits the inputs into sixteen values. Twelve of them each feed a reactive ForEach operator
 * whose body calls the matching setter on the parameters object and passes the value on unchanged.
 * The premultiplied/strict alpha pair and the min/max compression pair go instead to four child
 * nodes, each of which receives both values of its pair. Create builds the operators and child
 * nodes, Update refreshes them in place or, in an immutable context, returns a copy when any of
 * them changed, and Dispose releases them.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.Concurrent;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using System.IO;
using System.Reactive.Disposables;
using _TexConvGui_.TexConvGui.Controller;
using ImGuiNET;
using _TexConvGui_;

#pragma warning disable 108 // Disable "CS0108 '{derived class member}' hides inherited member '{base class member}'"

namespace _TexConvGui_.TexConvGui.Controller
{
    /// <summary>
    /// Patch node that holds one reactive ForEach operator per forwarded setting plus four child
    /// nodes for the paired alpha and compression settings. Call Create or CreateDefault to fill
    /// the fields first, then Update once per frame; the instance that Update returns is the one to
    /// keep, because in an immutable context it can be a new copy.
    /// </summary>
    [Serializable]
    [VL.Core.Element(Name = "Parameters_RhIqlva6XPaPyIQM1PsUcM", DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "RhIqlva6XPaPyIQM1PsUcM", TracingId = 4652)]
    public class Parameters_RhIqlva6XPaPyIQM1PsUcM : VL.Core.VLObject, IDisposable
    {
        /// <summary>
        /// Splits the inputs carried by App_In, pushes each value into the parameters object
        /// through its ForEach operator or paired child node, and hands back the app through
        /// App_Out. The return value is this instance when the context is mutable or when no child
        /// changed; otherwise it is a fresh copy that holds the updated children.
        /// </summary>
        public Parameters_RhIqlva6XPaPyIQM1PsUcM Update(App_C App_In, out App_C App_Out)
        {
            // One chained expression yields the inputs record, the parameters object and the app
            // value handed on as App_Out. Every setter call later in this method writes into
            // Parameters_2, so all sixteen settings reach the same parameters object.
            var App_5 = App_In.Inputs_(out var Inputs_4).Parameters_(out var Parameters_2);
            
            // The out arguments come back positionally, so their order must match Split's own
            // parameter order. Swapping two of them would route a value to the wrong setter with
            // no compile error whenever both have the same type, for example width and height,
            // which are both strings.
            Inputs_4.Split(out var filemask_8, out var recursive_10, out var keepdirsstr_12, out var width_14, out var height_16, out var imagefilter_18, out var addressmode_20, out var pow2_22, out var premultalpha_24, out var strictalpha_26, out var dither_30, out var uniformweight_32, out var mincompr_34, out var maxcompr_36, out var outputformat_38, out var mipmap_40);
            // Each value is passed on unchanged as the input of the matching operator.
            var Output_3_480 = filemask_8;
            // Captures the service registry that is current while Update runs. Every lambda below
            // makes it current again, but only if none is current at the moment it runs, so that
            // code invoked later by the reactive operators still sees a registry.
            var __fallback__17 = VL.Core.ServiceRegistry.Current;
            // The first lambda builds the empty per-element state object when the operator needs
            // one. The second lambda restores that state, applies the value, and returns the state
            // together with the value as output. The operator instance that comes back in the
            // first out variable replaces the field at the end of Update.
            _VL_Reactive_.Reactive.ForEach._Operations_.Update_H<object, string, string>(__p_C2VjBgp1iZOPlU7zniK7qd, Output_3_480, false, () => { using (VL.Core.ServiceRegistry.CurrentSubscription __s__ = __fallback__17.MakeCurrentIfNone()) return new __QnjAH2U0bNWLciK7UKkyy5(this.__GetContext__(), VL.Core.VLObject.NewIdentity()); 

                }, (__state, Input_1_In) => { using (VL.Core.ServiceRegistry.CurrentSubscription __s__ = __fallback__17.MakeCurrentIfNone()) {var state = VL.Core.CompilationHelper.Restore<__QnjAH2U0bNWLciK7UKkyy5>(__state, this.__GetContext__()); 


                        // This side effect is the real work of the region: each file mask value
                        // the operator receives is written into the shared parameters object.
                        Parameters_2.SetFilemask(Input_1_In);

                    // Returns the state for the next value together with the input itself, so the
                    // operator's output stream carries exactly what came in.
                    return System.Tuple.Create((object)state, Input_1_In);

                    } }, out var __rpin_C2VjBgp1iZOPlU7zniK7qd, out var filemask2_134);
            // The recursive flag follows the same pattern, but with a bool-typed operator.
            var Output_3_482 = recursive_10;
            // Same factory and body shape as the file mask region, using its own empty state type
            // and its own stored operator.
            _VL_Reactive_.Reactive.ForEach._Operations_.Update_H<object, bool, bool>(__p_TS0DCUeBXfLQaM6pNCtYrX, Output_3_482, false, () => { using (VL.Core.ServiceRegistry.CurrentSubscription __s__ = __fallback__17.MakeCurrentIfNone()) return new __CYJyElzlSjbOxYEjogwUQo(this.__GetContext__(), VL.Core.VLObject.NewIdentity()); 

                }, (__state, Input_1_In) => { using (VL.Core.ServiceRegistry.CurrentSubscription __s__ = __fallback__17.MakeCurrentIfNone()) {var state = VL.Core.CompilationHelper.Restore<__CYJyElzlSjbOxYEjogwUQo>(__state, this.__GetContext__()); 


                        // Writes each recursive flag value into the parameters object.
                        Parameters_2.SetRecursive(Input_1_In);

                    return System.Tuple.Create((object)state, Input_1_In);

                    } }, out var __rpin_TS0DCUeBXfLQaM6pNCtYrX, out var recursive2_138);
            // Despite its name, this value is a bool, as the operator's type arguments show.
            var Output_3_484 = keepdirsstr_12;
            // A bool ForEach that forwards this flag value by value.
            _VL_Reactive_.Reactive.ForEach._Operations_.Update_H<object, bool, bool>(__p_PMDgCp1Ql34OWlal1A8I3e, Output_3_484, false, () => { using (VL.Core.ServiceRegistry.CurrentSubscription __s__ = __fallback__17.MakeCurrentIfNone()) return new __LRIOrgQk6oVMjjQIkr63GI(this.__GetContext__(), VL.Core.VLObject.NewIdentity()); 

                }, (__state, Input_1_In) => { using (VL.Core.ServiceRegistry.CurrentSubscription __s__ = __fallback__17.MakeCurrentIfNone()) {var state = VL.Core.CompilationHelper.Restore<__LRIOrgQk6oVMjjQIkr63GI>(__state, this.__GetContext__()); 


                        // Writes the flag through SetKeepDirStr.
                        Parameters_2.SetKeepDirStr(Input_1_In);

                    return System.Tuple.Create((object)state, Input_1_In);

                    } }, out var __rpin_PMDgCp1Ql34OWlal1A8I3e, out var keepdirsstr2_142);
            // Width arrives as a string and is handed to the setter as a string; this method
            // parses nothing.
            var Output_3_486 = width_14;
            // A string ForEach that forwards each width value.
            _VL_Reactive_.Reactive.ForEach._Operations_.Update_H<object, string, string>(__p_KCejjia1Hl7O7lslXeRcVP, Output_3_486, false, () => { using (VL.Core.ServiceRegistry.CurrentSubscription __s__ = __fallback__17.MakeCurrentIfNone()) return new __HMNPPRsSPXpQcOlkpX2BbU(this.__GetContext__(), VL.Core.VLObject.NewIdentity()); 

                }, (__state, Input_1_In) => { using (VL.Core.ServiceRegistry.CurrentSubscription __s__ = __fallback__17.MakeCurrentIfNone()) {var state = VL.Core.CompilationHelper.Restore<__HMNPPRsSPXpQcOlkpX2BbU>(__state, this.__GetContext__()); 


                        // Writes each width value into the parameters object.
                        Parameters_2.SetWidth(Input_1_In);

                    return System.Tuple.Create((object)state, Input_1_In);

                    } }, out var __rpin_KCejjia1Hl7O7lslXeRcVP, out var width2_146);
            // Height follows the same string pass-through as width.
            var Output_3_488 = height_16;
            // A string ForEach that forwards each height value.
            _VL_Reactive_.Reactive.ForEach._Operations_.Update_H<object, string, string>(__p_Pg6zydSiAYLLAGRzpBwBw5, Output_3_488, false, () => { using (VL.Core.ServiceRegistry.CurrentSubscription __s__ = __fallback__17.MakeCurrentIfNone()) return new __Fx9dEcDqu8gOyTOXk6IBfk(this.__GetContext__(), VL.Core.VLObject.NewIdentity()); 

                }, (__state, Input_1_In) => { using (VL.Core.ServiceRegistry.CurrentSubscription __s__ = __fallback__17.MakeCurrentIfNone()) {var state = VL.Core.CompilationHelper.Restore<__Fx9dEcDqu8gOyTOXk6IBfk>(__state, this.__GetContext__()); 


                        // Writes each height value into the parameters object.
                        Parameters_2.SetHeight(Input_1_In);

                    return System.Tuple.Create((object)state, Input_1_In);

                    } }, out var __rpin_Pg6zydSiAYLLAGRzpBwBw5, out var height2_150);
            // The image filter value is a string.
            var Output_3_490 = imagefilter_18;
            // A string ForEach that forwards each filter value.
            _VL_Reactive_.Reactive.ForEach._Operations_.Update_H<object, string, string>(__p_TUBvOkFKNGhNxFZVUGNtZ4, Output_3_490, false, () => { using (VL.Core.ServiceRegistry.CurrentSubscription __s__ = __fallback__17.MakeCurrentIfNone()) return new __UyKVlKbcSPQPu6U5F17Gs1(this.__GetContext__(), VL.Core.VLObject.NewIdentity()); 

                }, (__state, Input_1_In) => { using (VL.Core.ServiceRegistry.CurrentSubscription __s__ = __fallback__17.MakeCurrentIfNone()) {var state = VL.Core.CompilationHelper.Restore<__UyKVlKbcSPQPu6U5F17Gs1>(__state, this.__GetContext__()); 


                        // Writes each filter value into the parameters object.
                        Parameters_2.SetImageFilter(Input_1_In);

                    return System.Tuple.Create((object)state, Input_1_In);

                    } }, out var __rpin_TUBvOkFKNGhNxFZVUGNtZ4, out var imagefilter2_154);
            // The address mode value is a string.
            var Output_3_492 = addressmode_20;
            // A string ForEach that forwards each address mode value.
            _VL_Reactive_.Reactive.ForEach._Operations_.Update_H<object, string, string>(__p_Q63oCn2aJlEMTYoFU2vAMO, Output_3_492, false, () => { using (VL.Core.ServiceRegistry.CurrentSubscription __s__ = __fallback__17.MakeCurrentIfNone()) return new __UdR9uKWNYqIMePX0aO81Lr(this.__GetContext__(), VL.Core.VLObject.NewIdentity()); 

                }, (__state, Input_1_In) => { using (VL.Core.ServiceRegistry.CurrentSubscription __s__ = __fallback__17.MakeCurrentIfNone()) {var state = VL.Core.CompilationHelper.Restore<__UdR9uKWNYqIMePX0aO81Lr>(__state, this.__GetContext__()); 


                        // Writes each address mode value through SetAddressingMode.
                        Parameters_2.SetAddressingMode(Input_1_In);

                    return System.Tuple.Create((object)state, Input_1_In);

                    } }, out var __rpin_Q63oCn2aJlEMTYoFU2vAMO, out var addressmode2_158);
            // The pow2 value is a bool.
            var Output_3_494 = pow2_22;
            // A bool ForEach that forwards each pow2 value.
            _VL_Reactive_.Reactive.ForEach._Operations_.Update_H<object, bool, bool>(__p_GJHc22QmrZCN6l9GJxhrab, Output_3_494, false, () => { using (VL.Core.ServiceRegistry.CurrentSubscription __s__ = __fallback__17.MakeCurrentIfNone()) return new __Mr3QHRQdNSGMh3o8j3kanV(this.__GetContext__(), VL.Core.VLObject.NewIdentity()); 

                }, (__state, Input_1_In) => { using (VL.Core.ServiceRegistry.CurrentSubscription __s__ = __fallback__17.MakeCurrentIfNone()) {var state = VL.Core.CompilationHelper.Restore<__Mr3QHRQdNSGMh3o8j3kanV>(__state, this.__GetContext__()); 


                        // Writes each pow2 value through SetPow.
                        Parameters_2.SetPow(Input_1_In);

                    return System.Tuple.Create((object)state, Input_1_In);

                    } }, out var __rpin_GJHc22QmrZCN6l9GJxhrab, out var pow2_162);
            // The two alpha settings skip ForEach and go to dedicated child nodes instead; each of
            // those nodes receives both alpha values at once.
            var Output_1_320 = strictalpha_26;
            // The condition !(1==0) is always true, so Update is called on every frame; that call
            // returns the node instance that is stored back into the field.
            var Output_1_321 = !(1==0) ? __p_T4aseTIysfMNcWo1aCabGr.Update(Parameters_2, premultalpha_24, Output_1_320) : __p_T4aseTIysfMNcWo1aCabGr;
            // Same pair of alpha values, handed over in the same order (premultiplied first, then
            // strict).
            var Output_1_322 = premultalpha_24;
            // SetStrAlpha also receives the premultiplied value, so any rule linking the two alpha
            // options can be checked inside either node.
            var Output_1_323 = !(1==0) ? __p_EAMCCLu0f7oP4o9j4035E1.Update(Parameters_2, Output_1_322, strictalpha_26) : __p_EAMCCLu0f7oP4o9j4035E1;
            // The dither value is a bool.
            var Output_3_500 = dither_30;
            // A bool ForEach that forwards each dither value.
            _VL_Reactive_.Reactive.ForEach._Operations_.Update_H<object, bool, bool>(__p_E5bVOwtUjKZPtx9PJprApO, Output_3_500, false, () => { using (VL.Core.ServiceRegistry.CurrentSubscription __s__ = __fallback__17.MakeCurrentIfNone()) return new __NTRuLyheN7lOUKRXWW6GCZ(this.__GetContext__(), VL.Core.VLObject.NewIdentity()); 

                }, (__state, Input_1_In) => { using (VL.Core.ServiceRegistry.CurrentSubscription __s__ = __fallback__17.MakeCurrentIfNone()) {var state = VL.Core.CompilationHelper.Restore<__NTRuLyheN7lOUKRXWW6GCZ>(__state, this.__GetContext__()); 


                        // Writes each dither value into the parameters object.
                        Parameters_2.SetDither(Input_1_In);

                    return System.Tuple.Create((object)state, Input_1_In);

                    } }, out var __rpin_E5bVOwtUjKZPtx9PJprApO, out var dither2_172);
            // The uniform weight value is a bool.
            var Output_3_502 = uniformweight_32;
            // A bool ForEach that forwards each uniform weight value.
            _VL_Reactive_.Reactive.ForEach._Operations_.Update_H<object, bool, bool>(__p_LloX3L5kxyRMzpxqRPiQGP, Output_3_502, false, () => { using (VL.Core.ServiceRegistry.CurrentSubscription __s__ = __fallback__17.MakeCurrentIfNone()) return new __JMTOXPfTvaGNd7yOjaZ9Iv(this.__GetContext__(), VL.Core.VLObject.NewIdentity()); 

                }, (__state, Input_1_In) => { using (VL.Core.ServiceRegistry.CurrentSubscription __s__ = __fallback__17.MakeCurrentIfNone()) {var state = VL.Core.CompilationHelper.Restore<__JMTOXPfTvaGNd7yOjaZ9Iv>(__state, this.__GetContext__()); 


                        // Writes each uniform weight value into the parameters object.
                        Parameters_2.SetUniformWeight(Input_1_In);

                    return System.Tuple.Create((object)state, Input_1_In);

                    } }, out var __rpin_LloX3L5kxyRMzpxqRPiQGP, out var uniformweight2_176);
            // Minimum and maximum compression are handled as a pair, like the alpha settings: each
            // child node gets both values in the order minimum, then maximum.
            var Output_1_324 = mincompr_34;
            // Always calls Update, for the same reason as the alpha nodes.
            var Output_1_325 = !(1==0) ? __p_G5meFgasdFaPZFdnvZGbJs.Update(Parameters_2, Output_1_324, maxcompr_36) : __p_G5meFgasdFaPZFdnvZGbJs;
            // The maximum goes to its own node together with the minimum, so each side of the
            // range is set with the other bound known.
            var Output_1_326 = maxcompr_36;
            // The returned node replaces the stored one when the fields are written back below.
            var Output_1_327 = !(1==0) ? __p_NLyvPY8TqdtL7mJ6BGsFMB.Update(Parameters_2, mincompr_34, Output_1_326) : __p_NLyvPY8TqdtL7mJ6BGsFMB;
            // The output format value is a string.
            var Output_3_508 = outputformat_38;
            // A string ForEach that forwards each output format value.
            _VL_Reactive_.Reactive.ForEach._Operations_.Update_H<object, string, string>(__p_Qtua49gruCJNDePI6yRHed, Output_3_508, false, () => { using (VL.Core.ServiceRegistry.CurrentSubscription __s__ = __fallback__17.MakeCurrentIfNone()) return new __MlaJv6OXgbSMi5GzRWCOEX(this.__GetContext__(), VL.Core.VLObject.NewIdentity()); 

                }, (__state, Input_1_In) => { using (VL.Core.ServiceRegistry.CurrentSubscription __s__ = __fallback__17.MakeCurrentIfNone()) {var state = VL.Core.CompilationHelper.Restore<__MlaJv6OXgbSMi5GzRWCOEX>(__state, this.__GetContext__()); 


                        // Writes each output format value into the parameters object.
                        Parameters_2.SetOutputFormat(Input_1_In);

                    return System.Tuple.Create((object)state, Input_1_In);

                    } }, out var __rpin_Qtua49gruCJNDePI6yRHed, out var outputformat2_183);
            // The mipmap value is a string, not a number.
            var Output_3_510 = mipmap_40;
            // A string ForEach that forwards each mipmap value; it is the last of the twelve.
            _VL_Reactive_.Reactive.ForEach._Operations_.Update_H<object, string, string>(__p_DRPZnT2zeAiNxtQV7Mdzs0, Output_3_510, false, () => { using (VL.Core.ServiceRegistry.CurrentSubscription __s__ = __fallback__17.MakeCurrentIfNone()) return new __USYjw60mk3ZOmyoNNOukUp(this.__GetContext__(), VL.Core.VLObject.NewIdentity()); 

                }, (__state, Input_1_In) => { using (VL.Core.ServiceRegistry.CurrentSubscription __s__ = __fallback__17.MakeCurrentIfNone()) {var state = VL.Core.CompilationHelper.Restore<__USYjw60mk3ZOmyoNNOukUp>(__state, this.__GetContext__()); 


                        // Writes each mipmap value into the parameters object.
                        Parameters_2.SetMipMap(Input_1_In);

                    return System.Tuple.Create((object)state, Input_1_In);

                    } }, out var __rpin_DRPZnT2zeAiNxtQV7Mdzs0, out var mipmap2_185);
            // Passes on the app produced by the getter chain above rather than App_In itself.
            App_Out = App_5;

            // Starts as this instance; in the immutable branch it may be replaced by a copy.
            var df92_108 = this;
            // An immutable context must not see an existing instance change, so new child
            // instances go into a copy instead of into this one.
            if (this.__GetContext__().IsImmutable) {
            // Reuses this instance only when all sixteen returned children are reference-equal to
            // the stored ones. Example: if only the width operator came back as a new instance,
            // one of the sixteen comparisons fails, and a copy is made through the copy
            // constructor.
            var df67_180 = ( __rpin_C2VjBgp1iZOPlU7zniK7qd == __p_C2VjBgp1iZOPlU7zniK7qd && __rpin_TS0DCUeBXfLQaM6pNCtYrX == __p_TS0DCUeBXfLQaM6pNCtYrX && __rpin_PMDgCp1Ql34OWlal1A8I3e == __p_PMDgCp1Ql34OWlal1A8I3e && __rpin_KCejjia1Hl7O7lslXeRcVP == __p_KCejjia1Hl7O7lslXeRcVP && __rpin_Pg6zydSiAYLLAGRzpBwBw5 == __p_Pg6zydSiAYLLAGRzpBwBw5 && __rpin_TUBvOkFKNGhNxFZVUGNtZ4 == __p_TUBvOkFKNGhNxFZVUGNtZ4 && __rpin_Q63oCn2aJlEMTYoFU2vAMO == __p_Q63oCn2aJlEMTYoFU2vAMO && __rpin_GJHc22QmrZCN6l9GJxhrab == __p_GJHc22QmrZCN6l9GJxhrab && Output_1_321 == __p_T4aseTIysfMNcWo1aCabGr && Output_1_323 == __p_EAMCCLu0f7oP4o9j4035E1 && __rpin_E5bVOwtUjKZPtx9PJprApO == __p_E5bVOwtUjKZPtx9PJprApO && __rpin_LloX3L5kxyRMzpxqRPiQGP == __p_LloX3L5kxyRMzpxqRPiQGP && Output_1_325 == __p_G5meFgasdFaPZFdnvZGbJs && Output_1_327 == __p_NLyvPY8TqdtL7mJ6BGsFMB && __rpin_Qtua49gruCJNDePI6yRHed == __p_Qtua49gruCJNDePI6yRHed && __rpin_DRPZnT2zeAiNxtQV7Mdzs0 == __p_DRPZnT2zeAiNxtQV7Mdzs0) ? df92_108 : new Parameters_RhIqlva6XPaPyIQM1PsUcM(this);
            // Writes all sixteen children into the chosen instance. When no copy was made, each
            // assignment stores the same reference again, so nothing changes.
            df67_180.__p_C2VjBgp1iZOPlU7zniK7qd = __rpin_C2VjBgp1iZOPlU7zniK7qd;df67_180.__p_TS0DCUeBXfLQaM6pNCtYrX = __rpin_TS0DCUeBXfLQaM6pNCtYrX;df67_180.__p_PMDgCp1Ql34OWlal1A8I3e = __rpin_PMDgCp1Ql34OWlal1A8I3e;df67_180.__p_KCejjia1Hl7O7lslXeRcVP = __rpin_KCejjia1Hl7O7lslXeRcVP;df67_180.__p_Pg6zydSiAYLLAGRzpBwBw5 = __rpin_Pg6zydSiAYLLAGRzpBwBw5;df67_180.__p_TUBvOkFKNGhNxFZVUGNtZ4 = __rpin_TUBvOkFKNGhNxFZVUGNtZ4;df67_180.__p_Q63oCn2aJlEMTYoFU2vAMO = __rpin_Q63oCn2aJlEMTYoFU2vAMO;df67_180.__p_GJHc22QmrZCN6l9GJxhrab = __rpin_GJHc22QmrZCN6l9GJxhrab;df67_180.__p_T4aseTIysfMNcWo1aCabGr = Output_1_321;df67_180.__p_EAMCCLu0f7oP4o9j4035E1 = Output_1_323;df67_180.__p_E5bVOwtUjKZPtx9PJprApO = __rpin_E5bVOwtUjKZPtx9PJprApO;df67_180.__p_LloX3L5kxyRMzpxqRPiQGP = __rpin_LloX3L5kxyRMzpxqRPiQGP;df67_180.__p_G5meFgasdFaPZFdnvZGbJs = Output_1_325;df67_180.__p_NLyvPY8TqdtL7mJ6BGsFMB = Output_1_327;df67_180.__p_Qtua49gruCJNDePI6yRHed = __rpin_Qtua49gruCJNDePI6yRHed;df67_180.__p_DRPZnT2zeAiNxtQV7Mdzs0 = __rpin_DRPZnT2zeAiNxtQV7Mdzs0;df92_108 = df67_180;
            }
            else 
            {
            // In a mutable context the children are simply overwritten on this instance, which is
            // then returned.
            __p_C2VjBgp1iZOPlU7zniK7qd = __rpin_C2VjBgp1iZOPlU7zniK7qd;
            __p_TS0DCUeBXfLQaM6pNCtYrX = __rpin_TS0DCUeBXfLQaM6pNCtYrX;
            __p_PMDgCp1Ql34OWlal1A8I3e = __rpin_PMDgCp1Ql34OWlal1A8I3e;
            __p_KCejjia1Hl7O7lslXeRcVP = __rpin_KCejjia1Hl7O7lslXeRcVP;
            __p_Pg6zydSiAYLLAGRzpBwBw5 = __rpin_Pg6zydSiAYLLAGRzpBwBw5;
            __p_TUBvOkFKNGhNxFZVUGNtZ4 = __rpin_TUBvOkFKNGhNxFZVUGNtZ4;
            __p_Q63oCn2aJlEMTYoFU2vAMO = __rpin_Q63oCn2aJlEMTYoFU2vAMO;
            __p_GJHc22QmrZCN6l9GJxhrab = __rpin_GJHc22QmrZCN6l9GJxhrab;
            // The four paired child nodes store the Update return value rather than an __rpin
            // variable.
            __p_T4aseTIysfMNcWo1aCabGr = Output_1_321;
            __p_EAMCCLu0f7oP4o9j4035E1 = Output_1_323;
            __p_E5bVOwtUjKZPtx9PJprApO = __rpin_E5bVOwtUjKZPtx9PJprApO;
            __p_LloX3L5kxyRMzpxqRPiQGP = __rpin_LloX3L5kxyRMzpxqRPiQGP;
            __p_G5meFgasdFaPZFdnvZGbJs = Output_1_325;
            __p_NLyvPY8TqdtL7mJ6BGsFMB = Output_1_327;
            __p_Qtua49gruCJNDePI6yRHed = __rpin_Qtua49gruCJNDePI6yRHed;
            __p_DRPZnT2zeAiNxtQV7Mdzs0 = __rpin_DRPZnT2zeAiNxtQV7Mdzs0;
            }
            // Callers must keep this result, since in the immutable branch it can differ from
            // this.
            return df92_108;
        }

        /// <summary>
        /// The sixteen fields below hold one child per forwarded setting and are declared in the
        /// same order in which Update processes them. This ForEach carries the file mask strings.
        /// </summary>
        [VL.Core.Element(Name = "ForEach", DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "C2KbWbg2dVTBwL5myhJ6ck", TracingId = 4684, IsManaged = true, IsAutoGenerated = true)]
        public VL.Lib.Reactive.ForEach<object, string, string> __p_C2VjBgp1iZOPlU7zniK7qd;

        /// <summary>
        /// ForEach for the recursive flag.
        /// </summary>
        [VL.Core.Element(Name = "ForEach", DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "TS9XMFaPOyXJtI8gBTsZcW", TracingId = 4699, IsManaged = true, IsAutoGenerated = true)]
        public VL.Lib.Reactive.ForEach<object, bool, bool> __p_TS0DCUeBXfLQaM6pNCtYrX;

        /// <summary>
        /// ForEach for the bool keep-directory value.
        /// </summary>
        [VL.Core.Element(Name = "ForEach", DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "PMTeBw2Tg28WQaoz6I8T8i", TracingId = 4714, IsManaged = true, IsAutoGenerated = true)]
        public VL.Lib.Reactive.ForEach<object, bool, bool> __p_PMDgCp1Ql34OWlal1A8I3e;

        /// <summary>
        /// ForEach for the width strings.
        /// </summary>
        [VL.Core.Element(Name = "ForEach", DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "KCymixw6Kh0Q4solBuDuNO", TracingId = 4729, IsManaged = true, IsAutoGenerated = true)]
        public VL.Lib.Reactive.ForEach<object, string, string> __p_KCejjia1Hl7O7lslXeRcVP;

        /// <summary>
        /// ForEach for the height strings.
        /// </summary>
        [VL.Core.Element(Name = "ForEach", DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "Pg8ljvNtTKAUJFJnqYfZb1", TracingId = 4744, IsManaged = true, IsAutoGenerated = true)]
        public VL.Lib.Reactive.ForEach<object, string, string> __p_Pg6zydSiAYLLAGRzpBwBw5;

        /// <summary>
        /// ForEach for the image filter strings.
        /// </summary>
        [VL.Core.Element(Name = "ForEach", DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "TUBwLkGIINtUiUJULONdE8", TracingId = 4759, IsManaged = true, IsAutoGenerated = true)]
        public VL.Lib.Reactive.ForEach<object, string, string> __p_TUBvOkFKNGhNxFZVUGNtZ4;

        /// <summary>
        /// ForEach for the address mode strings.
        /// </summary>
        [VL.Core.Element(Name = "ForEach", DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "Q68wCm1bAhMRLScJB9wDBL", TracingId = 4774, IsManaged = true, IsAutoGenerated = true)]
        public VL.Lib.Reactive.ForEach<object, string, string> __p_Q63oCn2aJlEMTYoFU2vAMO;

        /// <summary>
        /// ForEach for the pow2 flag.
        /// </summary>
        [VL.Core.Element(Name = "ForEach", DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "GJIa86OgrBRD6o8AIqnaqy", TracingId = 4789, IsManaged = true, IsAutoGenerated = true)]
        public VL.Lib.Reactive.ForEach<object, bool, bool> __p_GJHc22QmrZCN6l9GJxhrab;

        /// <summary>
        /// Child node that receives both alpha values; it is built by its own Create or
        /// CreateDefault rather than by a ForEach helper.
        /// </summary>
        [VL.Core.Element(Name = "SetPreMultiAlpha", DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "T4synAAzjtNImIt4rOsdBd", TracingId = 4862, IsManaged = true, IsAutoGenerated = true)]
        public Parameters.SetPreMultiAlpha_VIw7LYyiPoGOlrWganBCz4 __p_T4aseTIysfMNcWo1aCabGr;

        /// <summary>
        /// Companion child node that also receives both alpha values.
        /// </summary>
        [VL.Core.Element(Name = "SetStrAlpha", DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "EAIFKQc1c8dQ8r2u6182M7", TracingId = 4924, IsManaged = true, IsAutoGenerated = true)]
        public Parameters.SetStrAlpha_CbWGaYjtYO6LQMJjHXY7R4 __p_EAMCCLu0f7oP4o9j4035E1;

        /// <summary>
        /// ForEach for the dither flag.
        /// </summary>
        [VL.Core.Element(Name = "ForEach", DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "E5oCFvkVuPLSdr2ZZhuGuN", TracingId = 5044, IsManaged = true, IsAutoGenerated = true)]
        public VL.Lib.Reactive.ForEach<object, bool, bool> __p_E5bVOwtUjKZPtx9PJprApO;

        /// <summary>
        /// ForEach for the uniform weight flag.
        /// </summary>
        [VL.Core.Element(Name = "ForEach", DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "LldS9J8xvdKLutyvLAbMYH", TracingId = 5059, IsManaged = true, IsAutoGenerated = true)]
        public VL.Lib.Reactive.ForEach<object, bool, bool> __p_LloX3L5kxyRMzpxqRPiQGP;

        /// <summary>
        /// Child node that receives both compression bounds.
        /// </summary>
        [VL.Core.Element(Name = "SetMinCompr", DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "G5hoAvxfnMeLRDjhzBAdBy", TracingId = 5074, IsManaged = true, IsAutoGenerated = true)]
        public Parameters.SetMinCompr_DMrPDDAYhCsOOYXx413ECp __p_G5meFgasdFaPZFdnvZGbJs;

        /// <summary>
        /// Companion child node that also receives both compression bounds.
        /// </summary>
        [VL.Core.Element(Name = "SetMaxCompr", DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "NLczCI4RicoP1fT7LFhQDT", TracingId = 5078, IsManaged = true, IsAutoGenerated = true)]
        public Parameters.SetMaxCompr_SDXe6CugdoGO22zuc5qFPN __p_NLyvPY8TqdtL7mJ6BGsFMB;

        /// <summary>
        /// ForEach for the output format strings.
        /// </summary>
        [VL.Core.Element(Name = "ForEach", DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "Qtzv15mexMNMHqJN0gZGox", TracingId = 5082, IsManaged = true, IsAutoGenerated = true)]
        public VL.Lib.Reactive.ForEach<object, string, string> __p_Qtua49gruCJNDePI6yRHed;

        /// <summary>
        /// ForEach for the mipmap strings.
        /// </summary>
        [VL.Core.Element(Name = "ForEach", DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "DRSWaM7kmYvZpfAT5Mrqr7", TracingId = 5097, IsManaged = true, IsAutoGenerated = true)]
        public VL.Lib.Reactive.ForEach<object, string, string> __p_DRPZnT2zeAiNxtQV7Mdzs0;

        
        /// <summary>
        /// Factory used when a live instance is needed: it gives the node the supplied context and
        /// a new identity, then builds every child.
        /// </summary>
        [VL.Core.CompilerServices.CreateNew]
        public static Parameters_RhIqlva6XPaPyIQM1PsUcM Create(VL.Core.NodeContext Node_Context)
        {
            // The identity comes from NewIdentity, so each created instance gets its own.
            var c = new Parameters_RhIqlva6XPaPyIQM1PsUcM(Node_Context, NewIdentity());
            // __Create__ fills the fields on c and returns c itself.
            return c.__Create__(Node_Context);
        }

        
        /// <summary>
        /// Factory for a placeholder instance: it uses the default node context and builds no
        /// ForEach operators.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefault]
        public static Parameters_RhIqlva6XPaPyIQM1PsUcM CreateDefault()
        {
            // A new identity is still assigned, even though the context is the default one.
            var c = new Parameters_RhIqlva6XPaPyIQM1PsUcM(VL.Core.NodeContext.Default, NewIdentity());
            // Leaves the ForEach fields null and gives the four paired nodes their own default
            // instances.
            return c.__CreateDefault__();
        }

        /// <summary>
        /// Builds all sixteen children, each under a sub-context keyed by the same document ID,
        /// persistent ID and tracing ID that the matching field's Element attribute declares, then
        /// stores them on this instance.
        /// </summary>
        public Parameters_RhIqlva6XPaPyIQM1PsUcM __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException before recursing deeper when the stack is
            // nearly exhausted; this matters because nested nodes create their children in turn.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            
            // The ForEach helper hands the new operator back through an out variable rather than
            // as a return value.
            _VL_Reactive_.Reactive.ForEach._Operations_.Create_H<object, string, string>(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "C2KbWbg2dVTBwL5myhJ6ck", 4684u), out var __p_C2VjBgp1iZOPlU7zniK7qd_8);
            
            _VL_Reactive_.Reactive.ForEach._Operations_.Create_H<object, bool, bool>(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "TS9XMFaPOyXJtI8gBTsZcW", 4699u), out var __p_TS0DCUeBXfLQaM6pNCtYrX_10);
            
            _VL_Reactive_.Reactive.ForEach._Operations_.Create_H<object, bool, bool>(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "PMTeBw2Tg28WQaoz6I8T8i", 4714u), out var __p_PMDgCp1Ql34OWlal1A8I3e_12);
            
            _VL_Reactive_.Reactive.ForEach._Operations_.Create_H<object, string, string>(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "KCymixw6Kh0Q4solBuDuNO", 4729u), out var __p_KCejjia1Hl7O7lslXeRcVP_14);
            
            _VL_Reactive_.Reactive.ForEach._Operations_.Create_H<object, string, string>(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "Pg8ljvNtTKAUJFJnqYfZb1", 4744u), out var __p_Pg6zydSiAYLLAGRzpBwBw5_16);
            
            _VL_Reactive_.Reactive.ForEach._Operations_.Create_H<object, string, string>(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "TUBwLkGIINtUiUJULONdE8", 4759u), out var __p_TUBvOkFKNGhNxFZVUGNtZ4_18);
            
            _VL_Reactive_.Reactive.ForEach._Operations_.Create_H<object, string, string>(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "Q68wCm1bAhMRLScJB9wDBL", 4774u), out var __p_Q63oCn2aJlEMTYoFU2vAMO_20);
            
            _VL_Reactive_.Reactive.ForEach._Operations_.Create_H<object, bool, bool>(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "GJIa86OgrBRD6o8AIqnaqy", 4789u), out var __p_GJHc22QmrZCN6l9GJxhrab_22);
            
            // The paired nodes are created through their own Create factories, each under its own
            // sub-context.
            var __p_T4aseTIysfMNcWo1aCabGr_26 = _TexConvGui_.TexConvGui.Controller.Parameters.SetPreMultiAlpha_VIw7LYyiPoGOlrWganBCz4.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "T4synAAzjtNImIt4rOsdBd", 4862u));
            
            var __p_EAMCCLu0f7oP4o9j4035E1_28 = _TexConvGui_.TexConvGui.Controller.Parameters.SetStrAlpha_CbWGaYjtYO6LQMJjHXY7R4.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "EAIFKQc1c8dQ8r2u6182M7", 4924u));
            
            _VL_Reactive_.Reactive.ForEach._Operations_.Create_H<object, bool, bool>(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "E5oCFvkVuPLSdr2ZZhuGuN", 5044u), out var __p_E5bVOwtUjKZPtx9PJprApO_32);
            
            _VL_Reactive_.Reactive.ForEach._Operations_.Create_H<object, bool, bool>(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "LldS9J8xvdKLutyvLAbMYH", 5059u), out var __p_LloX3L5kxyRMzpxqRPiQGP_34);
            
            var __p_G5meFgasdFaPZFdnvZGbJs_36 = _TexConvGui_.TexConvGui.Controller.Parameters.SetMinCompr_DMrPDDAYhCsOOYXx413ECp.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "G5hoAvxfnMeLRDjhzBAdBy", 5074u));
            
            var __p_NLyvPY8TqdtL7mJ6BGsFMB_38 = _TexConvGui_.TexConvGui.Controller.Parameters.SetMaxCompr_SDXe6CugdoGO22zuc5qFPN.Create(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "NLczCI4RicoP1fT7LFhQDT", 5078u));
            
            _VL_Reactive_.Reactive.ForEach._Operations_.Create_H<object, string, string>(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "Qtzv15mexMNMHqJN0gZGox", 5082u), out var __p_Qtua49gruCJNDePI6yRHed_40);
            
            // After the last child is built, the assignments that follow write all sixteen locals
            // into the fields in one pass.
            _VL_Reactive_.Reactive.ForEach._Operations_.Create_H<object, string, string>(Node_Context.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "DRSWaM7kmYvZpfAT5Mrqr7", 5097u), out var __p_DRPZnT2zeAiNxtQV7Mdzs0_42);var df66_107 = this;
            // Returns this same instance, now fully populated.
            df66_107.__p_C2VjBgp1iZOPlU7zniK7qd = __p_C2VjBgp1iZOPlU7zniK7qd_8;df66_107.__p_TS0DCUeBXfLQaM6pNCtYrX = __p_TS0DCUeBXfLQaM6pNCtYrX_10;df66_107.__p_PMDgCp1Ql34OWlal1A8I3e = __p_PMDgCp1Ql34OWlal1A8I3e_12;df66_107.__p_KCejjia1Hl7O7lslXeRcVP = __p_KCejjia1Hl7O7lslXeRcVP_14;df66_107.__p_Pg6zydSiAYLLAGRzpBwBw5 = __p_Pg6zydSiAYLLAGRzpBwBw5_16;df66_107.__p_TUBvOkFKNGhNxFZVUGNtZ4 = __p_TUBvOkFKNGhNxFZVUGNtZ4_18;df66_107.__p_Q63oCn2aJlEMTYoFU2vAMO = __p_Q63oCn2aJlEMTYoFU2vAMO_20;df66_107.__p_GJHc22QmrZCN6l9GJxhrab = __p_GJHc22QmrZCN6l9GJxhrab_22;df66_107.__p_T4aseTIysfMNcWo1aCabGr = __p_T4aseTIysfMNcWo1aCabGr_26;df66_107.__p_EAMCCLu0f7oP4o9j4035E1 = __p_EAMCCLu0f7oP4o9j4035E1_28;df66_107.__p_E5bVOwtUjKZPtx9PJprApO = __p_E5bVOwtUjKZPtx9PJprApO_32;df66_107.__p_LloX3L5kxyRMzpxqRPiQGP = __p_LloX3L5kxyRMzpxqRPiQGP_34;df66_107.__p_G5meFgasdFaPZFdnvZGbJs = __p_G5meFgasdFaPZFdnvZGbJs_36;df66_107.__p_NLyvPY8TqdtL7mJ6BGsFMB = __p_NLyvPY8TqdtL7mJ6BGsFMB_38;df66_107.__p_Qtua49gruCJNDePI6yRHed = __p_Qtua49gruCJNDePI6yRHed_40;df66_107.__p_DRPZnT2zeAiNxtQV7Mdzs0 = __p_DRPZnT2zeAiNxtQV7Mdzs0_42;return df66_107;
        }

        /// <summary>
        /// Fills the fields for a default instance without creating any reactive operators.
        /// </summary>
        public Parameters_RhIqlva6XPaPyIQM1PsUcM __CreateDefault__()
        {
            
            var c = this;

            // All twelve ForEach fields are set to null here; only the four paired nodes receive
            // default objects.
            __p_C2VjBgp1iZOPlU7zniK7qd = null;
            
            __p_TS0DCUeBXfLQaM6pNCtYrX = null;
            
            __p_PMDgCp1Ql34OWlal1A8I3e = null;
            
            __p_KCejjia1Hl7O7lslXeRcVP = null;
            
            __p_Pg6zydSiAYLLAGRzpBwBw5 = null;
            
            __p_TUBvOkFKNGhNxFZVUGNtZ4 = null;
            
            __p_Q63oCn2aJlEMTYoFU2vAMO = null;
            
            __p_GJHc22QmrZCN6l9GJxhrab = null;
            
            // The default alpha and compression nodes come from each node type's own
            // CreateDefault.
            __p_T4aseTIysfMNcWo1aCabGr = _TexConvGui_.TexConvGui.Controller.Parameters.SetPreMultiAlpha_VIw7LYyiPoGOlrWganBCz4.CreateDefault();
            
            __p_EAMCCLu0f7oP4o9j4035E1 = _TexConvGui_.TexConvGui.Controller.Parameters.SetStrAlpha_CbWGaYjtYO6LQMJjHXY7R4.CreateDefault();
            
            __p_E5bVOwtUjKZPtx9PJprApO = null;
            
            __p_LloX3L5kxyRMzpxqRPiQGP = null;
            
            __p_G5meFgasdFaPZFdnvZGbJs = _TexConvGui_.TexConvGui.Controller.Parameters.SetMinCompr_DMrPDDAYhCsOOYXx413ECp.CreateDefault();
            
            __p_NLyvPY8TqdtL7mJ6BGsFMB = _TexConvGui_.TexConvGui.Controller.Parameters.SetMaxCompr_SDXe6CugdoGO22zuc5qFPN.CreateDefault();
            
            __p_Qtua49gruCJNDePI6yRHed = null;
            
            __p_DRPZnT2zeAiNxtQV7Mdzs0 = null;
            
            // c is this, so the instance returned is the one the fields were set on.
            return c;
        }

        /// <summary>
        /// Releases every child through SafeDispose, in field order; the null ForEach fields of a
        /// default instance are passed in as well.
        /// </summary>
        public void Dispose()
        {
            
            // The cast to object routes every child, whatever its type, through the same
            // SafeDispose overload.
            VL.Core.CompilationHelper.SafeDispose((object)__p_C2VjBgp1iZOPlU7zniK7qd);
            
            VL.Core.CompilationHelper.SafeDispose((object)__p_TS0DCUeBXfLQaM6pNCtYrX);
            
            VL.Core.CompilationHelper.SafeDispose((object)__p_PMDgCp1Ql34OWlal1A8I3e);
            
            VL.Core.CompilationHelper.SafeDispose((object)__p_KCejjia1Hl7O7lslXeRcVP);
            
            VL.Core.CompilationHelper.SafeDispose((object)__p_Pg6zydSiAYLLAGRzpBwBw5);
            
            VL.Core.CompilationHelper.SafeDispose((object)__p_TUBvOkFKNGhNxFZVUGNtZ4);
            
            VL.Core.CompilationHelper.SafeDispose((object)__p_Q63oCn2aJlEMTYoFU2vAMO);
            
            VL.Core.CompilationHelper.SafeDispose((object)__p_GJHc22QmrZCN6l9GJxhrab);
            
            // The paired nodes are disposed the same way as the operators.
            VL.Core.CompilationHelper.SafeDispose((object)__p_T4aseTIysfMNcWo1aCabGr);
            
            VL.Core.CompilationHelper.SafeDispose((object)__p_EAMCCLu0f7oP4o9j4035E1);
            
            VL.Core.CompilationHelper.SafeDispose((object)__p_E5bVOwtUjKZPtx9PJprApO);
            
            VL.Core.CompilationHelper.SafeDispose((object)__p_LloX3L5kxyRMzpxqRPiQGP);
            
            VL.Core.CompilationHelper.SafeDispose((object)__p_G5meFgasdFaPZFdnvZGbJs);
            
            VL.Core.CompilationHelper.SafeDispose((object)__p_NLyvPY8TqdtL7mJ6BGsFMB);
            
            VL.Core.CompilationHelper.SafeDispose((object)__p_Qtua49gruCJNDePI6yRHed);
            
            VL.Core.CompilationHelper.SafeDispose((object)__p_DRPZnT2zeAiNxtQV7Mdzs0);}

        /// <summary>
        /// The interface entry point makes this node's service registry current, if none is, for
        /// the length of the disposal, then runs the public Dispose.
        /// </summary>
        void IDisposable.Dispose() 
        {
          // The using block ends the temporary registry subscription once Dispose returns.
          using (__GetServiceRegistry__().MakeCurrentIfNone())
            Dispose();
        }

        /// <summary>
        /// Sets only the context and identity; the children stay unset until __Create__ or
        /// __CreateDefault__ runs.
        /// </summary>
        public Parameters_RhIqlva6XPaPyIQM1PsUcM(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        /// <summary>
        /// Copies the references of all sixteen children into the new instance. Both instances then
        /// share the same operators and nodes until one of them is reassigned.
        /// </summary>
        internal Parameters_RhIqlva6XPaPyIQM1PsUcM(Parameters_RhIqlva6XPaPyIQM1PsUcM other) : base ((VL.Core.VLObject) other)
        {

            // Reference copy: the operator object itself is not duplicated.
            __p_C2VjBgp1iZOPlU7zniK7qd = other.__p_C2VjBgp1iZOPlU7zniK7qd;
            
            __p_TS0DCUeBXfLQaM6pNCtYrX = other.__p_TS0DCUeBXfLQaM6pNCtYrX;
            
            __p_PMDgCp1Ql34OWlal1A8I3e = other.__p_PMDgCp1Ql34OWlal1A8I3e;
            
            __p_KCejjia1Hl7O7lslXeRcVP = other.__p_KCejjia1Hl7O7lslXeRcVP;
            
            __p_Pg6zydSiAYLLAGRzpBwBw5 = other.__p_Pg6zydSiAYLLAGRzpBwBw5;
            
            __p_TUBvOkFKNGhNxFZVUGNtZ4 = other.__p_TUBvOkFKNGhNxFZVUGNtZ4;
            
            __p_Q63oCn2aJlEMTYoFU2vAMO = other.__p_Q63oCn2aJlEMTYoFU2vAMO;
            
            __p_GJHc22QmrZCN6l9GJxhrab = other.__p_GJHc22QmrZCN6l9GJxhrab;
            
            __p_T4aseTIysfMNcWo1aCabGr = other.__p_T4aseTIysfMNcWo1aCabGr;
            
            __p_EAMCCLu0f7oP4o9j4035E1 = other.__p_EAMCCLu0f7oP4o9j4035E1;
            
            __p_E5bVOwtUjKZPtx9PJprApO = other.__p_E5bVOwtUjKZPtx9PJprApO;
            
            __p_LloX3L5kxyRMzpxqRPiQGP = other.__p_LloX3L5kxyRMzpxqRPiQGP;
            
            __p_G5meFgasdFaPZFdnvZGbJs = other.__p_G5meFgasdFaPZFdnvZGbJs;
            
            __p_NLyvPY8TqdtL7mJ6BGsFMB = other.__p_NLyvPY8TqdtL7mJ6BGsFMB;
            
            __p_Qtua49gruCJNDePI6yRHed = other.__p_Qtua49gruCJNDePI6yRHed;
            
            __p_DRPZnT2zeAiNxtQV7Mdzs0 = other.__p_DRPZnT2zeAiNxtQV7Mdzs0;

        }

        /// <summary>
        /// Builds an instance from a dictionary of named values. Each key is "__p_" followed by the
        /// PersistentId from the field's Element attribute, not the field name; a missing key keeps
        /// the current field value.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Hands all sixteen resolved values to __WITH__, which decides whether a copy is
            // needed.
            return __WITH__  (
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Reactive.ForEach<object, System.String, System.String>>(values, "__p_C2KbWbg2dVTBwL5myhJ6ck", ref this.__p_C2VjBgp1iZOPlU7zniK7qd), 
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Reactive.ForEach<object, System.Boolean, System.Boolean>>(values, "__p_TS9XMFaPOyXJtI8gBTsZcW", ref this.__p_TS0DCUeBXfLQaM6pNCtYrX), 
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Reactive.ForEach<object, System.Boolean, System.Boolean>>(values, "__p_PMTeBw2Tg28WQaoz6I8T8i", ref this.__p_PMDgCp1Ql34OWlal1A8I3e), 
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Reactive.ForEach<object, System.String, System.String>>(values, "__p_KCymixw6Kh0Q4solBuDuNO", ref this.__p_KCejjia1Hl7O7lslXeRcVP), 
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Reactive.ForEach<object, System.String, System.String>>(values, "__p_Pg8ljvNtTKAUJFJnqYfZb1", ref this.__p_Pg6zydSiAYLLAGRzpBwBw5), 
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Reactive.ForEach<object, System.String, System.String>>(values, "__p_TUBwLkGIINtUiUJULONdE8", ref this.__p_TUBvOkFKNGhNxFZVUGNtZ4), 
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Reactive.ForEach<object, System.String, System.String>>(values, "__p_Q68wCm1bAhMRLScJB9wDBL", ref this.__p_Q63oCn2aJlEMTYoFU2vAMO), 
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Reactive.ForEach<object, System.Boolean, System.Boolean>>(values, "__p_GJIa86OgrBRD6o8AIqnaqy", ref this.__p_GJHc22QmrZCN6l9GJxhrab), 
                VL.Core.CompilationHelper.GetValueOrExisting<_TexConvGui_.TexConvGui.Controller.Parameters.SetPreMultiAlpha_VIw7LYyiPoGOlrWganBCz4>(values, "__p_T4synAAzjtNImIt4rOsdBd", ref this.__p_T4aseTIysfMNcWo1aCabGr), 
                VL.Core.CompilationHelper.GetValueOrExisting<_TexConvGui_.TexConvGui.Controller.Parameters.SetStrAlpha_CbWGaYjtYO6LQMJjHXY7R4>(values, "__p_EAIFKQc1c8dQ8r2u6182M7", ref this.__p_EAMCCLu0f7oP4o9j4035E1), 
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Reactive.ForEach<object, System.Boolean, System.Boolean>>(values, "__p_E5oCFvkVuPLSdr2ZZhuGuN", ref this.__p_E5bVOwtUjKZPtx9PJprApO), 
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Reactive.ForEach<object, System.Boolean, System.Boolean>>(values, "__p_LldS9J8xvdKLutyvLAbMYH", ref this.__p_LloX3L5kxyRMzpxqRPiQGP), 
                VL.Core.CompilationHelper.GetValueOrExisting<_TexConvGui_.TexConvGui.Controller.Parameters.SetMinCompr_DMrPDDAYhCsOOYXx413ECp>(values, "__p_G5hoAvxfnMeLRDjhzBAdBy", ref this.__p_G5meFgasdFaPZFdnvZGbJs), 
                VL.Core.CompilationHelper.GetValueOrExisting<_TexConvGui_.TexConvGui.Controller.Parameters.SetMaxCompr_SDXe6CugdoGO22zuc5qFPN>(values, "__p_NLczCI4RicoP1fT7LFhQDT", ref this.__p_NLyvPY8TqdtL7mJ6BGsFMB), 
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Reactive.ForEach<object, System.String, System.String>>(values, "__p_Qtzv15mexMNMHqJN0gZGox", ref this.__p_Qtua49gruCJNDePI6yRHed), 
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Reactive.ForEach<object, System.String, System.String>>(values, "__p_DRSWaM7kmYvZpfAT5Mrqr7", ref this.__p_DRPZnT2zeAiNxtQV7Mdzs0));
        }

        
        /// <summary>
        /// Sets all sixteen children at once and applies the same rule as Update: mutate in place
        /// when the context is mutable, copy when it is immutable and something differs.
        /// </summary>
        internal Parameters_RhIqlva6XPaPyIQM1PsUcM __WITH__(VL.Lib.Reactive.ForEach<object, System.String, System.String> __p_C2VjBgp1iZOPlU7zniK7qd, VL.Lib.Reactive.ForEach<object, System.Boolean, System.Boolean> __p_TS0DCUeBXfLQaM6pNCtYrX, VL.Lib.Reactive.ForEach<object, System.Boolean, System.Boolean> __p_PMDgCp1Ql34OWlal1A8I3e, VL.Lib.Reactive.ForEach<object, System.String, System.String> __p_KCejjia1Hl7O7lslXeRcVP, VL.Lib.Reactive.ForEach<object, System.String, System.String> __p_Pg6zydSiAYLLAGRzpBwBw5, VL.Lib.Reactive.ForEach<object, System.String, System.String> __p_TUBvOkFKNGhNxFZVUGNtZ4, VL.Lib.Reactive.ForEach<object, System.String, System.String> __p_Q63oCn2aJlEMTYoFU2vAMO, VL.Lib.Reactive.ForEach<object, System.Boolean, System.Boolean> __p_GJHc22QmrZCN6l9GJxhrab, _TexConvGui_.TexConvGui.Controller.Parameters.SetPreMultiAlpha_VIw7LYyiPoGOlrWganBCz4 __p_T4aseTIysfMNcWo1aCabGr, _TexConvGui_.TexConvGui.Controller.Parameters.SetStrAlpha_CbWGaYjtYO6LQMJjHXY7R4 __p_EAMCCLu0f7oP4o9j4035E1, VL.Lib.Reactive.ForEach<object, System.Boolean, System.Boolean> __p_E5bVOwtUjKZPtx9PJprApO, VL.Lib.Reactive.ForEach<object, System.Boolean, System.Boolean> __p_LloX3L5kxyRMzpxqRPiQGP, _TexConvGui_.TexConvGui.Controller.Parameters.SetMinCompr_DMrPDDAYhCsOOYXx413ECp __p_G5meFgasdFaPZFdnvZGbJs, _TexConvGui_.TexConvGui.Controller.Parameters.SetMaxCompr_SDXe6CugdoGO22zuc5qFPN __p_NLyvPY8TqdtL7mJ6BGsFMB, VL.Lib.Reactive.ForEach<object, System.String, System.String> __p_Qtua49gruCJNDePI6yRHed, VL.Lib.Reactive.ForEach<object, System.String, System.String> __p_DRPZnT2zeAiNxtQV7Mdzs0)
        {
            
            var c = this;
            // In an immutable context this instance must stay unchanged whenever any argument
            // differs from the stored value.
            if (this.__GetContext__().IsImmutable)
            {
                // When every argument is reference-equal to its field, the result is this instance
                // itself; a single difference produces a copy.
                var df91_122 = (__p_C2VjBgp1iZOPlU7zniK7qd == this.__p_C2VjBgp1iZOPlU7zniK7qd && __p_TS0DCUeBXfLQaM6pNCtYrX == this.__p_TS0DCUeBXfLQaM6pNCtYrX && __p_PMDgCp1Ql34OWlal1A8I3e == this.__p_PMDgCp1Ql34OWlal1A8I3e && __p_KCejjia1Hl7O7lslXeRcVP == this.__p_KCejjia1Hl7O7lslXeRcVP && __p_Pg6zydSiAYLLAGRzpBwBw5 == this.__p_Pg6zydSiAYLLAGRzpBwBw5 && __p_TUBvOkFKNGhNxFZVUGNtZ4 == this.__p_TUBvOkFKNGhNxFZVUGNtZ4 && __p_Q63oCn2aJlEMTYoFU2vAMO == this.__p_Q63oCn2aJlEMTYoFU2vAMO && __p_GJHc22QmrZCN6l9GJxhrab == this.__p_GJHc22QmrZCN6l9GJxhrab && __p_T4aseTIysfMNcWo1aCabGr == this.__p_T4aseTIysfMNcWo1aCabGr && __p_EAMCCLu0f7oP4o9j4035E1 == this.__p_EAMCCLu0f7oP4o9j4035E1 && __p_E5bVOwtUjKZPtx9PJprApO == this.__p_E5bVOwtUjKZPtx9PJprApO && __p_LloX3L5kxyRMzpxqRPiQGP == this.__p_LloX3L5kxyRMzpxqRPiQGP && __p_G5meFgasdFaPZFdnvZGbJs == this.__p_G5meFgasdFaPZFdnvZGbJs && __p_NLyvPY8TqdtL7mJ6BGsFMB == this.__p_NLyvPY8TqdtL7mJ6BGsFMB && __p_Qtua49gruCJNDePI6yRHed == this.__p_Qtua49gruCJNDePI6yRHed && __p_DRPZnT2zeAiNxtQV7Mdzs0 == this.__p_DRPZnT2zeAiNxtQV7Mdzs0) ? c : new Parameters_RhIqlva6XPaPyIQM1PsUcM(this);
                // Writes the arguments into the chosen instance; when that is this instance, every
                // value being written equals the one already stored.
                df91_122.__p_C2VjBgp1iZOPlU7zniK7qd = __p_C2VjBgp1iZOPlU7zniK7qd;df91_122.__p_TS0DCUeBXfLQaM6pNCtYrX = __p_TS0DCUeBXfLQaM6pNCtYrX;df91_122.__p_PMDgCp1Ql34OWlal1A8I3e = __p_PMDgCp1Ql34OWlal1A8I3e;df91_122.__p_KCejjia1Hl7O7lslXeRcVP = __p_KCejjia1Hl7O7lslXeRcVP;df91_122.__p_Pg6zydSiAYLLAGRzpBwBw5 = __p_Pg6zydSiAYLLAGRzpBwBw5;df91_122.__p_TUBvOkFKNGhNxFZVUGNtZ4 = __p_TUBvOkFKNGhNxFZVUGNtZ4;df91_122.__p_Q63oCn2aJlEMTYoFU2vAMO = __p_Q63oCn2aJlEMTYoFU2vAMO;df91_122.__p_GJHc22QmrZCN6l9GJxhrab = __p_GJHc22QmrZCN6l9GJxhrab;df91_122.__p_T4aseTIysfMNcWo1aCabGr = __p_T4aseTIysfMNcWo1aCabGr;df91_122.__p_EAMCCLu0f7oP4o9j4035E1 = __p_EAMCCLu0f7oP4o9j4035E1;df91_122.__p_E5bVOwtUjKZPtx9PJprApO = __p_E5bVOwtUjKZPtx9PJprApO;df91_122.__p_LloX3L5kxyRMzpxqRPiQGP = __p_LloX3L5kxyRMzpxqRPiQGP;df91_122.__p_G5meFgasdFaPZFdnvZGbJs = __p_G5meFgasdFaPZFdnvZGbJs;df91_122.__p_NLyvPY8TqdtL7mJ6BGsFMB = __p_NLyvPY8TqdtL7mJ6BGsFMB;df91_122.__p_Qtua49gruCJNDePI6yRHed = __p_Qtua49gruCJNDePI6yRHed;df91_122.__p_DRPZnT2zeAiNxtQV7Mdzs0 = __p_DRPZnT2zeAiNxtQV7Mdzs0;c = df91_122;
            }
            else
            {
                // The mutable path overwrites this instance's fields directly.
                this.__p_C2VjBgp1iZOPlU7zniK7qd = __p_C2VjBgp1iZOPlU7zniK7qd;
                this.__p_TS0DCUeBXfLQaM6pNCtYrX = __p_TS0DCUeBXfLQaM6pNCtYrX;
                this.__p_PMDgCp1Ql34OWlal1A8I3e = __p_PMDgCp1Ql34OWlal1A8I3e;
                this.__p_KCejjia1Hl7O7lslXeRcVP = __p_KCejjia1Hl7O7lslXeRcVP;
                this.__p_Pg6zydSiAYLLAGRzpBwBw5 = __p_Pg6zydSiAYLLAGRzpBwBw5;
                this.__p_TUBvOkFKNGhNxFZVUGNtZ4 = __p_TUBvOkFKNGhNxFZVUGNtZ4;
                this.__p_Q63oCn2aJlEMTYoFU2vAMO = __p_Q63oCn2aJlEMTYoFU2vAMO;
                this.__p_GJHc22QmrZCN6l9GJxhrab = __p_GJHc22QmrZCN6l9GJxhrab;
                this.__p_T4aseTIysfMNcWo1aCabGr = __p_T4aseTIysfMNcWo1aCabGr;
                this.__p_EAMCCLu0f7oP4o9j4035E1 = __p_EAMCCLu0f7oP4o9j4035E1;
                this.__p_E5bVOwtUjKZPtx9PJprApO = __p_E5bVOwtUjKZPtx9PJprApO;
                this.__p_LloX3L5kxyRMzpxqRPiQGP = __p_LloX3L5kxyRMzpxqRPiQGP;
                this.__p_G5meFgasdFaPZFdnvZGbJs = __p_G5meFgasdFaPZFdnvZGbJs;
                this.__p_NLyvPY8TqdtL7mJ6BGsFMB = __p_NLyvPY8TqdtL7mJ6BGsFMB;
                this.__p_Qtua49gruCJNDePI6yRHed = __p_Qtua49gruCJNDePI6yRHed;
                this.__p_DRPZnT2zeAiNxtQV7Mdzs0 = __p_DRPZnT2zeAiNxtQV7Mdzs0;
            }

            // Either this instance or the copy, depending on the branch taken.
            return c;
        }

        /// <summary>
        /// Empty state object created once per ForEach run by the file mask region; it holds no
        /// fields, so restoring it and passing it back only keeps the operator's state shape
        /// intact.
        /// </summary>
        [System.Serializable]
        [VL.Core.Element(Name = "__QnjAH2U0bNWLciK7UKkyy5", DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "QnjAH2U0bNWLciK7UKkyy5")]
        public class __QnjAH2U0bNWLciK7UKkyy5 : VL.Core.VLObject, IDisposable
        {
            /// <summary>
            /// Nothing to release, since the state holds no resources.
            /// </summary>
            public void Dispose()
            {
            }

            /// <summary>
            /// Called from the state factory lambda in Update with this node's context and a new
            /// identity.
            /// </summary>
            public __QnjAH2U0bNWLciK7UKkyy5(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
            {
            }

            /// <summary>
            /// Copies only the base object data, since there are no fields of its own.
            /// </summary>
            internal __QnjAH2U0bNWLciK7UKkyy5(__QnjAH2U0bNWLciK7UKkyy5 other) : base ((VL.Core.VLObject) other)
            {
            }

            /// <summary>
            /// Ignores the dictionary entirely, because there are no fields to read.
            /// </summary>
            protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                return __WITH__ (
                    );
            }

            
            /// <summary>
            /// With no fields there is nothing to change, so this instance is always returned.
            /// </summary>
            internal __QnjAH2U0bNWLciK7UKkyy5 __WITH__()
            {
                return this;
            }

        }

        /// <summary>
        /// Empty state for the recursive flag region; same shape as the file mask state.
        /// </summary>
        [System.Serializable]
        [VL.Core.Element(Name = "__CYJyElzlSjbOxYEjogwUQo", DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "CYJyElzlSjbOxYEjogwUQo")]
        public class __CYJyElzlSjbOxYEjogwUQo : VL.Core.VLObject, IDisposable
        {
            public void Dispose()
            {
            }

            public __CYJyElzlSjbOxYEjogwUQo(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
            {
            }

            internal __CYJyElzlSjbOxYEjogwUQo(__CYJyElzlSjbOxYEjogwUQo other) : base ((VL.Core.VLObject) other)
            {
            }

            protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                return __WITH__ (
                    );
            }

            
            internal __CYJyElzlSjbOxYEjogwUQo __WITH__()
            {
                return this;
            }

        }

        /// <summary>
        /// Empty state for the keep-directory flag region.
        /// </summary>
        [System.Serializable]
        [VL.Core.Element(Name = "__LRIOrgQk6oVMjjQIkr63GI", DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "LRIOrgQk6oVMjjQIkr63GI")]
        public class __LRIOrgQk6oVMjjQIkr63GI : VL.Core.VLObject, IDisposable
        {
            public void Dispose()
            {
            }

            public __LRIOrgQk6oVMjjQIkr63GI(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
            {
            }

            internal __LRIOrgQk6oVMjjQIkr63GI(__LRIOrgQk6oVMjjQIkr63GI other) : base ((VL.Core.VLObject) other)
            {
            }

            protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                return __WITH__ (
                    );
            }

            
            internal __LRIOrgQk6oVMjjQIkr63GI __WITH__()
            {
                return this;
            }

        }

        /// <summary>
        /// Empty state for the width region.
        /// </summary>
        [System.Serializable]
        [VL.Core.Element(Name = "__HMNPPRsSPXpQcOlkpX2BbU", DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "HMNPPRsSPXpQcOlkpX2BbU")]
        public class __HMNPPRsSPXpQcOlkpX2BbU : VL.Core.VLObject, IDisposable
        {
            public void Dispose()
            {
            }

            public __HMNPPRsSPXpQcOlkpX2BbU(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
            {
            }

            internal __HMNPPRsSPXpQcOlkpX2BbU(__HMNPPRsSPXpQcOlkpX2BbU other) : base ((VL.Core.VLObject) other)
            {
            }

            protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                return __WITH__ (
                    );
            }

            
            internal __HMNPPRsSPXpQcOlkpX2BbU __WITH__()
            {
                return this;
            }

        }

        /// <summary>
        /// Empty state for the height region.
        /// </summary>
        [System.Serializable]
        [VL.Core.Element(Name = "__Fx9dEcDqu8gOyTOXk6IBfk", DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "Fx9dEcDqu8gOyTOXk6IBfk")]
        public class __Fx9dEcDqu8gOyTOXk6IBfk : VL.Core.VLObject, IDisposable
        {
            public void Dispose()
            {
            }

            public __Fx9dEcDqu8gOyTOXk6IBfk(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
            {
            }

            internal __Fx9dEcDqu8gOyTOXk6IBfk(__Fx9dEcDqu8gOyTOXk6IBfk other) : base ((VL.Core.VLObject) other)
            {
            }

            protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                return __WITH__ (
                    );
            }

            
            internal __Fx9dEcDqu8gOyTOXk6IBfk __WITH__()
            {
                return this;
            }

        }

        /// <summary>
        /// Empty state for the image filter region.
        /// </summary>
        [System.Serializable]
        [VL.Core.Element(Name = "__UyKVlKbcSPQPu6U5F17Gs1", DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "UyKVlKbcSPQPu6U5F17Gs1")]
        public class __UyKVlKbcSPQPu6U5F17Gs1 : VL.Core.VLObject, IDisposable
        {
            public void Dispose()
            {
            }

            public __UyKVlKbcSPQPu6U5F17Gs1(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
            {
            }

            internal __UyKVlKbcSPQPu6U5F17Gs1(__UyKVlKbcSPQPu6U5F17Gs1 other) : base ((VL.Core.VLObject) other)
            {
            }

            protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                return __WITH__ (
                    );
            }

            
            internal __UyKVlKbcSPQPu6U5F17Gs1 __WITH__()
            {
                return this;
            }

        }

        /// <summary>
        /// Empty state for the address mode region.
        /// </summary>
        [System.Serializable]
        [VL.Core.Element(Name = "__UdR9uKWNYqIMePX0aO81Lr", DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "UdR9uKWNYqIMePX0aO81Lr")]
        public class __UdR9uKWNYqIMePX0aO81Lr : VL.Core.VLObject, IDisposable
        {
            public void Dispose()
            {
            }

            public __UdR9uKWNYqIMePX0aO81Lr(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
            {
            }

            internal __UdR9uKWNYqIMePX0aO81Lr(__UdR9uKWNYqIMePX0aO81Lr other) : base ((VL.Core.VLObject) other)
            {
            }

            protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                return __WITH__ (
                    );
            }

            
            internal __UdR9uKWNYqIMePX0aO81Lr __WITH__()
            {
                return this;
            }

        }

        /// <summary>
        /// Empty state for the pow2 region.
        /// </summary>
        [System.Serializable]
        [VL.Core.Element(Name = "__Mr3QHRQdNSGMh3o8j3kanV", DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "Mr3QHRQdNSGMh3o8j3kanV")]
        public class __Mr3QHRQdNSGMh3o8j3kanV : VL.Core.VLObject, IDisposable
        {
            public void Dispose()
            {
            }

            public __Mr3QHRQdNSGMh3o8j3kanV(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
            {
            }

            internal __Mr3QHRQdNSGMh3o8j3kanV(__Mr3QHRQdNSGMh3o8j3kanV other) : base ((VL.Core.VLObject) other)
            {
            }

            protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                return __WITH__ (
                    );
            }

            
            internal __Mr3QHRQdNSGMh3o8j3kanV __WITH__()
            {
                return this;
            }

        }

        /// <summary>
        /// Empty state for the dither region.
        /// </summary>
        [System.Serializable]
        [VL.Core.Element(Name = "__NTRuLyheN7lOUKRXWW6GCZ", DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "NTRuLyheN7lOUKRXWW6GCZ")]
        public class __NTRuLyheN7lOUKRXWW6GCZ : VL.Core.VLObject, IDisposable
        {
            public void Dispose()
            {
            }

            public __NTRuLyheN7lOUKRXWW6GCZ(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
            {
            }

            internal __NTRuLyheN7lOUKRXWW6GCZ(__NTRuLyheN7lOUKRXWW6GCZ other) : base ((VL.Core.VLObject) other)
            {
            }

            protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                return __WITH__ (
                    );
            }

            
            internal __NTRuLyheN7lOUKRXWW6GCZ __WITH__()
            {
                return this;
            }

        }

        /// <summary>
        /// Empty state for the uniform weight region.
        /// </summary>
        [System.Serializable]
        [VL.Core.Element(Name = "__JMTOXPfTvaGNd7yOjaZ9Iv", DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "JMTOXPfTvaGNd7yOjaZ9Iv")]
        public class __JMTOXPfTvaGNd7yOjaZ9Iv : VL.Core.VLObject, IDisposable
        {
            public void Dispose()
            {
            }

            public __JMTOXPfTvaGNd7yOjaZ9Iv(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
            {
            }

            internal __JMTOXPfTvaGNd7yOjaZ9Iv(__JMTOXPfTvaGNd7yOjaZ9Iv other) : base ((VL.Core.VLObject) other)
            {
            }

            protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                return __WITH__ (
                    );
            }

            
            internal __JMTOXPfTvaGNd7yOjaZ9Iv __WITH__()
            {
                return this;
            }

        }

        /// <summary>
        /// Empty state for the output format region.
        /// </summary>
        [System.Serializable]
        [VL.Core.Element(Name = "__MlaJv6OXgbSMi5GzRWCOEX", DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "MlaJv6OXgbSMi5GzRWCOEX")]
        public class __MlaJv6OXgbSMi5GzRWCOEX : VL.Core.VLObject, IDisposable
        {
            public void Dispose()
            {
            }

            public __MlaJv6OXgbSMi5GzRWCOEX(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
            {
            }

            internal __MlaJv6OXgbSMi5GzRWCOEX(__MlaJv6OXgbSMi5GzRWCOEX other) : base ((VL.Core.VLObject) other)
            {
            }

            protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                return __WITH__ (
                    );
            }

            
            internal __MlaJv6OXgbSMi5GzRWCOEX __WITH__()
            {
                return this;
            }

        }

        /// <summary>
        /// Empty state for the mipmap region, the last of the twelve state types.
        /// </summary>
        [System.Serializable]
        [VL.Core.Element(Name = "__USYjw60mk3ZOmyoNNOukUp", DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "USYjw60mk3ZOmyoNNOukUp")]
        public class __USYjw60mk3ZOmyoNNOukUp : VL.Core.VLObject, IDisposable
        {
            public void Dispose()
            {
            }

            public __USYjw60mk3ZOmyoNNOukUp(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
            {
            }

            internal __USYjw60mk3ZOmyoNNOukUp(__USYjw60mk3ZOmyoNNOukUp other) : base ((VL.Core.VLObject) other)
            {
            }

            protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                return __WITH__ (
                    );
            }

            
            /// <summary>
            /// Returns this instance unchanged, as every state type here does.
            /// </summary>
            internal __USYjw60mk3ZOmyoNNOukUp __WITH__()
            {
                return this;
            }

        }
    }
}
#pragma warning restore 108
