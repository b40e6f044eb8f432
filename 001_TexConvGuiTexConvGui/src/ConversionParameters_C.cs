/*
 * Stores eighteen settings, nine strings and nine flags, in one mutable VL.Core object that does
 * no work with them itself. Instances come from Create, which takes every value, or from
 * CreateDefault, which sets every string to empty and every flag to false. Both build the object
 * through the public constructor and then fill its fields through __Create__ or __CreateDefault__.
 * Values are read through Split or the per-field getters and written through the Set methods or
 * __With__. All of these return the same instance, so every holder of a reference sees each
 * change. Only the copy constructor turns an existing instance into a separate object.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Microsoft.WindowsAPICodePack.Dialogs;
using System.Collections.Immutable;




namespace _TexConvGui_.TexConvGui
{
    /// <summary>
    /// The ElementAttribute Name on the class and on each field equals the C# name, and __With__
    /// uses the same names as string keys. A field rename therefore has to change the field, its
    /// attribute Name and its key in __With__ together.
    /// </summary>
    [global::System.Serializable]
    [global::VL.Core.ElementAttribute(TracingId = 3131, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "IicoEEQGbGZNOtQxWSFBmb", Name = "ConversionParameters_C")]
    public class ConversionParameters_C : global::VL.Core.VLObject, global::System.IDisposable
    {
    	/// <summary>
    	/// Plain text with no path check here. Create can store null, because __Create__ copies its
    	/// inputs without any substitution.
    	/// </summary>
    	[global::VL.Core.ElementAttribute(TracingId = 3135, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "BlR04hwuYOUNy43o7fIMOd", Name = "Source")]
    	public string Source;
    	
    	/// <summary>
    	/// Kept apart from Source. Nothing in this type compares the two or checks that either one
    	/// exists.
    	/// </summary>
    	[global::VL.Core.ElementAttribute(TracingId = 3137, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "EtMNULxpf5YMimOD7nHQWI", Name = "Destination")]
    	public string Destination;
    	
    	/// <summary>
    	/// Stored as given. No pattern syntax is checked in this type, and the empty string is the
    	/// default.
    	/// </summary>
    	[global::VL.Core.ElementAttribute(TracingId = 3139, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "A5PZP9FyMsVPQDhgc871tt", Name = "Filemask")]
    	public string Filemask;
    	
    	/// <summary>
    	/// False by default, both after the first pass of __Create__ and after __CreateDefault__.
    	/// </summary>
    	[global::VL.Core.ElementAttribute(TracingId = 3141, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "ALPPqMMXOzmM4C9S4PuN3x", Name = "Recursive")]
    	public bool Recursive;
    	
    	/// <summary>
    	/// Independent of Recursive here. No rule in this type ties the two flags together.
    	/// </summary>
    	[global::VL.Core.ElementAttribute(TracingId = 3143, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "JYIODCiVgw1Nw6gk8CVySN", Name = "KeepDirStr")]
    	public bool KeepDirStr;
    	
    	/// <summary>
    	/// Held as text rather than a number, so values such as "512", "" or non-digit text pass
    	/// through unchanged. Any parsing or range check has to happen wherever the value is used.
    	/// </summary>
    	[global::VL.Core.ElementAttribute(TracingId = 3145, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "RKDzjpkUvX3N9Vn1ZjMXpn", Name = "Width")]
    	public string Width;
    	
    	
    	/// <summary>
    	/// Follows the same text rule as Width. The two are never checked against each other.
    	/// </summary>
    	[global::VL.Core.ElementAttribute(TracingId = 3147, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "CsoK5TEl8SBN7cJuOLyEG5", Name = "Height")]
    	public string Height;
    	
    	/// <summary>
    	/// Free text with an empty default. No set of allowed values is enforced here.
    	/// </summary>
    	[global::VL.Core.ElementAttribute(TracingId = 3149, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "OlqHd8SnZDFO3laW8lJ7IX", Name = "ImageFilter")]
    	public string ImageFilter;
    	
    	/// <summary>
    	/// Like ImageFilter, this takes any string, including empty or null.
    	/// </summary>
    	[global::VL.Core.ElementAttribute(TracingId = 3151, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "BxaBB6udDHXLk7PNq59D5U", Name = "AddressingMode")]
    	public string AddressingMode;
    	
    	/// <summary>
    	/// Flag with a false default. Nothing in this type combines it with Width or Height.
    	/// </summary>
    	[global::VL.Core.ElementAttribute(TracingId = 3153, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "ETe3yRGRXAsQZzbQ9kwU9B", Name = "Pow")]
    	public bool Pow;
    	
    	/// <summary>
    	/// StraightAlpha and PremultiplyAlpha are separate flags, and both may be true at the same
    	/// time. This type does not make them exclusive.
    	/// </summary>
    	[global::VL.Core.ElementAttribute(TracingId = 3155, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "SK1TChh0jFwN8Pt08n9Hsd", Name = "StraightAlpha")]
    	public bool StraightAlpha;
    	
    	[global::VL.Core.ElementAttribute(TracingId = 3157, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "FkaSnKyuQLyNuk2hrMjsrC", Name = "PremultiplyAlpha")]
    	public bool PremultiplyAlpha;
    	
    	[global::VL.Core.ElementAttribute(TracingId = 3159, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "N4xbW4uB1GoMQ9Hk7WEvze", Name = "Dither")]
    	public bool Dither;
    	
    	[global::VL.Core.ElementAttribute(TracingId = 3161, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "FgDdmNJjepOLJG98uAkgz4", Name = "UniformWeight")]
    	public bool UniformWeight;
    	
    	/// <summary>
    	/// Like the alpha pair, MinCompress and MaxCompress are not exclusive here. Setting one
    	/// leaves the other as it was.
    	/// </summary>
    	[global::VL.Core.ElementAttribute(TracingId = 3163, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "HrRjrLlQMvBOwF9CciI2NN", Name = "MinCompress")]
    	public bool MinCompress;
    	
    	
    	[global::VL.Core.ElementAttribute(TracingId = 3165, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "LxWhsCJJWenOC6hbNwlNdb", Name = "MaxCompress")]
    	public bool MaxCompress;
    	
    	/// <summary>
    	/// Free text, empty by default and not matched against any list.
    	/// </summary>
    	[global::VL.Core.ElementAttribute(TracingId = 3167, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "Ph7KH4wqqdsPBblzfniSUu", Name = "OutputFormat")]
    	public string OutputFormat;
    	
    	/// <summary>
    	/// A string rather than a count, so "" and any other text are accepted.
    	/// </summary>
    	[global::VL.Core.ElementAttribute(TracingId = 3169, DocumentId = "TMADJ3yIngsPeY8SzGuQGh", PersistentId = "Q4475PETU3cM1X5N8wHJJo", Name = "MipMap")]
    	public string MipMap;
    	
    	
    	
    	/// <summary>
    	/// Entry point that takes every value. It builds the object in three steps: it copies the
    	/// caller's context with IsImmutable set to false, it gives the object a fresh identity,
    	/// and it passes all eighteen inputs on in declaration order.
    	/// </summary>
    	[global::VL.Core.CompilerServices.CreateNew]
    	public static ConversionParameters_C Create(global::VL.Core.NodeContext Node_Context, string Source_In, string Destination_In, string Filemask_In, bool Recursive_In, bool KeepDirStr_In, string Width_In, string Height_In, string ImageFilter_In, string AddressingMode_In, bool Pow_In, bool StraightAlpha_In, bool PremultiplyAlpha_In, bool Dither_In, bool UniformWeight_In, bool MinCompress_In, bool MaxCompress_In, string OutputFormat_In, string MipMap_In)
    	{
    		// The context is marked not immutable, which matches the in-place writes done later by
    		// the Set methods and __WITH__.
    		var _context = Node_Context.WithIsImmutable(false);
    		// NewIdentity is called once per instance, so two objects made by Create with equal
    		// arguments still get separate identities.
    		var _result = new ConversionParameters_C(_context, NewIdentity());
    		// __Create__ returns this, so Create hands back the object built on the line above.
    		// Example: Create(ctx, "in", "out", "*.png", true, ...) yields Source "in",
    		// Destination "out" and Filemask "*.png".
    		return _result.__Create__(_context, Source_In, Destination_In, Filemask_In, Recursive_In, KeepDirStr_In, Width_In, Height_In, ImageFilter_In, AddressingMode_In, Pow_In, StraightAlpha_In, PremultiplyAlpha_In, Dither_In, UniformWeight_In, MinCompress_In, MaxCompress_In, OutputFormat_In, MipMap_In);
    	}
    	
    	/// <summary>
    	/// Entry point that needs no arguments. It uses NodeContext.Default instead of a caller's
    	/// context, then takes the same IsImmutable false and fresh-identity steps as Create.
    	/// </summary>
    	[global::VL.Core.CompilerServices.CreateDefault]
    	public static ConversionParameters_C CreateDefault()
    	{
    		var _result = new ConversionParameters_C(global::VL.Core.NodeContext.Default.WithIsImmutable(false), NewIdentity());
    		// Afterwards every string is "" and every flag is false, so unlike an object built
    		// with the bare constructor, a default object never starts with null strings.
    		return _result.__CreateDefault__();
    	}
    	
    	/// <summary>
    	/// Reads all eighteen fields into locals first, then assigns the out parameters, and
    	/// returns this so the call can be chained. Nothing is changed. The string outputs share
    	/// the stored references, which cannot leak changes because strings are immutable.
    	/// </summary>
    	public ConversionParameters_C Split(out string Source_Out, out string Destination_Out, out string Filemask_Out, out bool Recursive_Out, out bool KeepDirStr_Out, out string Width_Out, out string Height_Out, out string ImageFilter_Out, out string AddressingMode_Out, out bool Pow_Out, out bool StraightAlpha_Out, out bool PremultiplyAlpha_Out, out bool Dither_Out, out bool UniformWeight_Out, out bool MinCompress_Out, out bool MaxCompress_Out, out string OutputFormat_Out, out string MipMap_Out)
    	{
    		var _Source_Out = this.Source;
    		var _Destination_Out = this.Destination;
    		var _Filemask_Out = this.Filemask;
    		var _Recursive_Out = this.Recursive;
    		var _KeepDirStr_Out = this.KeepDirStr;
    		var _Width_Out = this.Width;
    		var _Height_Out = this.Height;
    		var _ImageFilter_Out = this.ImageFilter;
    		var _AddressingMode_Out = this.AddressingMode;
    		var _Pow_Out = this.Pow;
    		var _StraightAlpha_Out = this.StraightAlpha;
    		var _PremultiplyAlpha_Out = this.PremultiplyAlpha;
    		var _Dither_Out = this.Dither;
    		var _UniformWeight_Out = this.UniformWeight;
    		var _MinCompress_Out = this.MinCompress;
    		var _MaxCompress_Out = this.MaxCompress;
    		var _OutputFormat_Out = this.OutputFormat;
    		var _MipMap_Out = this.MipMap;
    		
    		Source_Out = _Source_Out;
    		Destination_Out = _Destination_Out;
    		Filemask_Out = _Filemask_Out;
    		Recursive_Out = _Recursive_Out;
    		KeepDirStr_Out = _KeepDirStr_Out;
    		Width_Out = _Width_Out;
    		Height_Out = _Height_Out;
    		ImageFilter_Out = _ImageFilter_Out;
    		AddressingMode_Out = _AddressingMode_Out;
    		Pow_Out = _Pow_Out;
    		StraightAlpha_Out = _StraightAlpha_Out;
    		PremultiplyAlpha_Out = _PremultiplyAlpha_Out;
    		Dither_Out = _Dither_Out;
    		UniformWeight_Out = _UniformWeight_Out;
    		MinCompress_Out = _MinCompress_Out;
    		MaxCompress_Out = _MaxCompress_Out;
    		OutputFormat_Out = _OutputFormat_Out;
    		MipMap_Out = _MipMap_Out;
    		return this;
    	}
    	
    	/// <summary>
    	/// Each Set method writes one field on this instance and returns the instance rather than a
    	/// new object, so earlier references see the change. A null argument is stored as null.
    	/// </summary>
    	public ConversionParameters_C SetSource(string Source_In)
    	{
    		Source = Source_In;
    		return this;
    	}
    	
    	/// <summary>
    	/// Each getter of this form reads one field through an out parameter and returns the same
    	/// instance for chaining. None of them alters state.
    	/// </summary>
    	public ConversionParameters_C Source_(out string Source_Out)
    	{
    		var _Source_Out = this.Source;
    		Source_Out = _Source_Out;
    		return this;
    	}
    	
    	public ConversionParameters_C SetDestination(string Destination_In)
    	{
    		Destination = Destination_In;
    		return this;
    	}
    	
    	public ConversionParameters_C Destination_(out string Destination_Out)
    	{
    		var _Destination_Out = this.Destination;
    		Destination_Out = _Destination_Out;
    		return this;
    	}
    	
    	public ConversionParameters_C SetFilemask(string Filemask_In)
    	{
    		Filemask = Filemask_In;
    		return this;
    	}
    	
    	public ConversionParameters_C Filemask_(out string Filemask_Out)
    	{
    		var _Filemask_Out = this.Filemask;
    		Filemask_Out = _Filemask_Out;
    		return this;
    	}
    	
    	public ConversionParameters_C SetFileCount()
    	{
    		return this;
    	}
    	
    	/// <summary>
    	/// Only Recursive changes. KeepDirStr and Filemask keep their current values, whatever this
    	/// flag becomes.
    	/// </summary>
    	public ConversionParameters_C SetRecursive(bool Recursive_In)
    	{
    		Recursive = Recursive_In;
    		return this;
    	}
    	
    	public ConversionParameters_C Recursive_(out bool Recursive_Out)
    	{
    		var _Recursive_Out = this.Recursive;
    		Recursive_Out = _Recursive_Out;
    		return this;
    	}
    	
    	public ConversionParameters_C SetKeepDirStr(bool KeepDirStr_In)
    	{
    		KeepDirStr = KeepDirStr_In;
    		return this;
    	}
    	
    	public ConversionParameters_C KeepDirStr_(out bool KeepDirStr_Out)
    	{
    		var _KeepDirStr_Out = this.KeepDirStr;
    		KeepDirStr_Out = _KeepDirStr_Out;
    		return this;
    	}
    	
    	/// <summary>
    	/// No parsing or range check: SetWidth("-1") stores "-1" exactly as given, and SetWidth("")
    	/// restores the default.
    	/// </summary>
    	public ConversionParameters_C SetWidth(string Width_In)
    	{
    		Width = Width_In;
    		return this;
    	}
    	
    	public ConversionParameters_C Width_(out string Width_Out)
    	{
    		var _Width_Out = this.Width;
    		Width_Out = _Width_Out;
    		return this;
    	}
    	
    	/// <summary>
    	/// Does not touch Width, so a caller changing the size has to set both fields.
    	/// </summary>
    	public ConversionParameters_C SetHeight(string Height_In)
    	{
    		Height = Height_In;
    		return this;
    	}
    	
    	public ConversionParameters_C Height_(out string Height_Out)
    	{
    		var _Height_Out = this.Height;
    		Height_Out = _Height_Out;
    		return this;
    	}
    	
    	public ConversionParameters_C SetImageFilter(string ImageFilter_In)
    	{
    		ImageFilter = ImageFilter_In;
    		return this;
    	}
    	
    	public ConversionParameters_C ImageFilter_(out string ImageFilter_Out)
    	{
    		var _ImageFilter_Out = this.ImageFilter;
    		ImageFilter_Out = _ImageFilter_Out;
    		return this;
    	}
    	
    	public ConversionParameters_C SetAddressingMode(string AddressingMode_In)
    	{
    		AddressingMode = AddressingMode_In;
    		return this;
    	}
    	
    	public ConversionParameters_C AddressingMode_(out string AddressingMode_Out)
    	{
    		var _AddressingMode_Out = this.AddressingMode;
    		AddressingMode_Out = _AddressingMode_Out;
    		return this;
    	}
    	
    	public ConversionParameters_C SetPow(bool Pow_In)
    	{
    		Pow = Pow_In;
    		return this;
    	}
    	
    	public ConversionParameters_C Pow_(out bool Pow_Out)
    	{
    		var _Pow_Out = this.Pow;
    		Pow_Out = _Pow_Out;
    		return this;
    	}
    	
    	/// <summary>
    	/// Leaves PremultiplyAlpha as it is. Setting this flag to true does not clear the other
    	/// one.
    	/// </summary>
    	public ConversionParameters_C SetStraightAlpha(bool StraightAlpha_In)
    	{
    		StraightAlpha = StraightAlpha_In;
    		return this;
    	}
    	
    	public ConversionParameters_C StraightAlpha_(out bool StraightAlpha_Out)
    	{
    		var _StraightAlpha_Out = this.StraightAlpha;
    		StraightAlpha_Out = _StraightAlpha_Out;
    		return this;
    	}
    	
    	public ConversionParameters_C SetPremultiplyAlpha(bool PremultiplyAlpha_In)
    	{
    		PremultiplyAlpha = PremultiplyAlpha_In;
    		return this;
    	}
    	
    	public ConversionParameters_C PremultiplyAlpha_(out bool PremultiplyAlpha_Out)
    	{
    		var _PremultiplyAlpha_Out = this.PremultiplyAlpha;
    		PremultiplyAlpha_Out = _PremultiplyAlpha_Out;
    		return this;
    	}
    	
    	public ConversionParameters_C SetDither(bool Dither_In)
    	{
    		Dither = Dither_In;
    		return this;
    	}
    	
    	public ConversionParameters_C Dither_(out bool Dither_Out)
    	{
    		var _Dither_Out = this.Dither;
    		Dither_Out = _Dither_Out;
    		return this;
    	}
    	
    	public ConversionParameters_C SetUniformWeight(bool UniformWeight_In)
    	{
    		UniformWeight = UniformWeight_In;
    		return this;
    	}
    	
    	public ConversionParameters_C UniformWeight_(out bool UniformWeight_Out)
    	{
    		var _UniformWeight_Out = this.UniformWeight;
    		UniformWeight_Out = _UniformWeight_Out;
    		return this;
    	}
    	
    	/// <summary>
    	/// Leaves MaxCompress untouched. The caller has to clear the other flag itself if only one
    	/// should be true.
    	/// </summary>
    	public ConversionParameters_C SetMinCompress(bool MinCompress_In)
    	{
    		MinCompress = MinCompress_In;
    		return this;
    	}
    	
    	public ConversionParameters_C MinCompress_(out bool MinCompress_Out)
    	{
    		var _MinCompress_Out = this.MinCompress;
    		MinCompress_Out = _MinCompress_Out;
    		return this;
    	}
    	
    	public ConversionParameters_C SetMaxCompress(bool MaxCompress_In)
    	{
    		MaxCompress = MaxCompress_In;
    		return this;
    	}
    	
    	public ConversionParameters_C MaxCompress_(out bool MaxCompress_Out)
    	{
    		var _MaxCompress_Out = this.MaxCompress;
    		MaxCompress_Out = _MaxCompress_Out;
    		return this;
    	}
    	
    	public ConversionParameters_C SetOutputFormat(string OutputFormat_In)
    	{
    		OutputFormat = OutputFormat_In;
    		return this;
    	}
    	
    	public ConversionParameters_C OutputFormat_(out string OutputFormat_Out)
    	{
    		var _OutputFormat_Out = this.OutputFormat;
    		OutputFormat_Out = _OutputFormat_Out;
    		return this;
    	}
    	
    	/// <summary>
    	/// Like every setter here, it stores the value without validation, so callers must pass
    	/// text that whatever reads MipMap will accept.
    	/// </summary>
    	public ConversionParameters_C SetMipMap(string MipMap_In)
    	{
    		MipMap = MipMap_In;
    		return this;
    	}
    	
    	public ConversionParameters_C MipMap_(out string MipMap_Out)
    	{
    		var _MipMap_Out = this.MipMap;
    		MipMap_Out = _MipMap_Out;
    		return this;
    	}
    	
    	/// <summary>
    	/// Called by Create on a freshly built object. It resets every field and then writes the
    	/// arguments, returning this so Create can pass the object straight back.
    	/// </summary>
    	public ConversionParameters_C __Create__(global::VL.Core.NodeContext Node_Context, string Source_In, string Destination_In, string Filemask_In, bool Recursive_In, bool KeepDirStr_In, string Width_In, string Height_In, string ImageFilter_In, string AddressingMode_In, bool Pow_In, bool StraightAlpha_In, bool PremultiplyAlpha_In, bool Dither_In, bool UniformWeight_In, bool MinCompress_In, bool MaxCompress_In, string OutputFormat_In, string MipMap_In)
    	{
    		// Throws InsufficientExecutionStackException when too little stack remains, before any
    		// field is touched, so an object that fails here keeps its constructor-time field
    		// values.
    		System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
    		
    		// First pass: puts every field at its default of "" or false, the same values that
    		// __CreateDefault__ assigns.
    		this.Source = "";
    		this.Destination = "";
    		this.Filemask = "";
    		this.Recursive = false;
    		this.KeepDirStr = false;
    		this.Width = "";
    		this.Height = "";
    		this.ImageFilter = "";
    		this.AddressingMode = "";
    		this.Pow = false;
    		this.StraightAlpha = false;
    		this.PremultiplyAlpha = false;
    		this.Dither = false;
    		this.UniformWeight = false;
    		this.MinCompress = false;
    		this.MaxCompress = false;
    		this.OutputFormat = "";
    		this.MipMap = "";
    		// The arguments then overwrite the defaults one to one. A null string argument
    		// therefore ends up stored as null, not as the empty default.
    		this.Source = Source_In;
    		this.Destination = Destination_In;
    		this.Filemask = Filemask_In;
    		this.Recursive = Recursive_In;
    		this.KeepDirStr = KeepDirStr_In;
    		this.Width = Width_In;
    		this.Height = Height_In;
    		this.ImageFilter = ImageFilter_In;
    		this.AddressingMode = AddressingMode_In;
    		this.Pow = Pow_In;
    		this.StraightAlpha = StraightAlpha_In;
    		this.PremultiplyAlpha = PremultiplyAlpha_In;
    		this.Dither = Dither_In;
    		this.UniformWeight = UniformWeight_In;
    		this.MinCompress = MinCompress_In;
    		this.MaxCompress = MaxCompress_In;
    		this.OutputFormat = OutputFormat_In;
    		this.MipMap = MipMap_In;
    		return this;
    	}
    	
    	/// <summary>
    	/// Called by CreateDefault. Split on the result gives nine empty strings and nine false
    	/// values.
    	/// </summary>
    	public ConversionParameters_C __CreateDefault__()
    	{
    		this.Source = "";
    		this.Destination = "";
    		this.Filemask = "";
    		this.Recursive = false;
    		this.KeepDirStr = false;
    		this.Width = "";
    		this.Height = "";
    		this.ImageFilter = "";
    		this.AddressingMode = "";
    		this.Pow = false;
    		this.StraightAlpha = false;
    		this.PremultiplyAlpha = false;
    		this.Dither = false;
    		this.UniformWeight = false;
    		this.MinCompress = false;
    		this.MaxCompress = false;
    		this.OutputFormat = "";
    		this.MipMap = "";
    		return this;
    	}
    	
    	/// <summary>
    	/// The object holds only strings and flags, so this method has nothing to release.
    	/// </summary>
    	public void Dispose()
    	{
    	}
    	
    	/// <summary>
    	/// The interface path runs the public Dispose inside a using block over the subscription
    	/// returned by __GetServiceRegistry__().MakeCurrentIfNone(). That subscription is disposed
    	/// when Dispose returns, and also if it throws.
    	/// </summary>
    	void System.IDisposable.Dispose()
    	{
    		using (var _subscription = this.__GetServiceRegistry__().MakeCurrentIfNone())
    		{
    			Dispose();
    		}
    	}
    	
    	/// <summary>
    	/// Only passes the context and identity to VLObject. The fields keep their C# defaults,
    	/// null strings and false flags, until __Create__ or __CreateDefault__ runs, so an object
    	/// built directly here can hold null strings.
    	/// </summary>
    	public ConversionParameters_C(global::VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
    	{
    	}
    	
    	/// <summary>
    	/// Copies every field from other after base(other). Strings are immutable and flags are
    	/// values, so later Set calls on other do not alter the copy.
    	/// </summary>
    	internal ConversionParameters_C(ConversionParameters_C other) : base(other)
    	{
    		Source = other.Source;
    		Destination = other.Destination;
    		Filemask = other.Filemask;
    		Recursive = other.Recursive;
    		KeepDirStr = other.KeepDirStr;
    		Width = other.Width;
    		Height = other.Height;
    		ImageFilter = other.ImageFilter;
    		AddressingMode = other.AddressingMode;
    		Pow = other.Pow;
    		StraightAlpha = other.StraightAlpha;
    		PremultiplyAlpha = other.PremultiplyAlpha;
    		Dither = other.Dither;
    		UniformWeight = other.UniformWeight;
    		MinCompress = other.MinCompress;
    		MaxCompress = other.MaxCompress;
    		OutputFormat = other.OutputFormat;
    		MipMap = other.MipMap;
    	}
    	
    	/// <summary>
    	/// Resolves each field through GetValueOrExisting, using a string key equal to the field's
    	/// name and passing the field itself by ref as the existing value. The eighteen results are
    	/// then written back through __WITH__ in declaration order. The key literals must match the
    	/// names that whoever fills values uses.
    	/// </summary>
    	protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
    	{
    		return __WITH__(global::VL.Core.CompilationHelper.GetValueOrExisting<string>(values, "Source", ref this.Source),
    		                global::VL.Core.CompilationHelper.GetValueOrExisting<string>(values, "Destination", ref this.Destination),
    		                global::VL.Core.CompilationHelper.GetValueOrExisting<string>(values, "Filemask", ref this.Filemask),
    		                global::VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Recursive", ref this.Recursive),
    		                global::VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "KeepDirStr", ref this.KeepDirStr),
    		                global::VL.Core.CompilationHelper.GetValueOrExisting<string>(values, "Width", ref this.Width),
    		                global::VL.Core.CompilationHelper.GetValueOrExisting<string>(values, "Height", ref this.Height),
    		                global::VL.Core.CompilationHelper.GetValueOrExisting<string>(values, "ImageFilter", ref this.ImageFilter),
    		                global::VL.Core.CompilationHelper.GetValueOrExisting<string>(values, "AddressingMode", ref this.AddressingMode),
    		                global::VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Pow", ref this.Pow),
    		                global::VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "StraightAlpha", ref this.StraightAlpha),
    		                global::VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "PremultiplyAlpha", ref this.PremultiplyAlpha),
    		                global::VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Dither", ref this.Dither),
    		                global::VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "UniformWeight", ref this.UniformWeight),
    		                global::VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "MinCompress", ref this.MinCompress),
    		                global::VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "MaxCompress", ref this.MaxCompress),
    		                global::VL.Core.CompilationHelper.GetValueOrExisting<string>(values, "OutputFormat", ref this.OutputFormat),
    		                global::VL.Core.CompilationHelper.GetValueOrExisting<string>(values, "MipMap", ref this.MipMap));
    	}
    	
    	/// <summary>
    	/// _result is this, not a copy, so the call changes the current object and returns it. Any
    	/// other reference to the same object sees the new values. Example: passing "1024" for
    	/// Width and the current values for the other seventeen changes only Width, on this same
    	/// instance.
    	/// </summary>
    	internal ConversionParameters_C __WITH__(string Source, string Destination, string Filemask, bool Recursive, bool KeepDirStr, string Width, string Height, string ImageFilter, string AddressingMode, bool Pow, bool StraightAlpha, bool PremultiplyAlpha, bool Dither, bool UniformWeight, bool MinCompress, bool MaxCompress, string OutputFormat, string MipMap)
    	{
    		var _result = this;
    		_result.Source = Source;
    		_result.Destination = Destination;
    		_result.Filemask = Filemask;
    		_result.Recursive = Recursive;
    		_result.KeepDirStr = KeepDirStr;
    		_result.Width = Width;
    		_result.Height = Height;
    		_result.ImageFilter = ImageFilter;
    		_result.AddressingMode = AddressingMode;
    		_result.Pow = Pow;
    		_result.StraightAlpha = StraightAlpha;
    		_result.PremultiplyAlpha = PremultiplyAlpha;
    		_result.Dither = Dither;
    		_result.UniformWeight = UniformWeight;
    		_result.MinCompress = MinCompress;
    		_result.MaxCompress = MaxCompress;
    		_result.OutputFormat = OutputFormat;
    		_result.MipMap = MipMap;
    		return _result;
    	}
    }
}
