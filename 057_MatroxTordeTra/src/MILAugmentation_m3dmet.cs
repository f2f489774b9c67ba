/*
 * Static wrappers on the partial MIL class pass the three-dimensional metrology stream and volume
 * functions through to MILRaw. MIL_ID arguments are reduced to their id field and MIL_INT
 * arguments to their value field. Every wrapper calls RegisterMILCall, then the MILRaw function,
 * then CheckForMILError with the wrapped function's name. Only the stream wrappers touch
 * MILAllocationVerifier: they record the context id written back through the ref argument, and
 * only when Operation is 16. The overloads differ only in how the buffer argument and the output
 * locations are marshalled, either as managed variables or as raw addresses.
 */
using System;

//
// M3dmetStream
// M3dmetVolume
// M3dmetVolumeEx
//
namespace Matrox.TordeTra
{
	/// <include file="doc/MIL.xml" path="doc/class[@name=&quot;MIL&quot;]/*" />
	public partial class MIL {
		/// <include file="doc/MILAugmentation_m3dmetStream.xml" path="doc/function[@name=&quot;M3dmetStream(MIL_STRING,MIL_ID,MIL_INT,MIL_INT,MIL_DOUBLE,MIL_INT,MIL_ID*,MIL_INT*)&quot;]/*" />
		public static void M3dmetStream(long      MemPtrOrFileName,
		                                MIL_ID    SysId,
		                                long      Operation,
		                                long      StreamType,
		                                double    Version,
		                                long      ControlFlag,
		                                ref MIL_ID   Context3dmetIdPtr,
		                                IntPtr SizeByteVarPtr) {
			// This overload forwards MemPtrOrFileName as a plain long and SizeByteVarPtr as a raw
			// address. Whatever memory those numbers refer to belongs to the caller and has to
			// stay valid for the length of the call.
			MILExceptionHandler.RegisterMILCall();
			// Passing ref Context3dmetIdPtr.id lets the native side write an id directly into the
			// caller's MIL_ID. The Operation test below then reads that same MIL_ID.
			MILRaw.M3dmetStream(		MemPtrOrFileName,
			                     SysId.id,
			                     Operation,
			                     StreamType,
			                     Version,
			                     ControlFlag,
			                     ref Context3dmetIdPtr.id,
			                     SizeByteVarPtr);
			// The error check comes before the allocation step. If CheckForMILError throws, the
			// Add below never runs, so the verifier records no id from a call whose check failed.
			MILExceptionHandler.CheckForMILError("M3dmetStream");
			// Only an Operation value of exactly 16 registers the id. For any other value, for
			// example 2 or 32, MILAllocationVerifier is left unchanged, even if the raw call wrote
			// something into Context3dmetIdPtr.
			if(Operation == 16L)
				MILAllocationVerifier.Add(Context3dmetIdPtr);

		}

		/// <include file="doc/MILAugmentation_m3dmetStream.xml" path="doc/function[@name=&quot;M3dmetStream(MIL_STRING,MIL_ID,MIL_INT,MIL_INT,MIL_DOUBLE,MIL_INT,MIL_ID*,MIL_INT*)&quot;]/*" />
		public static void M3dmetStream(byte[]    MemPtrOrFileName,
		                                MIL_ID    SysId,
		                                long      Operation,
		                                long      StreamType,
		                                double    Version,
		                                long      ControlFlag,
		                                ref MIL_ID   Context3dmetIdPtr,
		                                ref MIL_INT  SizeByteVarPtr) {
			// The byte[] is marshalled by the runtime for the duration of the call. ref
			// SizeByteVarPtr.value lets the raw function write into the field of the caller's
			// MIL_INT, so no copy-back step is needed in this wrapper.
			MILExceptionHandler.RegisterMILCall();
			MILRaw.M3dmetStream(		MemPtrOrFileName,
			                     SysId.id,
			                     Operation,
			                     StreamType,
			                     Version,
			                     ControlFlag,
			                     ref Context3dmetIdPtr.id,
			                     ref SizeByteVarPtr.value);
			MILExceptionHandler.CheckForMILError("M3dmetStream");
			if(Operation == 16L)
				MILAllocationVerifier.Add(Context3dmetIdPtr);

		}

		/// <include file="doc/MILAugmentation_m3dmetStream.xml" path="doc/function[@name=&quot;M3dmetStream(MIL_STRING,MIL_ID,MIL_INT,MIL_INT,MIL_DOUBLE,MIL_INT,MIL_ID*,MIL_INT*)&quot;]/*" />
		public static void M3dmetStream(byte[]    MemPtrOrFileName,
		                                MIL_ID    SysId,
		                                long      Operation,
		                                long      StreamType,
		                                double    Version,
		                                long      ControlFlag,
		                                ref MIL_ID   Context3dmetIdPtr,
		                                IntPtr SizeByteVarPtr) {
			// This overload pairs the managed byte[] buffer with a caller-supplied address for the
			// size output. It is otherwise identical to the ref MIL_INT overload above, including
			// the Operation 16 registration.
			MILExceptionHandler.RegisterMILCall();
			MILRaw.M3dmetStream(		MemPtrOrFileName,
			                     SysId.id,
			                     Operation,
			                     StreamType,
			                     Version,
			                     ControlFlag,
			                     ref Context3dmetIdPtr.id,
			                     SizeByteVarPtr);
			MILExceptionHandler.CheckForMILError("M3dmetStream");
			if(Operation == 16L)
				MILAllocationVerifier.Add(Context3dmetIdPtr);

		}
		/// <include file="doc/MILAugmentation_m3dmetVolume.xml" path="doc/function[@name=&quot;M3dmetVolume(MIL_ID,MIL_ID,MIL_INT,MIL_INT,MIL_DOUBLE*,MIL_INT*)&quot;]/*" />
		public static double M3dmetVolume(MIL_ID SrcContainerOrImageBufId,
		                                  MIL_ID Reference3dgeoOrImageBufId,
		                                  long Options,
		                                  long ControlFlag,
		                                  ref double VolumePtr,
		                                  ref long StatusPtr)
		{
			// The raw double return value is handed back unchanged, and the native side can also
			// write through VolumePtr and StatusPtr. The four M3dmetVolume overloads cover every
			// pairing of ref and IntPtr for these two outputs.
			MILExceptionHandler.RegisterMILCall();
			double ret = MILRaw.M3dmetVolume(SrcContainerOrImageBufId.id, Reference3dgeoOrImageBufId.id, Options, ControlFlag, ref VolumePtr, ref StatusPtr);
			MILExceptionHandler.CheckForMILError("M3dmetVolume");
			return ret;

		}



		/// <include file="doc/MILAugmentation_m3dmetVolume.xml" path="doc/function[@name=&quot;M3dmetVolume(MIL_ID,MIL_ID,MIL_INT,MIL_INT,MIL_DOUBLE*,MIL_INT*)&quot;]/*" />
		public static double M3dmetVolume(MIL_ID SrcContainerOrImageBufId,
		                                  MIL_ID Reference3dgeoOrImageBufId,
		                                  long Options,
		                                  long ControlFlag,
		                                  IntPtr VolumePtr,
		                                  IntPtr StatusPtr)
		{
			// Both outputs go as raw caller-owned addresses. Nothing in the wrapper pins,
			// allocates or copies memory for them.
			MILExceptionHandler.RegisterMILCall();
			double ret = MILRaw.M3dmetVolume(SrcContainerOrImageBufId.id, Reference3dgeoOrImageBufId.id, Options, ControlFlag, VolumePtr, StatusPtr);
			MILExceptionHandler.CheckForMILError("M3dmetVolume");
			return ret;

		}



		/// <include file="doc/MILAugmentation_m3dmetVolume.xml" path="doc/function[@name=&quot;M3dmetVolume(MIL_ID,MIL_ID,MIL_INT,MIL_INT)&quot;]/*" />
		public static double M3dmetVolume(MIL_ID SrcContainerOrImageBufId,
		                                  MIL_ID Reference3dgeoOrImageBufId,
		                                  long Options,
		                                  long ControlFlag,
		                                  ref double VolumePtr,
		                                  IntPtr StatusPtr)
		{
			// The volume goes through a managed ref double, while the status goes through a
			// caller-supplied address.
			MILExceptionHandler.RegisterMILCall();
			double ret = MILRaw.M3dmetVolume(SrcContainerOrImageBufId.id, Reference3dgeoOrImageBufId.id, Options, ControlFlag, ref VolumePtr, StatusPtr);
			MILExceptionHandler.CheckForMILError("M3dmetVolume");
			return ret;

		}



		/// <include file="doc/MILAugmentation_m3dmetVolume.xml" path="doc/function[@name=&quot;M3dmetVolume(MIL_ID,MIL_ID,MIL_INT,MIL_INT,MIL_DOUBLE*,MIL_INT*)&quot;]/*" />
		public static double M3dmetVolume(MIL_ID SrcContainerOrImageBufId,
		                                  MIL_ID Reference3dgeoOrImageBufId,
		                                  long Options,
		                                  long ControlFlag,
		                                  IntPtr VolumePtr,
		                                  ref long StatusPtr)
		{
			// The volume goes through a caller-supplied address, while the status comes back
			// through a managed ref long.
			MILExceptionHandler.RegisterMILCall();
			double ret = MILRaw.M3dmetVolume(SrcContainerOrImageBufId.id, Reference3dgeoOrImageBufId.id, Options, ControlFlag, VolumePtr, ref StatusPtr);
			MILExceptionHandler.CheckForMILError("M3dmetVolume");
			return ret;

		}

		/// <include file="doc/MILAugmentation_m3dmetVolumeEx.xml" path="doc/function[@name=&quot;M3dmetVolumeEx(MIL_ID,MIL_ID,MIL_ID,MIL_ID,MIL_INT)&quot;]/*" />
		public static void M3dmetVolumeEx(MIL_ID Volume3dmetContextId,
		                                  MIL_ID SrcContainerOrImageBufId,
		                                  MIL_ID Reference3dgeoOrImageBufId,
		                                  MIL_ID Calculate3dmetResultId,
		                                  long ControlFlag)
		{
			// The four ids are passed by value as their id fields, and nothing is returned to the
			// caller. No id is added to or removed from MILAllocationVerifier, so
			// Calculate3dmetResultId has to be allocated and freed elsewhere.
			MILExceptionHandler.RegisterMILCall();
			MILRaw.M3dmetVolumeEx(Volume3dmetContextId.id, SrcContainerOrImageBufId.id, Reference3dgeoOrImageBufId.id, Calculate3dmetResultId.id, ControlFlag);
			MILExceptionHandler.CheckForMILError("M3dmetVolumeEx");

		}

	}
}
