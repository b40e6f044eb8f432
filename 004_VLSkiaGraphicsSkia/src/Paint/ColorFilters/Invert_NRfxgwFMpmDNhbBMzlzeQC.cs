/*
 * Builds a Skia color-matrix filter that gives each of R, G and B a coefficient of -1 and an
 * offset of 1, keeps a coefficient of 1 on alpha, and hands that filter out on every Update.
 * __Create__ fills a 20-float array from the static slot fields. The array is four rows of five
 * columns (R, G, B, A, offset) in row-major order. That array becomes an SKColorFilter stored in
 * Matrix, and Update only reads Matrix back. Create runs that build, while CreateDefault puts the
 * library's default filter in Matrix instead. __With__ and __WITH__ replace Matrix in place or on
 * a copy, depending on whether the context is immutable.
 */
#pragma warning disable 649 // Field is never assigned to, and will always have its default value

using System;
using System.Collections.Generic;
using System.Reactive;
using VL.Lib;
using VL.Lib.Collections;
using VL.Lib.Control;
using VL.Lib.Reactive;

namespace _VL_Skia_.Graphics.Skia.Paint.ColorFilters
{
    [VL.Core.ElementAttribute(TracingId = 25283u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "NRfxgwFMpmDNhbBMzlzeQC", Name = "Invert_NRfxgwFMpmDNhbBMzlzeQC")]
    [System.Serializable]
    public class Invert_NRfxgwFMpmDNhbBMzlzeQC : VL.Core.VLObject, System.IDisposable
    {
        #region Fields and Properties

        /// <summary>
        /// The filter built once by __Create__, or the default one set by __CreateDefault__. Update
        /// returns this same object on every call, and the copy constructor shares it between
        /// instances.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 25362u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "Q9QGS3gdMaZMYfb4nmyqdG", Name = "Matrix")]
		        public SkiaSharp.SKColorFilter Matrix;
        
        /// <summary>
        /// The slot fields are static and public, and __Create__ reads them once per call, so
        /// changing one alters only instances created afterwards. Here 20 is the array length: four
        /// rows of five columns.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 25298u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "QXVQSXAOu3VM1yU9PFymBu", Name = "__slot_QXVQSXAOu3VM1yU9PFymBu")]
         public static int __slot_QXVQSXAOu3VM1yU9PFymBu = 20; 
         
        /// <summary>
        /// Index 0, row R and column R, gets the -1 stored below, the coefficient half of R' = 1 -
        /// R.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 25299u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "JBOOTrf3x5YLY7QiO75fXV", Name = "__slot_JBOOTrf3x5YLY7QiO75fXV")]
         public static int __slot_JBOOTrf3x5YLY7QiO75fXV = 0; 
         
        [VL.Core.ElementAttribute(TracingId = 25300u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "L5FttMC8MrmP3LCJH8N4Nn", Name = "__slot_L5FttMC8MrmP3LCJH8N4Nn")]
         public static float __slot_L5FttMC8MrmP3LCJH8N4Nn = -1f; 
         
        /// <summary>
        /// Index 4 is the R row's offset column and gets 1, so R' = 1 - R.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 25306u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "KqRL2FFZp0eLnbM7gw3zrI", Name = "__slot_KqRL2FFZp0eLnbM7gw3zrI")]
         public static int __slot_KqRL2FFZp0eLnbM7gw3zrI = 4; 
         
        /// <summary>
        /// Offset written at index 4. With index 0 at -1, an input R of 0.25 comes out as -0.25 + 1
        /// = 0.75.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 25307u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "J8QPcQ2N9cXMS0ZXyzh0aT", Name = "__slot_J8QPcQ2N9cXMS0ZXyzh0aT")]
         public static float __slot_J8QPcQ2N9cXMS0ZXyzh0aT = 1f; 
         
        /// <summary>
        /// Index 6 (row G, column G) gets -1, and index 9 (the G row's offset) gets 1, so G' = 1 -
        /// G.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 25313u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "KwVdKdauAHMOWSJ00ajXFd", Name = "__slot_KwVdKdauAHMOWSJ00ajXFd")]
         public static int __slot_KwVdKdauAHMOWSJ00ajXFd = 6; 
         
        /// <summary>
        /// Coefficient written at index 6. For G = 0.6 the G row gives -0.6 + 1 = 0.4.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 25314u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "RjATkUU5aWVNICyBFDu5DA", Name = "__slot_RjATkUU5aWVNICyBFDu5DA")]
         public static float __slot_RjATkUU5aWVNICyBFDu5DA = -1f; 
         
        [VL.Core.ElementAttribute(TracingId = 25320u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "Eke5bxavJw6LPpcAac5P1Q", Name = "__slot_Eke5bxavJw6LPpcAac5P1Q")]
         public static int __slot_Eke5bxavJw6LPpcAac5P1Q = 9; 
         
        [VL.Core.ElementAttribute(TracingId = 25321u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "L1rV7jnyyoLQNReDtYkfrC", Name = "__slot_L1rV7jnyyoLQNReDtYkfrC")]
         public static float __slot_L1rV7jnyyoLQNReDtYkfrC = 1f; 
         
        /// <summary>
        /// Index 12 (row B, column B) gets -1, and index 14 (the B row's offset) gets 1, so B' = 1
        /// - B.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 25327u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "SgYhlORTthXOEijVvdlOzd", Name = "__slot_SgYhlORTthXOEijVvdlOzd")]
         public static int __slot_SgYhlORTthXOEijVvdlOzd = 12; 
         
        /// <summary>
        /// Coefficient written at index 12. For B = 1 the B row gives -1 + 1 = 0, so full blue
        /// becomes no blue.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 25328u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "UEKlwOEFqPnP1UxgqTldN0", Name = "__slot_UEKlwOEFqPnP1UxgqTldN0")]
         public static float __slot_UEKlwOEFqPnP1UxgqTldN0 = -1f; 
         
        [VL.Core.ElementAttribute(TracingId = 25334u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "IoPyI58r2yGNgftvyomDtv", Name = "__slot_IoPyI58r2yGNgftvyomDtv")]
         public static int __slot_IoPyI58r2yGNgftvyomDtv = 14; 
         
        [VL.Core.ElementAttribute(TracingId = 25335u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "O32IsaDvcq1LixUU7wOt8l", Name = "__slot_O32IsaDvcq1LixUU7wOt8l")]
         public static float __slot_O32IsaDvcq1LixUU7wOt8l = 1f; 
         
        /// <summary>
        /// Indices 15 to 17 are row A's R, G and B columns. All three get the single 0f value
        /// below, so the color channels carry no weight into alpha.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 25341u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "LLpWLpxENzkObanEx0X53h", Name = "__slot_LLpWLpxENzkObanEx0X53h")]
         public static int __slot_LLpWLpxENzkObanEx0X53h = 15; 
         
        /// <summary>
        /// One shared zero used for three writes, so changing it alters indices 15, 16 and 17
        /// together.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 25342u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "Cyrpfjh01yCO3ub8CZws7s", Name = "__slot_Cyrpfjh01yCO3ub8CZws7s")]
         public static float __slot_Cyrpfjh01yCO3ub8CZws7s = 0f; 
         
        [VL.Core.ElementAttribute(TracingId = 25348u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "StGA5VYVkZqOiHu8FQrwyd", Name = "__slot_StGA5VYVkZqOiHu8FQrwyd")]
         public static int __slot_StGA5VYVkZqOiHu8FQrwyd = 16; 
         
        [VL.Core.ElementAttribute(TracingId = 25354u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "JqCj3UgyS9NOvmYjwdCq83", Name = "__slot_JqCj3UgyS9NOvmYjwdCq83")]
         public static int __slot_JqCj3UgyS9NOvmYjwdCq83 = 17; 
         
        /// <summary>
        /// Index 18, row A and column A, gets the 1 below and keeps alpha's own weight. Index 19
        /// and the off-diagonal entries of the R, G and B rows are not written here, so they keep
        /// whatever the array holds after Create. With those at zero, (0.2, 0.5, 1, 0.8) becomes
        /// (0.8, 0.5, 0, 0.8).
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 25360u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "SWePN8RxclZPGl6GfaLGKU", Name = "__slot_SWePN8RxclZPGl6GfaLGKU")]
         public static int __slot_SWePN8RxclZPGl6GfaLGKU = 18; 
         
        [VL.Core.ElementAttribute(TracingId = 25363u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "ResZfkMqnGFOr9pqjZTkY8", Name = "__slot_ResZfkMqnGFOr9pqjZTkY8")]
         public static float __slot_ResZfkMqnGFOr9pqjZTkY8 = 1f;
        
        #endregion Fields and Properties
        
        #region Ctor

        /// <summary>
        /// Makes a node with a fresh identity under the given context and runs __Create__, so
        /// instances made this way hold the inversion filter.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute]
        public static Invert_NRfxgwFMpmDNhbBMzlzeQC Create(VL.Core.NodeContext Node_Context)
        {
            var instance = new _VL_Skia_.Graphics.Skia.Paint.ColorFilters.Invert_NRfxgwFMpmDNhbBMzlzeQC(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }

        /// <summary>
        /// Uses the default node context and __CreateDefault__, so Matrix holds the library's
        /// default filter rather than the inversion matrix.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static Invert_NRfxgwFMpmDNhbBMzlzeQC CreateDefault()
        {
            var instance = new _VL_Skia_.Graphics.Skia.Paint.ColorFilters.Invert_NRfxgwFMpmDNhbBMzlzeQC(VL.Core.NodeContext.Default, NewIdentity());
            return instance.__CreateDefault__();
        }

        #endregion Ctor

        #region Inputs

        /// <summary>
        /// Takes no inputs and only reads Matrix; the filter is never rebuilt here, so slot changes
        /// made after creation do not reach an existing instance. The instance itself is returned
        /// unchanged.
        /// </summary>
        public _VL_Skia_.Graphics.Skia.Paint.ColorFilters.Invert_NRfxgwFMpmDNhbBMzlzeQC Update(
            out SkiaSharp.SKColorFilter Output_Out)
        {
            {
                var Output_OutField1 =  Matrix;
                Output_Out = Output_OutField1;
            }
            
            return this;
        }
        
        #endregion Inputs
        
        #region Lifecycle

        public _VL_Skia_.Graphics.Skia.Paint.ColorFilters.Invert_NRfxgwFMpmDNhbBMzlzeQC __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is too deep to go on,
            // before any work starts.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            		    // Each static slot is read into a local, and the array writes below use
            		    // only these locals.
            		    var slot_QXVQSXAOu3VM1yU9PFymBu = 
                     __slot_QXVQSXAOu3VM1yU9PFymBu;
                     
                		    var slot_JBOOTrf3x5YLY7QiO75fXV = 
                     __slot_JBOOTrf3x5YLY7QiO75fXV;
                     
                		    var slot_L5FttMC8MrmP3LCJH8N4Nn = 
                     __slot_L5FttMC8MrmP3LCJH8N4Nn;
                     
                		    var slot_KqRL2FFZp0eLnbM7gw3zrI = 
                     __slot_KqRL2FFZp0eLnbM7gw3zrI;
                     
                		    var slot_J8QPcQ2N9cXMS0ZXyzh0aT = 
                     __slot_J8QPcQ2N9cXMS0ZXyzh0aT;
                     
                		    var slot_KwVdKdauAHMOWSJ00ajXFd = 
                     __slot_KwVdKdauAHMOWSJ00ajXFd;
                     
                		    var slot_RjATkUU5aWVNICyBFDu5DA = 
                     __slot_RjATkUU5aWVNICyBFDu5DA;
                     
                		    var slot_Eke5bxavJw6LPpcAac5P1Q = 
                     __slot_Eke5bxavJw6LPpcAac5P1Q;
                     
                		    var slot_L1rV7jnyyoLQNReDtYkfrC = 
                     __slot_L1rV7jnyyoLQNReDtYkfrC;
                     
                		    var slot_SgYhlORTthXOEijVvdlOzd = 
                     __slot_SgYhlORTthXOEijVvdlOzd;
                     
                		    var slot_UEKlwOEFqPnP1UxgqTldN0 = 
                     __slot_UEKlwOEFqPnP1UxgqTldN0;
                     
                		    var slot_IoPyI58r2yGNgftvyomDtv = 
                     __slot_IoPyI58r2yGNgftvyomDtv;
                     
                		    var slot_O32IsaDvcq1LixUU7wOt8l = 
                     __slot_O32IsaDvcq1LixUU7wOt8l;
                     
                		    var slot_LLpWLpxENzkObanEx0X53h = 
                     __slot_LLpWLpxENzkObanEx0X53h;
                     
                		    var slot_Cyrpfjh01yCO3ub8CZws7s = 
                     __slot_Cyrpfjh01yCO3ub8CZws7s;
                     
                		    var slot_StGA5VYVkZqOiHu8FQrwyd = 
                     __slot_StGA5VYVkZqOiHu8FQrwyd;
                     
                		    var slot_JqCj3UgyS9NOvmYjwdCq83 = 
                     __slot_JqCj3UgyS9NOvmYjwdCq83;
                     
                		    var slot_SWePN8RxclZPGl6GfaLGKU = 
                     __slot_SWePN8RxclZPGl6GfaLGKU;
                     
                		    var slot_ResZfkMqnGFOr9pqjZTkY8 =
                     __slot_ResZfkMqnGFOr9pqjZTkY8;
		
		// Creates the float array with its length taken from the first slot (20), under a
		// sub-context derived from this node's context.
		_VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.Create<float>(Node_Context.CreateSubContext("TTuiw20kKkCQVOiomg84XZ", "JHPrCOgXvo8VBSizAhkojC", 25295u), slot_QXVQSXAOu3VM1yU9PFymBu, out var Output);
		
		// Each SetItem writes one index and value and passes its result to the next call, so the
		// writes build up from Output2 to Output11. All ten indices are distinct, so none
		// overwrites another.
		_VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.SetItem<float>(Output, slot_JBOOTrf3x5YLY7QiO75fXV, slot_L5FttMC8MrmP3LCJH8N4Nn, out var Output2);
		
		_VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.SetItem<float>(Output2, slot_KqRL2FFZp0eLnbM7gw3zrI, slot_J8QPcQ2N9cXMS0ZXyzh0aT, out var Output3);
		
		_VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.SetItem<float>(Output3, slot_KwVdKdauAHMOWSJ00ajXFd, slot_RjATkUU5aWVNICyBFDu5DA, out var Output4);
		
		_VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.SetItem<float>(Output4, slot_Eke5bxavJw6LPpcAac5P1Q, slot_L1rV7jnyyoLQNReDtYkfrC, out var Output5);
		
		_VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.SetItem<float>(Output5, slot_SgYhlORTthXOEijVvdlOzd, slot_UEKlwOEFqPnP1UxgqTldN0, out var Output6);
		
		_VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.SetItem<float>(Output6, slot_IoPyI58r2yGNgftvyomDtv, slot_O32IsaDvcq1LixUU7wOt8l, out var Output7);
		
		// The same zero local goes to indices 15, 16 and 17.
		_VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.SetItem<float>(Output7, slot_LLpWLpxENzkObanEx0X53h, slot_Cyrpfjh01yCO3ub8CZws7s, out var Output8);
		
		_VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.SetItem<float>(Output8, slot_StGA5VYVkZqOiHu8FQrwyd, slot_Cyrpfjh01yCO3ub8CZws7s, out var Output9);
		
		_VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.SetItem<float>(Output9, slot_JqCj3UgyS9NOvmYjwdCq83, slot_Cyrpfjh01yCO3ub8CZws7s, out var Output10);
		
		_VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.SetItem<float>(Output10, slot_SWePN8RxclZPGl6GfaLGKU, slot_ResZfkMqnGFOr9pqjZTkY8, out var Output11);
		
		// Output11 carries the finished 20 values, which Skia turns into a color-matrix filter.
		var _v4 = SkiaSharp.SKColorFilter.CreateColorMatrix(Output11);

		var __this = this;
		{
		    // Assigned on this instance whatever the context's immutability, since __Create__ runs
		    // on the object Create has just made.
		    Matrix = _v4;
		}
		return __this;
        }
        
        public _VL_Skia_.Graphics.Skia.Paint.ColorFilters.Invert_NRfxgwFMpmDNhbBMzlzeQC __CreateDefault__()
        {
            var _this = this;
            {
                // Fills Matrix with the library's default filter and skips the array build
                // entirely.
                Matrix = _VL_Skia_.Graphics.Skia.Unwrapped.SKColorFilter.Advanced._Operations_.CreateDefault();
            }
            return _this;
        }
        
        /// <summary>
        /// Has nothing to release: no cache is held, and the filter in Matrix is not disposed here.
        /// </summary>
        public void Dispose() 
        {
        }
        
        void global::System.IDisposable.Dispose()
        {
            // Runs the public Dispose inside the scope returned by MakeCurrentIfNone on this
            // object's service registry.
            using (var _ = __GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        #endregion Lifecycle

        #region Idiomatic Updates

        public Invert_NRfxgwFMpmDNhbBMzlzeQC(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {}
        
        internal Invert_NRfxgwFMpmDNhbBMzlzeQC(Invert_NRfxgwFMpmDNhbBMzlzeQC other) : base(other)
        {
            // Copies the reference, so the copy and the original share one filter object.
            Matrix = other.Matrix;
        }
        
        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Takes the "Matrix" entry from values when present, otherwise keeps the current
            // filter, then applies it through __WITH__.
            return __WITH__(
                Matrix: VL.Core.CompilationHelper.GetValueOrExisting<SkiaSharp.SKColorFilter>(values, "Matrix", ref Matrix)
                );
        }

        internal Invert_NRfxgwFMpmDNhbBMzlzeQC __WITH__(SkiaSharp.SKColorFilter Matrix)
        {
            var _this = this;
            // In an immutable context this instance is left untouched. It is returned as is when
            // the new filter is the same by ==, or a copy carrying the new filter is returned. In
            // a mutable context Matrix is overwritten and this is returned.
            if (__GetContext__().IsImmutable)
            {
                _this = Matrix == this.Matrix ? _this : new _VL_Skia_.Graphics.Skia.Paint.ColorFilters.Invert_NRfxgwFMpmDNhbBMzlzeQC(this) {Matrix = Matrix};
            }
            else
            {
                this.Matrix = Matrix;
            }
            return _this;
        }
        #endregion Idiomatic Updates
    }
}
