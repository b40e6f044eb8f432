/*
 * Supplies implementations of generic adaptive operations for fixed types. These are default
 * values for a string BehaviorSubject, a string observable, process-output event args, a plain
 * object and drag event args, plus a less-than comparison of two ints. Each method calls a library
 * operation or the built-in operator, stores the result in a local, and then assigns the out
 * parameter. The methods share no state, so they can be called in any order.
 */
using _CoreLibBasics_.Primitive.Advanced.Adaptive;
using _CoreLibBasics_.Math.Adaptive;
using System.Diagnostics;
using System.Reactive.Subjects;
using System.Windows.Forms;
using System;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using Stride.Core.Mathematics;
using System.Collections.Immutable;
using VL.Lib.Collections;
namespace _TexConvGui_
{
    /// <summary>
    /// The struct has no fields, so all its instances behave the same, and it implements one
    /// interface for each type it serves.
    /// </summary>
    public struct __AdaptiveImplementations__TMADJ3yIngsPeY8SzGuQGh : IAdaptiveCreateDefault<BehaviorSubject<string>>
                                                                      , IAdaptiveCreateDefault<IObservable<string>>
                                                                      , IAdaptiveOperatorLess<int>
                                                                      , IAdaptiveCreateDefault<DataReceivedEventArgs>
                                                                      , IAdaptiveCreateDefault<Object>
                                                                      , IAdaptiveCreateDefault<DragEventArgs>
    {
       public void CreateDefault(out BehaviorSubject<string> Output_Out)
       {
           BehaviorSubject<string> Output_Out_reg;
           _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<BehaviorSubject<string>>(out Output_Out_reg);
           Output_Out = Output_Out_reg;
       }
       /// <summary>
       /// Unlike the other defaults, this one comes back as a return value from a reactive-library
       /// factory rather than through an out argument.
       /// </summary>
       public void CreateDefault(out IObservable<string> Output_Out)
       {
           IObservable<string> Output_Out_reg = _VL_Reactive_.Reactive.Observable.Advanced._Operations_.CreateDefault<string>();
           Output_Out = Output_Out_reg;
       }
       public void OperatorLess(int Input_In, int Input_2_In, out System.Boolean Result_Out)
       {
           // The comparison is strict, so 3 and 5 give true while 5 and 5 give false.
           System.Boolean Result_Out_reg = Input_In < Input_2_In;
           Result_Out = Result_Out_reg;
       }
       public void CreateDefault(out DataReceivedEventArgs Output_Out)
       {
           DataReceivedEventArgs Output_Out_reg;
           _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<DataReceivedEventArgs>(out Output_Out_reg);
           Output_Out = Output_Out_reg;
       }
       public void CreateDefault(out System.Object Output_Out)
       {
           System.Object Output_Out_reg = _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CreateDefault();
           Output_Out = Output_Out_reg;
       }
       public void CreateDefault(out DragEventArgs Output_Out)
       {
           DragEventArgs Output_Out_reg;
           _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<DragEventArgs>(out Output_Out_reg);
           Output_Out = Output_Out_reg;
       }
    }
}
