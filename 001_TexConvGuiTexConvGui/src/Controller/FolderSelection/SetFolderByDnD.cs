/*
 * Turns a file drop onto the source or destination folder field into that folder setting for the
 * app. Each Update reads the hover and drag-and-drop inputs from the incoming app and keeps the
 * latest dropped path list in a hold node. A drop is consumed by the first hover edge on the
 * source field, or else on the destination field. It stays pending across calls in wasdropped
 * until then. The first dropped path, if it is an existing directory, fills the matching textbox
 * and becomes that dialog's initial directory.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Stride.Core.Mathematics;

using VL.Lib.Collections;
using VL.Core;
using VL.Lib.Mathematics;
using Microsoft.WindowsAPICodePack.Dialogs;

// - - - - - - CLASSES - - - - - -
namespace _TexConvGui_.TexConvGui.Controller.FolderSelection
{
	using VL.Lib.IO;
	using VL.Lib.Reactive;

	[ProcessNode]
	public class SetFolderByDnD_UXMPPf7ds3eOL9UCLEusIv : IDisposable
	{
		/// <summary>
		/// Latest dropped path list, starting as an empty spread; each Update replaces it with the
		/// handle that GetData returns.
		/// </summary>
		private HoldLatest<Spread<Path>> holdPaths;

		/// <summary>
		/// One edge detector per field, fed with that field's hover state, so a drop is applied
		/// once per edge and not on every hovered frame.
		/// </summary>
		private _CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr togEdgeSource;

		private _CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr togEdgeDest;

		/// <summary>
		/// Set when a drop has not yet been applied to either field, so it survives until the next
		/// matching hover edge.
		/// </summary>
		public bool wasdropped = false;

		public SetFolderByDnD_UXMPPf7ds3eOL9UCLEusIv(NodeContext nodeContext)
		{
			var holdContext = nodeContext.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "CWljK5S4fwZTJGE6xcRWcC", 3801u);
			var emptyPaths = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<Path>();
			_VL_Reactive_.Reactive.HoldLatest._Operations_.Create_H<Spread<Path>>(holdContext, emptyPaths, out holdPaths);

			togEdgeSource = _CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr.Create(nodeContext.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "LDp1VWq4yH8HdqMkcHZR92", 3860u));
			togEdgeDest = _CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr.Create(nodeContext.CreateSubContext("TMADJ3yIngsPeY8SzGuQGh", "KR8wYhVMmb2OJFLRwKMZJB", 3945u));
			wasdropped = false;
		}

		public static SetFolderByDnD_UXMPPf7ds3eOL9UCLEusIv Create(NodeContext nodeContext) => new SetFolderByDnD_UXMPPf7ds3eOL9UCLEusIv(nodeContext);

		public static SetFolderByDnD_UXMPPf7ds3eOL9UCLEusIv CreateDefault() => new SetFolderByDnD_UXMPPf7ds3eOL9UCLEusIv(NodeContext.Default);

		public SetFolderByDnD_UXMPPf7ds3eOL9UCLEusIv Update(App_C App_In, out App_C App_Out)
		{
			// Snapshot of the pending flag from the previous Update, read before this call
			// overwrites it.
			var wd = wasdropped;

			App_In.Inputs_(out var Inputs_Main);
			var Inputs_Hover = Inputs_Main.Hovered(out var isHoveredSource, out var isHoveredDest);
			togEdgeSource = togEdgeSource.Update(isHoveredSource, out var clickedHover, out _);

			var Inputs_DnD = Inputs_Hover.DragNDrop_(out var DnD_data);

			var heldPaths = holdPaths;
			_VL_Reactive_.Reactive.HoldLatest._Operations_.Update_H<Spread<Path>>(holdPaths, DnD_data, false, out heldPaths);

			HoldLatest<Spread<Path>> holdOut = default;
			Spread<Path> paths = default;
			bool onData = default;
			_VL_Reactive_.Reactive.HoldLatest._Operations_.GetData_H<Spread<Path>>(heldPaths, out holdOut, out paths, out onData);
			holdPaths = holdOut;

			// A drop counts as live if new data arrived this call or an earlier drop is still
			// pending.
			var dropped = onData ? true : wd;
			var update_source = clickedHover && dropped;

			var Inputs_Source = Inputs_DnD.SrcTbx_(out var sourceText);

			App_C App_Source;
			bool pending;

			if (update_source)
			{
				Path path = default;
				// Index 0 with a default Path fallback, so an empty list yields the default path
				// instead of failing.
				_VL_Collections_.Collections.Interfaces.IReadOnlyList.Advanced._Operations_.GetSlice<Path>(paths, _CoreLibBasics_.IO.Path._Operations_.CreateDefault(), 0, out path);

				var path_s = (string)path;

				var exists = path.Exists;
				var isdir = path.IsDirectory;
				// The source is set only while the source field is still hovered, so an edge that
				// ends the hover consumes the drop without applying it.
				var set = exists && isdir && isHoveredSource;

				ConversionParameters_C Params_From = ConversionParameters_C.CreateDefault();
				ConversionParameters_C Params = Params_From;
				// Params start from defaults, so when set is false the textbox below gets the
				// default source value.
				if (set) Params = Params_From.SetSource(path_s);

				Params.Source_(out var source);

				if (isHoveredSource) sourceText.OnNext(source);

				App_Source = App_In.SourceDialog_(out var dialogSource);
				if (set) dialogSource.InitialDirectory = path_s;

				// The drop is consumed here even if set was false, so the destination branch
				// cannot also use it.
				pending = false;
			}
			else
			{
				App_Source = App_In;
				// Nothing was applied to the source, so a live drop stays available for the
				// destination.
				pending = dropped;
			}

			Inputs_Source.DestTbx_(out var destText);

			togEdgeDest = togEdgeDest.Update(isHoveredDest, out var clickedHoverDest, out _);

			if (clickedHoverDest && pending)
			{
				Path path_d = default;
				_VL_Collections_.Collections.Interfaces.IReadOnlyList.Advanced._Operations_.GetSlice<Path>(paths, _CoreLibBasics_.IO.Path._Operations_.CreateDefault(), 0, out path_d);

				var path_s = (string)path_d;

				var exists = path_d.Exists;
				var isdir = path_d.IsDirectory;
				// Unlike the source branch, hover is not rechecked here; it only gates the textbox
				// update below.
				var set = exists && isdir;

				ConversionParameters_C Params_From = ConversionParameters_C.CreateDefault();
				ConversionParameters_C Params = Params_From;
				if (set) Params = Params_From.SetDestination(path_s);

				App_Out = App_Source.DestDialog_(out var dialogDest);
				if (set) dialogDest.InitialDirectory = path_s;

				Params.Destination_(out var dest);
				if (isHoveredDest) destText.OnNext(dest);

				pending = false;
			}
			else
			{
				App_Out = App_Source;
			}

			// Example: a drop arrives with no edge, so wasdropped becomes true. A later
			// destination edge applies it and clears the flag.
			wasdropped = pending;

			return this;
		}

		public void Dispose()
		{
			// Releases the three child nodes that the constructor created.
			CompilationHelper.SafeDispose((object)togEdgeSource);
			CompilationHelper.SafeDispose((object)holdPaths);
			CompilationHelper.SafeDispose((object)togEdgeDest);
		}
	}
}
