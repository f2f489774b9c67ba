/*
 * Hosts a COM string-reader control on a Windows Forms surface and exposes its properties, methods
 * and one event as ordinary .NET members. AxHost creates the COM object from the class id, then
 * AttachInterfaces casts it to IStringReaderControl and stores it in ocx. Each public property and
 * method checks ocx for null, throws InvalidActiveXStateException if it is missing, and otherwise
 * forwards the call unchanged. CreateSink connects an AxMStringReaderEventMulticaster to the
 * control's IStringReaderEvents connection point, so a COM ResultsModified callback returns
 * through RaiseOnResultsModified as the .NET ResultsModified event. DetachSink later disconnects
 * that link, so members are usable only while the COM object is attached.
 */
using System;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Matrox.ActiveMIL.StringReader;
namespace AxMatrox.ActiveMIL.StringReader {
	/// <summary>
	/// The ClsidAttribute holds the same class id string that the constructor passes to AxHost, and
	/// DesignTimeVisible(true) lets the designer show this control.
	/// </summary>
	[System.Windows.Forms.AxHost.ClsidAttribute("{9411783a-e2a4-46e3-82d2-c84ac83472ae}") , System.ComponentModel.DesignTimeVisibleAttribute(true)]
	public class AxMStringReader:AxHost {
		/// <summary>
		/// Set only by AttachInterfaces and null until that cast succeeds, so every public member's
		/// null check depends on it.
		/// </summary>
		private IStringReaderControl ocx = null;
		/// <summary>
		/// Created in CreateSink and bound to this instance, so COM events reach
		/// RaiseOnResultsModified on this control.
		/// </summary>
		private AxMStringReaderEventMulticaster eventMulticaster = null;
		/// <summary>
		/// Holds the connection made in CreateSink so that DetachSink can disconnect it; it stays
		/// unassigned if CreateSink failed before the assignment.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
		/// <summary>
		/// AxHost uses this class id string to create the COM object, so it must match the
		/// ClsidAttribute above.
		/// </summary>
		public AxMStringReader():base("9411783a-e2a4-46e3-82d2-c84ac83472ae")
		{
			// Registers AboutBox with AxHost, so AxHost's own about-box request runs the control's
			// about box through the same null-checked method.
			SetAboutBoxDelegate( new AxHost.AboutBoxDelegate(AboutBox) );
		}
		/// <summary>
		/// Read-only. DesignerSerializationVisibility.Hidden keeps the designer from writing this
		/// value into generated form code. DispId(1) is the dispatch id of the matching COM
		/// property, and Bindable(true) allows data binding.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , System.Runtime.InteropServices.DispId(1) , System.ComponentModel.Bindable(true)] 
		public virtual int MilID 
		{
			get 
			{
				// ocx is null before AttachInterfaces has run or when its cast failed. The
				// exception names the member and the kind of access, here PropertyGet, and every
				// member below repeats this guard with its own name.
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MilID", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MilID;
			}
		}
		/// <summary>
		/// Both accessors forward straight to the control. The wrapper keeps no copy, so a read
		/// after a write returns whatever the control now reports, and the control does any range
		/// checking.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , System.Runtime.InteropServices.DispId(3) , System.ComponentModel.Bindable(true)] 
		public virtual bool AutomaticAllocation 
		{
			get 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AutomaticAllocation", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AutomaticAllocation;
			}
			set 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AutomaticAllocation", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AutomaticAllocation = value;
			}
		}
		/// <summary>
		/// A plain forwarding pair. The setter uses ActiveXInvokeKind.PropertySet in its exception
		/// so callers can tell a failed write from a failed read.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , System.ComponentModel.Bindable(true) , System.Runtime.InteropServices.DispId(4)] 
		public virtual bool PropertyValidation 
		{
			get 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PropertyValidation", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PropertyValidation;
			}
			set 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PropertyValidation", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PropertyValidation = value;
			}
		}
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , System.Runtime.InteropServices.DispId(5) , System.ComponentModel.Bindable(true)] 
		public virtual bool IsAllocated 
		{
			get 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("IsAllocated", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.IsAllocated;
			}
		}
		/// <summary>
		/// Typed as object because the COM property is untyped. Browsable(false) keeps it out of
		/// the property grid, while the setter still forwards whatever object it is given.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , System.ComponentModel.Browsable(false) , System.Runtime.InteropServices.DispId(6)] 
		public virtual object OwnerSystem 
		{
			get 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("OwnerSystem", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.OwnerSystem;
			}
			set 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("OwnerSystem", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.OwnerSystem = value;
			}
		}
		/// <summary>
		/// A string counterpart to OwnerSystem. The wrapper stores nothing itself, so any link
		/// between the two properties exists only inside the control.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , System.ComponentModel.Bindable(true) , System.Runtime.InteropServices.DispId(7)] 
		public virtual string OwnerSystemName 
		{
			get 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("OwnerSystemName", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.OwnerSystemName;
			}
			set 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("OwnerSystemName", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.OwnerSystemName = value;
			}
		}
		/// <summary>
		/// Untyped like OwnerSystem and hidden from the property grid; both get and set go straight
		/// to the control.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , System.Runtime.InteropServices.DispId(8) , System.ComponentModel.Browsable(false)] 
		public virtual object Image 
		{
			get 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Image", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Image;
			}
			set 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Image", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Image = value;
			}
		}
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , System.ComponentModel.Bindable(true) , System.Runtime.InteropServices.DispId(9)] 
		public virtual string ImageName 
		{
			get 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ImageName", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ImageName;
			}
			set 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ImageName", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ImageName = value;
			}
		}
		/// <summary>
		/// Read-only and not cached, so each read asks the control again and returns what it
		/// reports at that moment.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , System.Runtime.InteropServices.DispId(10) , System.ComponentModel.Browsable(false)] 
		public virtual Matrox.ActiveMIL.StringReader.StringReaderResults Results 
		{
			get 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Results", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Results;
			}
		}
		/// <summary>
		/// Forwards the script text in both directions; the related Script property below is
		/// read-only.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , System.Runtime.InteropServices.DispId(16) , System.ComponentModel.Browsable(false)] 
		public virtual string ScriptText 
		{
			get 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ScriptText", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ScriptText;
			}
			set 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ScriptText", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ScriptText = value;
			}
		}
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , System.Runtime.InteropServices.DispId(17) , System.ComponentModel.Browsable(false)] 
		public virtual object Script 
		{
			get 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Script", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Script;
			}
		}
		/// <summary>
		/// The enum value passes through unchanged in both directions; the wrapper checks no range.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , System.Runtime.InteropServices.DispId(20) , System.ComponentModel.Bindable(true)] 
		public virtual Matrox.ActiveMIL.StringReader.StrCharacterEncodingTypeConstants CharacterEncodingType 
		{
			get 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CharacterEncodingType", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CharacterEncodingType;
			}
			set 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CharacterEncodingType", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.CharacterEncodingType = value;
			}
		}
		/// <summary>
		/// Read-only object from the control, hidden from the property grid like Results and
		/// StringModels.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , System.Runtime.InteropServices.DispId(21) , System.ComponentModel.Browsable(false)] 
		public virtual Matrox.ActiveMIL.StringReader.StringReaderFonts Fonts 
		{
			get 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Fonts", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Fonts;
			}
		}
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , System.ComponentModel.Browsable(false) , System.Runtime.InteropServices.DispId(22)] 
		public virtual Matrox.ActiveMIL.StringReader.StringReaderStringModels StringModels 
		{
			get 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("StringModels", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.StringModels;
			}
		}
		/// <summary>
		/// Forwards an enum value in both directions with no check in the wrapper.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , System.Runtime.InteropServices.DispId(23) , System.ComponentModel.Bindable(true)] 
		public virtual Matrox.ActiveMIL.StringReader.StrStringReaderTypeConstants StringReaderType 
		{
			get 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("StringReaderType", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.StringReaderType;
			}
			set 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("StringReaderType", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.StringReaderType = value;
			}
		}
		/// <summary>
		/// Read-only. The wrapper itself neither sets nor clears this flag; any change comes from
		/// the control, for example through the Preprocess and UndoPreprocessing calls below.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , System.Runtime.InteropServices.DispId(24) , System.ComponentModel.Bindable(true)] 
		public virtual bool IsPreprocessed 
		{
			get 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("IsPreprocessed", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.IsPreprocessed;
			}
		}
		/// <summary>
		/// LastDrawSizeX and LastDrawSizeY are read-only integers passed straight through from the
		/// control.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , System.ComponentModel.Bindable(true) , System.Runtime.InteropServices.DispId(25)] 
		public virtual int LastDrawSizeX 
		{
			get 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("LastDrawSizeX", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.LastDrawSizeX;
			}
		}
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , System.Runtime.InteropServices.DispId(26) , System.ComponentModel.Bindable(true)] 
		public virtual int LastDrawSizeY 
		{
			get 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("LastDrawSizeY", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.LastDrawSizeY;
			}
		}
		/// <summary>
		/// An int forwarded in both directions; any limits are applied by the control, not here.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , System.Runtime.InteropServices.DispId(27) , System.ComponentModel.Bindable(true)] 
		public virtual int MinimumContrast 
		{
			get 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MinimumContrast", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MinimumContrast;
			}
			set 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MinimumContrast", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.MinimumContrast = value;
			}
		}
		/// <summary>
		/// Read-only. The wrapper only reports this count; the Modified methods below hand a
		/// modification type to the control.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , System.Runtime.InteropServices.DispId(28) , System.ComponentModel.Bindable(true)] 
		public virtual int ModificationCount 
		{
			get 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ModificationCount", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ModificationCount;
			}
		}
		/// <summary>
		/// Enum value forwarded without checking.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , System.Runtime.InteropServices.DispId(29) , System.ComponentModel.Bindable(true)] 
		public virtual Matrox.ActiveMIL.StringReader.StrSpeedConstants Speed 
		{
			get 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Speed", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Speed;
			}
			set 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Speed", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Speed = value;
			}
		}
		/// <summary>
		/// A double forwarded unchanged, with no conversion or limit applied in the wrapper.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , System.Runtime.InteropServices.DispId(31) , System.ComponentModel.Bindable(true)] 
		public virtual double Timeout 
		{
			get 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Timeout", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Timeout;
			}
			set 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Timeout", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Timeout = value;
			}
		}
		/// <summary>
		/// SeparatorCharacter and SpaceCharacter are exposed as int, not char, so callers pass
		/// numeric character values.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , System.Runtime.InteropServices.DispId(39) , System.ComponentModel.Bindable(true)] 
		public virtual int SeparatorCharacter 
		{
			get 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SeparatorCharacter", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SeparatorCharacter;
			}
			set 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SeparatorCharacter", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SeparatorCharacter = value;
			}
		}
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , System.ComponentModel.Bindable(true) , System.Runtime.InteropServices.DispId(40)] 
		public virtual int SpaceCharacter 
		{
			get 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SpaceCharacter", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SpaceCharacter;
			}
			set 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SpaceCharacter", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SpaceCharacter = value;
			}
		}
		/// <summary>
		/// Read-only object returned by the control on every read, with no caching.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , System.ComponentModel.Browsable(false) , System.Runtime.InteropServices.DispId(41)] 
		public virtual Matrox.ActiveMIL.StringReader.StringReaderStringExpert StringExpert 
		{
			get 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("StringExpert", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.StringExpert;
			}
		}
		/// <summary>
		/// ThresholdMode and Threshold are independent pass-throughs here; the wrapper does not
		/// link one to the other.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , System.Runtime.InteropServices.DispId(42) , System.ComponentModel.Bindable(true)] 
		public virtual Matrox.ActiveMIL.StringReader.StrThresholdModeConstants ThresholdMode 
		{
			get 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ThresholdMode", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ThresholdMode;
			}
			set 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ThresholdMode", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ThresholdMode = value;
			}
		}
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , System.ComponentModel.Bindable(true) , System.Runtime.InteropServices.DispId(43)] 
		public virtual int Threshold 
		{
			get 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Threshold", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Threshold;
			}
			set 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Threshold", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Threshold = value;
			}
		}
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , System.Runtime.InteropServices.DispId(44) , System.ComponentModel.Bindable(true)] 
		public virtual int ThickeningIterations 
		{
			get 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ThickeningIterations", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ThickeningIterations;
			}
			set 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ThickeningIterations", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ThickeningIterations = value;
			}
		}
		/// <summary>
		/// Read-only object from the control, hidden from the property grid.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , System.ComponentModel.Browsable(false) , System.Runtime.InteropServices.DispId(47)] 
		public virtual Matrox.ActiveMIL.StringReader.StringReaderFontless Fontless 
		{
			get 
			{
				if(ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Fontless", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Fontless;
			}
		}
		/// <summary>
		/// Raised only through RaiseOnResultsModified, which the event multicaster calls when the
		/// control reports ResultsModified.
		/// </summary>
		public event System.EventHandler ResultsModified;
		/// <summary>
		/// Also reached through the delegate registered in the constructor, so both paths throw the
		/// same exception when ocx is missing.
		/// </summary>
		public virtual void AboutBox()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AboutBox();
		}
		/// <summary>
		/// StopAnalyze, StopRead, UndoPreprocessing, Read and Preprocess each forward one call with
		/// no arguments and change no wrapper state.
		/// </summary>
		public virtual void StopAnalyze()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("StopAnalyze", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.StopAnalyze();
		}
		public virtual void StopRead()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("StopRead", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.StopRead();
		}
		public virtual void UndoPreprocessing()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("UndoPreprocessing", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.UndoPreprocessing();
		}
		public virtual void Read()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Read", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Read();
		}
		public virtual void Preprocess()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Preprocess", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Preprocess();
		}
		/// <summary>
		/// The first argument is passed by ref, so whatever the control assigns to it is written
		/// back into the caller's variable.
		/// </summary>
		public virtual void SaveStream(ref object arrayOfBytesOrFileName,  Matrox.ActiveMIL.StringReader.StrStreamTypeConstants streamType,  double version)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SaveStream", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SaveStream(ref arrayOfBytesOrFileName, streamType, version);
		}
		/// <summary>
		/// Takes the same by-ref argument as SaveStream, so the control can read from it and also
		/// replace it.
		/// </summary>
		public virtual void LoadStream(ref object arrayOfBytesOrFileName,  Matrox.ActiveMIL.StringReader.StrStreamTypeConstants streamType)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("LoadStream", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.LoadStream(ref arrayOfBytesOrFileName, streamType);
		}
		/// <summary>
		/// Save and Load pass the file name straight to the control; the wrapper itself does no
		/// file I/O.
		/// </summary>
		public virtual void Save( string fileName)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Save", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Save(fileName);
		}
		public virtual void Load( string fileName)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Load", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Load(fileName);
		}
		/// <summary>
		/// Returns the control's own int result for the given version, for example as a size
		/// reference when calling SaveStream with that version.
		/// </summary>
		public virtual int StreamSize( double version)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("StreamSize", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.StreamSize(version);
		}
		/// <summary>
		/// Only the property name string is passed to the control, which decides the answer; the
		/// wrapper does not check the name.
		/// </summary>
		public virtual bool CanChangePropertyNow( string propertyName)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CanChangePropertyNow", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.CanChangePropertyNow(propertyName);
		}
		/// <summary>
		/// Calls the control's ShowPropertyPages by reflection on IStringReaderControl, with a
		/// fixed argument array instead of caller-supplied values. Any exception that
		/// ShowPropertyPages throws reaches the caller wrapped in a TargetInvocationException,
		/// while the overload below lets it through unwrapped.
		/// </summary>
		public virtual void CtlShowPropertyPages()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CtlShowPropertyPages", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The elements follow the order of ShowPropertyPages' parameters: pages as a fixed
			// constant, caption as Missing.Value so reflection treats it as an omitted optional
			// argument, hWndParent as 0 and reserved as true.
			object[] objAry = {(StrPropertyPagesConstants)16777215, System.Reflection.Missing.Value, 0, true};
			System.Type opType = typeof(IStringReaderControl);
			// The method is looked up by name alone, so this relies on the interface having
			// exactly one method with that name.
			System.Reflection.MethodInfo opInfo = opType.GetMethod("ShowPropertyPages");
			opInfo.Invoke(ocx,objAry);
		}
		/// <summary>
		/// The explicit form passes all four arguments directly, with no reflection involved.
		/// </summary>
		public virtual void CtlShowPropertyPages(Matrox.ActiveMIL.StringReader.StrPropertyPagesConstants pages,  string caption,  int hWndParent,  bool reserved)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CtlShowPropertyPages", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ShowPropertyPages(pages, caption, hWndParent, reserved);
		}
		/// <summary>
		/// Same as calling Modified(268435456); the fixed modification type is passed on without
		/// being interpreted here.
		/// </summary>
		public virtual void Modified()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Modified", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Modified(268435456);
		}
		public virtual void Modified( int modificationType)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Modified", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Modified(modificationType);
		}
		/// <summary>
		/// Control and Inquire share one constant enum. Control sends an untyped value for the
		/// selected parameter, and Inquire reads one back as object, so callers must cast the
		/// result.
		/// </summary>
		public virtual void Control( Matrox.ActiveMIL.StringReader.StrInquireAndControlConstants controlType,  object controlValue)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Control", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Control(controlType, controlValue);
		}
		public virtual object Inquire( Matrox.ActiveMIL.StringReader.StrInquireAndControlConstants paramToInquire)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Inquire", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.Inquire(paramToInquire);
		}
		/// <summary>
		/// Free and Allocate forward only; IsAllocated reads the resulting state back from the
		/// control.
		/// </summary>
		public virtual void Free()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Free", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Free();
		}
		public virtual void Allocate()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Allocate", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Allocate();
		}
		/// <summary>
		/// The getter and setter pair is exposed as two overloaded methods, not as a property; both
		/// forward to the control's methods of the same name.
		/// </summary>
		public virtual string Name_Deprecated()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Name_Deprecated", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.Name_Deprecated();
		}
		public virtual void Name_Deprecated( string  retval)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Name_Deprecated", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Name_Deprecated(retval);
		}
		/// <summary>
		/// AxHost calls this to connect events. The multicaster is bound to this control, and
		/// ConnectionPointCookie advises it on the control's IStringReaderEvents connection point.
		/// Any exception, such as one caused by a null ocx, is swallowed, so the control keeps
		/// working but ResultsModified is never raised.
		/// </summary>
		protected override void CreateSink()
		{
    		try 
			{
				eventMulticaster = new AxMStringReaderEventMulticaster(this);
				cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, eventMulticaster, typeof(IStringReaderEvents));
			} 
			catch(Exception) 
			{
			}
		}
		/// <summary>
		/// AxHost calls this to disconnect events. If CreateSink never assigned cookie, the call
		/// throws and the empty catch absorbs the error, so teardown continues.
		/// </summary>
		protected override void DetachSink()
		{
			try 
			{
				cookie.Disconnect();
			} 
			catch(Exception) 
			{
			}
		}
		/// <summary>
		/// GetOcx returns the underlying COM object. If the cast to IStringReaderControl fails, the
		/// exception is swallowed and ocx stays null, so every later member call throws
		/// InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try 
			{
				ocx = (IStringReaderControl)(this.GetOcx());
			} 
			catch(Exception) 
			{
			}
		}
		/// <summary>
		/// Internal so that the multicaster can raise the event. The null check skips raising when
		/// no handler is attached, because an event with no subscribers is null.
		/// </summary>
		internal void RaiseOnResultsModified(object sender, System.EventArgs e)
		{
			if (ResultsModified != null) 
			{
				ResultsModified(sender,e);
			}
		}
	}
	/// <summary>
	/// Implements IStringReaderEvents so the COM connection point can call into .NET code, and
	/// turns each callback into a call on the owning AxMStringReader.
	/// </summary>
	public class AxMStringReaderEventMulticaster: IStringReaderEvents {
		/// <summary>
		/// Set once in the constructor; all callbacks are routed to this control.
		/// </summary>
		private AxMStringReader parent;
		public AxMStringReaderEventMulticaster(AxMStringReader parent)
		{
			this.parent = parent;
		}
		/// <summary>
		/// The COM callback has no arguments, so a new empty EventArgs is built. The parent control
		/// is passed as sender, so handlers see the AxMStringReader and not this multicaster.
		/// </summary>
		public virtual void ResultsModified()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnResultsModified(parent,e);
		}
	}
}
