/*
 * Decodes one binary trace element from the stream into this TraceElement. It reads a fixed header
 * and builds CommonData from it. A category the element's module does not support is rewritten to
 * a fallback info or unknown type. A switch on category plus action type then reads the
 * type-specific payload into dataInfo. Strings and arrays sit elsewhere in the element and are
 * reached through offsets from the element's first byte, read with ReadAtOffset and bounded by the
 * element's end. The trace header must already be loaded, and the constructor always ends with the
 * stream at the next element.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Matrox.MilDatagram;

namespace milprofiler
{
	/// <summary>
	/// An object representing a trace element in the MIL trace.
	/// </summary>
	public partial class TraceElement : IComparable<TraceElement>, IEquatable<TraceElement>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="TraceElement"/> class from the trace.
		/// </summary>
		/// <param name="binReader">The reader.</param>
		/// <exception cref="TraceElement.DefaultTraceException">You must initialize the trace Header before reading actual elements!</exception>
		public TraceElement(MyBinaryReader binReader)
		{
			// The three display flags start cleared on every newly decoded element.
			SpecialItem = false;
			IsHighlighted = false;
			IsSelected = false;

			// Decoding reads traceHeader's compilation flags, ASCII encoding and trace version, so
			// elements can only be built after the trace header has been set.
			if (traceHeader == null)
				throw new DefaultTraceException("You must initialize the trace Header before reading actual elements!");

			// Upper bound for every relative offset in the payload. An offset of zero, or of 15000
			// and above, counts as absent and gives an empty result instead of being followed.
			const ulong txtMaxOffset = 15000;

			// Start of this element. Every string and array offset below is relative to it, and
			// the final seek uses it to reach the next element.
			long baseOffset = binReader.BaseStream.Position;
			// Reused for each relative offset in the payload. It is widened to UInt64 even where
			// the stored field is only 16 bits wide.
			UInt64 encodedStrOffset;
			// localObj, reference and temp receive ReadAtOffset's outputs and are shared by every
			// branch and parameter below.
			object localObj = null;
			UInt64 reference = 0;
			bool temp = false;

			// Element Sync.
			UInt32 traceSync = binReader.ReadUInt32();

			// One header byte is skipped. The fixed header is 32 bytes: 4 sync, 1 skipped, 1 extra
			// size, 1 skipped, 1 activation, 8 type, 8 timestamp, 4 thread, 1 indentation, 1
			// version and 2 data size.
			binReader.ReadByte();

			// Offset of the element data from the start of the element.
			byte extraDataSize = binReader.ReadByte();

			// Another byte is skipped to reach the activation byte. If the extra data size that
			// was read is nonzero, the payload starts that many bytes from the element start (a
			// value of 40 puts it at baseOffset + 40); if it is zero, the payload follows the
			// 32-byte header directly.
			binReader.ReadByte();

			// Element Activation bit array
			byte traceActivationBitArray = binReader.ReadByte();

			// Element TraceType
			UInt64 traceType = binReader.ReadUInt64();

			// Element Timestamp
			double traceTimeStamp = binReader.ReadDouble();

			// Element ThreadID
			uint traceThreadId = binReader.ReadUInt32();

			// Element Indentation
			byte traceIndentation = binReader.ReadByte();

			// Element Structure Version
			byte traceStructVersion = binReader.ReadByte();

			// Element Data Size
			ushort traceDataSize = binReader.ReadUInt16();

			// Clear the most significant bit of the trace type.
			traceType = traceType & 0x7FFFFFFFFFFFFFFF;

			//Seek to where the data starts.
			if (extraDataSize > 0)
				binReader.BaseStream.Seek(baseOffset + extraDataSize, SeekOrigin.Begin);

			//Element CommonData
			CommonData = new M_TRACE_COMMON_DATA(traceSync, traceActivationBitArray, traceType, traceTimeStamp, traceThreadId, traceIndentation, traceStructVersion, traceDataSize);

			// Make sure the specialized element is supported for the module.
			TraceTypes dummyTraceType = CommonData.TraceType;
			// CommonData's type was built with bit 63 of the raw type cleared.
			// m_SupportedTraceTypes gives each module a mask of category bits, and the element
			// passes only if ANDing with the mask returns its category unchanged. For example,
			// mask 0x0F with category 0x18 gives 0x08, so that element takes the fallback path.
			if (((ulong)CommonData.TraceType.Category & m_SupportedTraceTypes[CommonData.TraceType.Module]) != (ulong)CommonData.TraceType.Category)
			{
				// An unsupported category from module 2 is replaced by values that match the
				// DA_Info case labels below. dummyTraceType still holds the original type, so that
				// branch can tell this rewrite apart from a real info element.
				if (CommonData.TraceType.Module == 2ul)
				{
					ulong ao = 0;
					// The element's start or stop state picks the replacement: the 0x1000... form
					// for a start, the 0x2000... form for a stop, and the plain value otherwise,
					// the same lead digits the case labels use for start and end.
					if (IsAStart)
						ao = 0x1000000000001002;
					else if (IsAStop)
						ao = 0x2000000000001002;
					else
						ao = 0x1002;

					// CommonData is rebuilt with a fixed sync constant and the replacement type.
					// Timestamp, thread, indentation, version and data size are copied over, so
					// the final seek past the element is unaffected.
					CommonData = new M_TRACE_COMMON_DATA(0xCAFEFADE, CommonData.TraceActivationBitArray, ao, CommonData.TimeStamp, CommonData.ThreadId, CommonData.Indentation, CommonData.StructVersion, CommonData.DataSize);
				}
				else if (CommonData.TraceType.Module == 3ul)
				{
					// Module 3 gets the same treatment, with replacement values that match the
					// IMIL_Info case labels below.
					ulong ap = 0;
					if (IsAStart)
						ap = 0x1000000000001003;
					else if (IsAStop)
						ap = 0x2000000000001003;
					else
						ap = 0x1003;

					// Only the sync and type change here. DataSize is kept, so element boundaries
					// stay correct.
					CommonData = new M_TRACE_COMMON_DATA(0xCAFEFADE, CommonData.TraceActivationBitArray, ap,
						CommonData.TimeStamp, CommonData.ThreadId, CommonData.Indentation, CommonData.StructVersion, CommonData.DataSize);
				}
				else
				{
					// This module is not known, then put the Unknown category as the first category in the list, 
					// the specific module information will be lost.

					// Modify TraceCategory:  
					// remove the module information and add the unknown category.
					ulong ao = 0;
					// Any other module is reduced to the unknown type. dataInfo is set here, so if
					// the switch reaches its default branch it keeps this object instead of
					// building another.
					if (IsAStart)
						ao = 0x1000000000001000;
					else if (IsAStop)
						ao = 0x2000000000001000;
					else
						ao = 0x1000;

					// Create the unknown data type message.
					dataInfo = new M_TRACE_DATA_UNKNOWN(dummyTraceType);

					// Modify the common data to reflect the change on the trace category.
					CommonData = new M_TRACE_COMMON_DATA(0xCAFEFADE, CommonData.TraceActivationBitArray, ao,
						CommonData.TimeStamp, CommonData.ThreadId, CommonData.Indentation, CommonData.StructVersion, CommonData.DataSize);
				}
			}

			// The dispatch key is category plus action type from the possibly rewritten
			// CommonData. For example, MIL function start is 0x1000000000000101 and its end is
			// 0x2000000000000101. Each branch must read its fields in stored order, because the
			// reader moves forward field by field.
			switch ((ulong)CommonData.TraceType.Category + CommonData.TraceType.ActionType)
			{
				// MIL Function.
				case 0x0000000000000101UL:
				case 0x1000000000000101UL:
				case 0x2000000000000101UL:

					// The MIL function payload is an 8-byte timestamp offset, then a 24-byte
					// decoded header (opcode 4, four single bytes, process 8, HHead 4, thread 4),
					// 16 skipped bytes and three 8-byte text offsets. That makes 72 bytes before
					// the parameters.
					UInt64 timestampOffset = binReader.ReadUInt64();

					// Get the decodedHeader
					M_DEC_HEADER decodedHeader = new M_DEC_HEADER(binReader.ReadInt32(),                      // Opcode
					(short)binReader.ReadByte(),      // NbPseudo
					(short)binReader.ReadByte(),      // Type
					(short)binReader.ReadByte(),      // NbParams
					(short)binReader.ReadByte(),      // Version
					binReader.ReadInt64(),            // ProcessID
					binReader.ReadInt32(),            // HHead
					binReader.ReadInt32(),            // TaskOrThreadID
					MilVersion.GetCompatibilityVersion()); 
																
					binReader.ReadInt64(); // Skip pointer to code since 32-bit older traces corrupted this field.
					binReader.ReadInt64(); // Skip extra space since 32-bit older traces wrote in this.
					// These three offsets are relative to baseOffset. Each name is followed only
					// if its offset is nonzero and below the limit.
					UInt64 functionNameOffset = binReader.ReadUInt64();
					UInt64 returnFunctionNameOffset = binReader.ReadUInt64();
					UInt64 stackAddressInfoOffset = binReader.ReadUInt64();

					// Each name stays empty when its offset is absent or out of range.
					string funcName = "";
					string returnFuncName = "";
					string stackAddressInfo = "";

					// Backup the current reading offset.
					long backupBinReaderPosition = binReader.BaseStream.Position;

					// Continue reading the decoded header.
					if (functionNameOffset != 0 && functionNameOffset < txtMaxOffset)
					{
						// The end bound passed is baseOffset + DataSize, the first byte after this
						// element, so the string read is bounded by this element's data.
						ReadAtOffset(binReader, baseOffset + (long)functionNameOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
						funcName = localObj as string;
					}

					if (returnFunctionNameOffset != 0 && returnFunctionNameOffset < txtMaxOffset)
					{
						ReadAtOffset(binReader, baseOffset + (long)returnFunctionNameOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
						returnFuncName = localObj as string;
					}

					if (stackAddressInfoOffset != 0 && stackAddressInfoOffset < txtMaxOffset)
					{
						ReadAtOffset(binReader, baseOffset + (long)stackAddressInfoOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
						stackAddressInfo = localObj as string;
					}

					// Go back to where the parameters start.
					if (binReader.BaseStream.Position != backupBinReaderPosition)
					{
						// The parameters lie right after the offsets. Following a name offset may
						// move the stream, and reading parameters from that spot would misalign
						// every field, so the saved position is restored.
						binReader.BaseStream.Seek(backupBinReaderPosition, SeekOrigin.Begin);
					}

					// The names stay with the decoded call. A non-empty return name also records
					// the opcode's name in the shared MilFunctions table.
					M_DEC_FUNCTION decodedFunctions = new M_DEC_FUNCTION(funcName, // FuncName
																		 returnFuncName, // RetFuncName
																		 stackAddressInfo); // StackAddressInfo.

					// In some occasions the name returned is empty. One example is MbufAlloc2d
					// In that case, do not add it to the function table.
					if (returnFuncName != "")
						MilFunctions.AddFunction(decodedHeader.Opcode, returnFuncName);

					// One slot per declared parameter. NbParams came from a single byte, so there
					// are at most 255.
					M_PARAM[] parms = new M_PARAM[decodedHeader.NbParams];
					bool compressedOrEncode = false;

					// Each parameter is made of a header (type, subtype, size), its data and a reserved field.
					for (Int32 p = 0; p < decodedHeader.NbParams; p++)
					{
						// Each parameter record is 32 bytes: 4 type, 4 subtype, 8 size, an 8-byte
						// value slot and 8 reserved bytes. Every case below must therefore consume
						// exactly 8 bytes from the slot.
						UInt32 paramType = binReader.ReadUInt32();  // Parameter TYPE
						UInt32 paramSubType = binReader.ReadUInt32();  // Parameter SUBTYPE
						Int64 paramSize = binReader.ReadInt64();  // Parameter SIZE
						temp = false;

						// The size is clamped into int range. A stored 5,000,000,000 becomes
						// 2,147,483,647; smaller values, negatives included, pass through the cast
						// unchanged.
						int length = 0;

						// Get the size of the parameter.
						if (paramSize > Int32.MaxValue)
							length = Int32.MaxValue;
						else
							length = (int)paramSize;

						// Next, we get the actual parameters.
						// If it is an offset, read the data at that offset, otherwise just grab the value.
						switch (paramType & 0x0F00001F)
						{
							// The 0x0F00001F mask keeps the low bits that name the element type
							// plus the high bits that mark offset-based forms. For example, 0x5 is
							// a scalar Int32 held in the slot, while 0x08000005 is an Int32 array
							// reached through an offset.
							case 0x1:
							case 0x4:
								// Few legacy traces were written in 64 bits.
								if ((traceHeader.MilCompilationData & 0x00100000) != 0)
									localObj = binReader.ReadInt64();
								else
								{
									// Without the 64-bit flag, the value sits in the low four
									// bytes and the next read discards the high four. The result
									// is widened to long, so both layouts give consumers the same
									// type.
									localObj = (long)binReader.ReadInt32();
									binReader.ReadInt32(); // skip upper half if not part of the 64-bit version (DC 868322)
								}
								break;
							case 0x2:
								// Few legacy traces were written in 64 bits.
								if ((traceHeader.MilCompilationData & 0x00100000) != 0)
									localObj = binReader.ReadUInt64();
								else
								{
									// Same layout rule for unsigned values, widened to ulong.
									localObj = (ulong)binReader.ReadUInt32();
									binReader.ReadInt32(); // skip upper half if not part of the 64-bit version (DC 868322)
								}
								break;
							case 0x3: // double
								localObj = binReader.ReadDouble();
								break;
							case 0xB: // float
								// A float fills only 4 bytes, so the other 4 are skipped to keep
								// the slot at 8.
								localObj = binReader.ReadSingle();
								binReader.ReadInt32();
								break;
							case 0xC: // signed 8-bit
								// 8-bit values are widened to 16-bit types, the same way byte
								// arrays are widened below. The 3 + 4 skipped bytes complete the
								// slot.
								localObj = (short)binReader.ReadSByte();
								binReader.ReadBytes(3);
								binReader.ReadInt32();
								break;
							case 0xD: // unsigned 8-bit
								// Unsigned bytes widen to ushort, again with 7 padding bytes.
								localObj = (ushort)binReader.ReadByte();
								binReader.ReadBytes(3);
								binReader.ReadInt32();
								break;
							case 0xF: // unsigned 16-bit
								// 16-bit values take 2 bytes, followed by 2 + 4 bytes of padding.
								localObj = binReader.ReadUInt16();
								binReader.ReadUInt16();
								binReader.ReadInt32();
								break;
							case 0xE: // signed 16-bit
								localObj = binReader.ReadInt16();
								binReader.ReadInt16();
								binReader.ReadInt32();
								break;
							case 0x5: // signed 32-bit
								// Signed 32-bit values widen to long, and the following 4 bytes
								// are padding.
								localObj = (long)binReader.ReadInt32();
								binReader.ReadInt32();
								break;
							case 0x6: // unsigned 32-bit
								// Unsigned 32-bit values also widen to long, so 4,294,967,295
								// stays positive.
								localObj = (long)binReader.ReadUInt32();
								binReader.ReadInt32();
								break;
							case 0x7: // signed 64-bit
								// 64-bit values fill the slot exactly.
								localObj = binReader.ReadInt64();
								break;
							case 0x8: // unsigned 64-bit
								localObj = binReader.ReadUInt64();
								break;
							case 0x08000002:
								// Array forms keep an 8-byte offset in the slot in place of data.
								// The elements themselves are stored elsewhere in this element.
								encodedStrOffset = binReader.ReadUInt64();
								// A zero or over-limit offset gives an empty list of the expected
								// type with temp set, so consumers get a list, not null.
								if (encodedStrOffset != 0 && !compressedOrEncode && encodedStrOffset < txtMaxOffset)
								{
									// Few legacy traces were written in 64 bits.
									if ((traceHeader.MilCompilationData & 0x00100000) != 0)
										ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(UInt64), out reference, out localObj, out temp);
									else
									{
										// In the 32-bit layout the values are read as UInt32 and
										// copied into a List<ulong>, so both layouts give the same
										// list type. temp is then recomputed as whether the copied
										// list is empty.
										ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(UInt32), out reference, out var localObjU32, out temp);
										var localLst = new List<ulong>();
										localObj = localLst;
										foreach (UInt32 val in localObjU32 as List<UInt32>)
										{
											localLst.Add(val); // skip upper half (empty bits) if not part of the 64-bit version (DC 868322)
										}
										temp = localLst.Count == 0;
									}
								}
								else
								{
									localObj = new List<UInt64>();
									reference = 0;
									temp = true;
								}
								break;
							case 0x08000003:
								encodedStrOffset = binReader.ReadUInt64();
								if (encodedStrOffset != 0 && !compressedOrEncode && encodedStrOffset < txtMaxOffset)
									ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(double), out reference, out localObj, out temp);
								else
								{
									localObj = new List<double>();
									reference = 0;
									temp = true;
								}
								break;
							case 0x0800000B:
								encodedStrOffset = binReader.ReadUInt64();
								if (encodedStrOffset != 0 && !compressedOrEncode && encodedStrOffset < txtMaxOffset)
									ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(float), out reference, out localObj, out temp);
								else
								{
									localObj = new List<float>();
									reference = 0;
									temp = true;
								}
								break;
							case 0x08000001:
							case 0x08000004:
								encodedStrOffset = binReader.ReadUInt64();
								if (encodedStrOffset != 0 && !compressedOrEncode && encodedStrOffset < txtMaxOffset)
								{
									// Few legacy traces were written in 64 bits.
									if ((traceHeader.MilCompilationData & 0x00100000) != 0)
										ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(long), out reference, out localObj, out temp);
									else
									{
										// Int32 counterpart: values widen into List<Int64> with
										// their sign kept, so -1 stays -1.
										ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(int), out reference, out var localObjI32, out temp);
										var localLst = new List<Int64>();
										localObj = localLst;
										foreach (Int32 val in localObjI32 as List<Int32>)
										{
											localLst.Add(val); // skip upper half (empty bits) if not part of the 64-bit version (DC 868322)
										}
										temp = localLst.Count == 0;
									}
								}
								else
								{
									localObj = new List<Int64>();
									reference = 0;
									temp = true;
								}
								break;
							case 0x08000005:
								encodedStrOffset = binReader.ReadUInt64();
								if (encodedStrOffset != 0 && !compressedOrEncode && encodedStrOffset < txtMaxOffset)
									ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(Int32), out reference, out localObj, out temp);
								else
								{
									localObj = new List<Int32>();
									reference = 0;
									temp = true;
								}
								break;
							case 0x0800000C:
								encodedStrOffset = binReader.ReadUInt64();
								if (encodedStrOffset != 0 && !compressedOrEncode && encodedStrOffset < txtMaxOffset)
								{
									// Signed byte arrays are read as sbyte and widened into
									// List<Int16>, matching the scalar 8-bit case.
									ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(sbyte), out reference, out var localObjI8, out temp);
									var localLst = new List<Int16>();
									localObj = localLst;
									foreach (sbyte val in localObjI8 as List<sbyte>)
									{
										localLst.Add(val);
									}
									temp = localLst.Count == 0;
								}
								else
								{
									localObj = new List<Int16>();
									reference = 0;
									temp = true;
								}
								break;
							case 0x0800000D:
								encodedStrOffset = binReader.ReadUInt64();
								if (encodedStrOffset != 0 && !compressedOrEncode && encodedStrOffset < txtMaxOffset)
								{
									// Unsigned byte arrays widen into List<UInt16>.
									ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(byte), out reference, out var localObjU8, out temp);
									var localLst = new List<UInt16>();
									localObj = localLst;
									foreach (byte val in localObjU8 as List<byte>)
									{
										localLst.Add(val);
									}
									temp = localLst.Count == 0;
								}
								else
								{
									localObj = new List<UInt16>();
									reference = 0;
									temp = true;
								}
								break;
							case 0x0800000E:
								encodedStrOffset = binReader.ReadUInt64();
								if (encodedStrOffset != 0 && !compressedOrEncode && encodedStrOffset < txtMaxOffset)
									ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(Int16), out reference, out localObj, out temp);
								else
								{
									localObj = new List<Int16>();
									reference = 0;
									temp = true;
								}
								break;
							case 0x09000010:
								encodedStrOffset = binReader.ReadUInt64();
								// The 0x09 character forms are decoded with a second reader over
								// the same stream, using the header's ASCII encoding. The 0x0A
								// forms below use binReader's own encoding.
								if (encodedStrOffset != 0 && !compressedOrEncode && encodedStrOffset < txtMaxOffset)
									ReadAtOffset(new MyBinaryReader(binReader.BaseStream, traceHeader.MilEncodingForAscii), baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(char), out reference, out localObj, out temp);
								else
								{
									localObj = new List<char>();
									reference = 0;
									temp = true;
								}
								break;
							case 0x0A000010:
								encodedStrOffset = binReader.ReadUInt64();
								if (encodedStrOffset != 0 && !compressedOrEncode && encodedStrOffset < txtMaxOffset)
									ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(char), out reference, out localObj, out temp);
								else
								{
									localObj = new List<char>();
									reference = 0;
									temp = true;
								}
								break;
							case 0x0800000F:
								encodedStrOffset = binReader.ReadUInt64();
								if (encodedStrOffset != 0 && !compressedOrEncode && encodedStrOffset < txtMaxOffset)
									ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(UInt16), out reference, out localObj, out temp);
								else
								{
									localObj = new List<UInt16>();
									reference = 0;
									temp = true;
								}
								break;
							case 0x08000006:
								encodedStrOffset = binReader.ReadUInt64();
								if (encodedStrOffset != 0 && !compressedOrEncode && encodedStrOffset < txtMaxOffset)
									ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(UInt32), out reference, out localObj, out temp);
								else
								{
									localObj = new List<UInt32>();
									reference = 0;
									temp = true;
								}
								break;
							case 0x08000007:
								encodedStrOffset = binReader.ReadUInt64();
								if (encodedStrOffset != 0 && !compressedOrEncode && encodedStrOffset < txtMaxOffset)
									ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(Int64), out reference, out localObj, out temp);
								else
								{
									localObj = new List<Int64>();
									reference = 0;
									temp = true;
								}
								break;
							case 0x08000008:
							case 0x08000009:
								encodedStrOffset = binReader.ReadUInt64();
								if (encodedStrOffset != 0 && !compressedOrEncode && encodedStrOffset < txtMaxOffset)
									ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(UInt64), out reference, out localObj, out temp);
								else
								{
									localObj = new List<UInt64>();
									reference = 0;
									temp = true;
								}
								break;
							case 0x0900000A:
							case 0x0D00000A:
								encodedStrOffset = binReader.ReadUInt64();
								// ASCII string forms use the header encoding. An absent offset
								// gives an empty string rather than an empty list.
								if (encodedStrOffset != 0 && !compressedOrEncode && encodedStrOffset < txtMaxOffset)
									ReadAtOffset(new MyBinaryReader(binReader.BaseStream, traceHeader.MilEncodingForAscii), baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
								else
								{
									localObj = "";
									reference = 0;
									temp = true;
								}
								break;
							case 0x0A00000A:
							case 0x0E00000A:
								encodedStrOffset = binReader.ReadUInt64();
								// The 0x0A and 0x0E string forms are read with binReader's own
								// encoding.
								if (encodedStrOffset != 0 && !compressedOrEncode && encodedStrOffset < txtMaxOffset)
									ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
								else
								{
									localObj = "";
									reference = 0;
									temp = true;
								}
								break;
							default:
								// An unrecognized parameter type still consumes its 8-byte slot as
								// a raw UInt64 with temp set, so the parameters after it stay
								// aligned.
								localObj = binReader.ReadUInt64();
								reference = 0;
								temp = true;
								break;
						}

						// Skipping these 8 bytes puts the reader at the next parameter header.
						binReader.ReadUInt64(); // reserved

						// Do not add the parameter if it was requested to be hidden.
						if (!compressedOrEncode)
						{
							parms[p] = new M_PARAM(paramType, paramSubType, length, localObj, reference, temp);
						}
					}

					UInt16 tag = 0;
					// Extra Data Support 
					if (CommonData.StructVersion >= 1)
					{
						// Structure version 1 and later append a 16-bit tag after the parameters.
						// Version 0 elements keep a tag of 0.
						tag = binReader.ReadUInt16();
					}

					// The header, parameters and names are bundled with the timestamp offset and
					// tag into the function record.
					M_DEC_PARAM decodedParams = new M_DEC_PARAM(decodedHeader, parms, decodedFunctions);
					dataInfo = new M_TRACE_DATA_MIL_FUNCTION(timestampOffset, decodedParams, tag);

					break;

				// MIL hook start.
				case 0x1000000000000201UL:
					// C# evaluates arguments left to right, so the four 8-byte fields are read in
					// constructor argument order: unsigned, signed, unsigned, unsigned.
					dataInfo = new M_TRACE_DATA_MIL_HOOK_START(binReader.ReadUInt64(), binReader.ReadInt64(), binReader.ReadUInt64(), binReader.ReadUInt64());
					break;

				// MIL hook end.
				case 0x2000000000000201UL:
					// A hook end carries one signed 8-byte value.
					dataInfo = new M_TRACE_DATA_MIL_HOOK_END(binReader.ReadInt64());
					break;

				// MIL popup start.
				case 0x1000000000004000UL:

					// Text fields in these payloads are 16-bit offsets from the element start. A
					// stored offset can reach 65,535, but only 1 to 14,999 are followed.
					encodedStrOffset = binReader.ReadUInt16(); //UInt16 is only type supported in encoding.
					if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
						ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
					else
						localObj = "";
					string STR = localObj as string;

					// The second offset is read whatever the first held, so the field positions
					// never shift.
					encodedStrOffset = binReader.ReadUInt16(); //UInt16 is only type supported in encoding.
					if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
						ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
					else
						localObj = "";
					string FUN = localObj as string;

					dataInfo = new M_TRACE_DATA_MIL_POPUP_START(STR, FUN);
					break;

				// MIL popup end.
				case 0x2000000000004000UL:

					// A popup end holds a single text offset.
					encodedStrOffset = binReader.ReadUInt16();
					if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
						ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
					else
						localObj = "";
					string E_STR = localObj as string;

					dataInfo = new M_TRACE_DATA_MIL_POPUP_END(E_STR);
					break;

				// IMIL Function intro.
				case 0x1000000000000103UL:
				case 0x1000000000000203UL:
				case 0x1000000000000403UL:
				case 0x1000000000000803UL:
				case 0x1000000000002003UL:
				case 0x1000000000004003UL:
				case 0x1000000000008003UL:
				case 0x1000000000010003UL:
				case 0x1000000000020003UL:
				case 0x1000000000040003UL:

					// Every IMIL intro variant decodes the same way, with one offset to the
					// function name.
					encodedStrOffset = binReader.ReadUInt16();
					if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
						ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
					else
						localObj = "";
					string functionName = localObj as string;

					dataInfo = new M_TRACE_DATA_IMIL_DEFAULT_START(functionName);
					break;

				// IMIL Function outro.
				case 0x2000000000000103UL:
				case 0x2000000000000203UL:
				case 0x2000000000000403UL:
				case 0x2000000000000803UL:
				case 0x2000000000002003UL:
				case 0x2000000000004003UL:
				case 0x2000000000008003UL:
				case 0x2000000000010003UL:
				case 0x2000000000020003UL:
				case 0x2000000000040003UL:
					// Outro elements carry no payload. The final seek steps over any remaining
					// bytes.
					dataInfo = new M_TRACE_DATA_IMIL_DEFAULT_END();
					break;

				// Context switch.
				case 0x1000000000000104UL:
				case 0x2000000000000104UL:

					// The context switch payload is six 32-bit values, 24 bytes in all, and is the
					// same for start and end.
					UInt32 oldThread = binReader.ReadUInt32();
					UInt32 oldPriority = binReader.ReadUInt32();
					UInt32 oldThreadState = binReader.ReadUInt32();
					UInt32 oldThreadWaitReason = binReader.ReadUInt32();
					UInt32 newThread = binReader.ReadUInt32();
					UInt32 newPriority = binReader.ReadUInt32();

					dataInfo = new M_TRACE_DATA_OS_CONTEXT_SWITCH(oldThread, oldPriority, oldThreadState, oldThreadWaitReason, newThread, newPriority);

					break;

				// DA loop start.
				case 0x1000000000000102UL:

					// Loop start is an 8-byte value followed by a 16-bit text offset.
					UInt64 loopValue = binReader.ReadUInt64();
					encodedStrOffset = binReader.ReadUInt16();
					if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
						ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
					else
						localObj = "";
					string loopName = localObj as string;

					dataInfo = new M_TRACE_DATA_DA_LOOP_START(loopValue, loopName);
					break;

				// DA loop end.
				case 0x2000000000000102UL:

					encodedStrOffset = binReader.ReadUInt16();
					if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
						ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
					else
						localObj = "";
					string loopEndName = localObj as string;

					dataInfo = new M_TRACE_DATA_DA_LOOP_END(loopEndName);
					break;

				// DA step start.
				case 0x1000000000000202UL:
				{
					// Both offsets are read even when an earlier one is invalid, which keeps the
					// reads aligned. Invalid offsets give empty strings.
					String[] stepStrs = new String[2];
					for (int s = 0; s < 2; s++)
					{
						encodedStrOffset = binReader.ReadUInt16();
						if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
							ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
						else
							localObj = "";
						stepStrs[s] = localObj as string;
					}
					dataInfo = new M_TRACE_DATA_DA_STEP_START(stepStrs[0], stepStrs[1]);
					break;
				}

				// DA step end.
				case 0x2000000000000202UL:

					encodedStrOffset = binReader.ReadUInt16();
					if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
						ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
					else
						localObj = "";
					string stepEndName = localObj as string;

					dataInfo = new M_TRACE_DATA_DA_STEP_END(stepEndName);
					break;

				// DA flowchart start.
				case 0x1000000000000402UL:
				{
					// Flowchart start has the same two-offset layout as step start.
					String[] flowchartStrs = new String[2];
					for (int s = 0; s < 2; s++)
					{
						encodedStrOffset = binReader.ReadUInt16();
						if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
							ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
						else
							localObj = "";
						flowchartStrs[s] = localObj as string;
					}
					dataInfo = new M_TRACE_DATA_DA_FLOWCHART_START(flowchartStrs[0], flowchartStrs[1]);
					break;
				}

				// DA flowchart end.
				case 0x2000000000000402UL:

					encodedStrOffset = binReader.ReadUInt16();
					if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
						ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
					else
						localObj = "";
					string flowchartEndName = localObj as string;

					dataInfo = new M_TRACE_DATA_DA_FLOWCHART_END(flowchartEndName);
					break;

				// DA publish start.
				case 0x1000000000000802UL:
				{
					// Publish start reads three consecutive text offsets.
					String[] publishStrs = new String[3];
					for (int s = 0; s < 3; s++)
					{
						encodedStrOffset = binReader.ReadUInt16();
						if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
							ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
						else
							localObj = "";
						publishStrs[s] = localObj as string;
					}
					dataInfo = new M_TRACE_DATA_DA_PUBLISH_START(publishStrs[0], publishStrs[1], publishStrs[2]);
					break;
				}

				// DA publish end.
				case 0x2000000000000802UL:

					encodedStrOffset = binReader.ReadUInt16();
					if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
						ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
					else
						localObj = "";
					string publishEndName = localObj as string;

					dataInfo = new M_TRACE_DATA_DA_PUBLISH_END(publishEndName);
					break;

				// DA operator view update element start.
				case 0x1000000000002002UL:
				{
					// Update element start has three text offsets, the same as publish start.
					String[] updateStrs = new String[3];
					for (int s = 0; s < 3; s++)
					{
						encodedStrOffset = binReader.ReadUInt16();
						if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
							ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
						else
							localObj = "";
						updateStrs[s] = localObj as string;
					}
					dataInfo = new M_TRACE_DATA_DA_OP_VIEW_UPDATE_ELEM_START(updateStrs[0], updateStrs[1], updateStrs[2]);
					break;
				}

				// DA operator view update element end.
				case 0x2000000000002002UL:
					// No payload is read for this end element.
					dataInfo = new M_TRACE_DATA_DA_OP_VIEW_UPDATE_ELEM_END();
					break;

				// DA draw annotation start.
				case 0x1000000000008002UL:
				{
					// Annotation start has three text offsets.
					String[] annotationStrs = new String[3];
					for (int s = 0; s < 3; s++)
					{
						encodedStrOffset = binReader.ReadUInt16();
						if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
							ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
						else
							localObj = "";
						annotationStrs[s] = localObj as string;
					}
					dataInfo = new M_TRACE_DATA_DA_DRAW_ANNOTATION_START(annotationStrs[0], annotationStrs[1], annotationStrs[2]);
					break;
				}

				// DA draw annotation end.
				case 0x2000000000008002UL:
					// No payload is read for this end element.
					dataInfo = new M_TRACE_DATA_DA_DRAW_ANNOTATION_END();
					break;

				// DA operator view interaction start.
				case 0x1000000000004002UL:
				{
					// Interaction start has three text offsets.
					String[] interactStrs = new String[3];
					for (int s = 0; s < 3; s++)
					{
						encodedStrOffset = binReader.ReadUInt16();
						if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
							ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
						else
							localObj = "";
						interactStrs[s] = localObj as string;
					}
					dataInfo = new M_TRACE_DATA_DA_OPERATOR_VIEW_INTERACT_START(interactStrs[0], interactStrs[1], interactStrs[2]);
					break;
				}

				// DA operator view interaction end.
				case 0x2000000000004002UL:

					encodedStrOffset = binReader.ReadUInt16();
					if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
						ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
					else
						localObj = "";
					string interactEndName = localObj as string;

					dataInfo = new M_TRACE_DATA_DA_OPERATOR_VIEW_INTERACT_END(interactEndName);
					break;

				// DA filmstrip start.
				case 0x1000000000010002UL:

					// Filmstrip start holds a single name offset.
					encodedStrOffset = binReader.ReadUInt16();
					if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
						ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
					else
						localObj = "";
					string filmstripName = localObj as string;

					dataInfo = new M_TRACE_DATA_DA_FILMSTRIP_START(filmstripName);
					break;

				// DA filmstrip end.
				case 0x2000000000010002UL:
					// No payload is read for this end element.
					dataInfo = new M_TRACE_DATA_DA_FILMSTRIP_END();
					break;

				// DA general.
				case 0x0000000000020002UL:
				case 0x1000000000020002UL:
				case 0x2000000000020002UL:

					// The plain, start and end forms all decode one general text the same way.
					encodedStrOffset = binReader.ReadUInt16();
					if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
						ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
					else
						localObj = "";
					string generalText = localObj as string;

					dataInfo = new M_TRACE_DATA_DA_GENERAL(generalText);
					break;

				// DA error.
				case 0x0000000000040002UL:
				{
					// A DA error carries two text offsets.
					String[] errorStrs = new String[2];
					for (int s = 0; s < 2; s++)
					{
						encodedStrOffset = binReader.ReadUInt16();
						if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
							ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
						else
							localObj = "";
						errorStrs[s] = localObj as string;
					}
					dataInfo = new M_TRACE_DATA_DA_ERROR(errorStrs[0], errorStrs[1]);
					break;
				}

				// MIL remaining object.
				case 0x0000000000004001UL:

					// The remaining-object payload is 8 + 8 + 8 (double) + 4 bytes, then 2 skipped
					// bytes, then the 16-bit text offset at byte 30, 32 bytes in all.
					UInt64 remainingValue1 = binReader.ReadUInt64();
					UInt64 remainingValue2 = binReader.ReadUInt64();
					double remainingValue3 = binReader.ReadDouble();
					UInt32 remainingValue4 = binReader.ReadUInt32();
					binReader.ReadUInt16();
					encodedStrOffset = binReader.ReadUInt16();
					if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
						ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
					else
						localObj = "";
					string remainingText = localObj as string;

					dataInfo = new M_TRACE_DATA_MIL_REMAINING_OBJECT(remainingValue1, remainingValue2, remainingValue3, remainingValue4, remainingText);
					break;

				// License module usage.
				case 0x0000000000000800UL:
					// License usage is a single 8-byte value.
					dataInfo = new M_TRACE_DATA_LICENSE_MODULE_USAGE(binReader.ReadUInt64());
					break;

				// User trace.
				case 0x0000000000000401UL:
				case 0x1000000000000401UL:
				case 0x2000000000000401UL:

					// A user trace is two signed 8-byte values and one text offset, the same
					// layout as thread name below.
					Int64 userTraceParam1 = binReader.ReadInt64();
					Int64 userTraceParam2 = binReader.ReadInt64();
					encodedStrOffset = binReader.ReadUInt16();
					if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
						ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
					else
						localObj = "";
					string userTraceText = localObj as string;

					dataInfo = new M_TRACE_DATA_USER_TRACE(userTraceParam1, userTraceParam2, userTraceText);
					break;

				// Thread name.
				case 0x0000000000200001UL:
				case 0x1000000000200001UL:
				case 0x2000000000200001UL:

					// Thread name shares the user trace layout: two signed 8-byte values, then the
					// name offset.
					Int64 threadNameParam1 = binReader.ReadInt64();
					Int64 threadNameParam2 = binReader.ReadInt64();
					encodedStrOffset = binReader.ReadUInt16();
					if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
						ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
					else
						localObj = "";
					string threadName = localObj as string;

					dataInfo = new M_TRACE_DATA_THREAD_NAME(threadNameParam1, threadNameParam2, threadName);
					break;

				// Trace print.
				case 0x0000000000000400UL:
					// Trace print stores a single byte.
					dataInfo = new M_TRACE_DATA_TRACE_PRINT(binReader.ReadByte());
					break;

				// MIL Message.
				case 0x0000000000000801UL:
				{
					Int32 msgOpcode = binReader.ReadInt32();
					UInt32 msgType = binReader.ReadUInt32();
					// The message type is capped at 3. A stored 7 is treated as 3, and values 0 to
					// 3 pass through unchanged.
					if (msgType > 3)
						msgType = 3;
					UInt32 msgValue1 = binReader.ReadUInt32();
					UInt32 msgValue2 = binReader.ReadUInt32();
					UInt32 msgValue3 = binReader.ReadUInt32();
					UInt32 msgValue4 = binReader.ReadUInt32();
					string msgStr1 = "";
					string msgStr2 = "";
					string msgStr3 = "";
					string msgStr4 = "";

					// Four text offsets follow in order. Each is read even if an earlier one was
					// absent, and absent texts stay empty.
					encodedStrOffset = binReader.ReadUInt16();
					if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
					{
						ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
						msgStr1 = localObj as string;
					}
					encodedStrOffset = binReader.ReadUInt16();
					if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
					{
						ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
						msgStr2 = localObj as string;
					}
					encodedStrOffset = binReader.ReadUInt16();
					if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
					{
						ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
						msgStr3 = localObj as string;
					}
					encodedStrOffset = binReader.ReadUInt16();
					if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
					{
						ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
						msgStr4 = localObj as string;
					}

					// The opcode is converted only in compatibility version 0, and only when the
					// trace's major version differs from 0x1000; otherwise the stored opcode is
					// kept.
					if (MilVersion.GetCompatibilityVersion() == 0)
					{
						GET_TRACE_VERSIONS(traceHeader.TraceVersion, out long msgMajorVersion, out long msgMinorVersion);
						if (msgMajorVersion != 0x1000)
							msgOpcode = MilFunctions.ConvertOpcode(msgOpcode);
					}

					dataInfo = new M_TRACE_DATA_MESSAGE(msgType, msgStr1, msgStr2, msgStr3, msgStr4, msgOpcode, msgValue1, msgValue2, msgValue3, msgValue4);
					break;
				}

				// MIL fatal exit.
				case 0x0000000000002000UL:
				{
					// The fatal text goes through CleanStringEnd before it is stored, unlike the
					// popup and DA texts above.
					UInt64 fatalValue = binReader.ReadUInt64();
					string fatalText = "";
					encodedStrOffset = binReader.ReadUInt16();
					if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
					{
						ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
						fatalText = localObj as string;
					}
					dataInfo = new M_TRACE_DATA_MIL_FATAL_EXIT(fatalValue, CleanStringEnd(fatalText));
					break;
				}

				// GPF.
				case 0x0000000000008000UL:
				{
					// The GPF payload is opcode 4, value 4, exception code 4, flags 4, address 8
					// and parameter 8, so the call stack's 16-bit offset sits at byte 32.
					bool emptyCallStack = false;
					Int32 gpfOpcode = binReader.ReadInt32();
					UInt32 gpfValue = binReader.ReadUInt32();
					UInt32 exceptionCode = binReader.ReadUInt32();
					UInt32 exceptionFlags = binReader.ReadUInt32();
					UInt64 exceptionAddress = binReader.ReadUInt64();
					UInt64 exceptionParam = binReader.ReadUInt64();

					// Same opcode conversion rule as for messages.
					if (MilVersion.GetCompatibilityVersion() == 0)
					{
						GET_TRACE_VERSIONS(traceHeader.TraceVersion, out long gpfMajorVersion, out long gpfMinorVersion);
						if (gpfMajorVersion != 0x1000)
							gpfOpcode = MilFunctions.ConvertOpcode(gpfOpcode);
					}

					encodedStrOffset = binReader.ReadUInt16();
					if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
					{
						// Few legacy traces were written in 64 bits.
						if ((traceHeader.MilCompilationData & 0x00100000) != 0)
							ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(UInt64), out reference, out localObj, out emptyCallStack);
						else
						{
							// A 32-bit stack is widened into List<ulong>, and the empty flag is
							// recomputed from the copied list.
							ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(UInt32), out reference, out var gpfStackU32, out emptyCallStack);
							var gpfStack = new List<ulong>();
							localObj = gpfStack;
							foreach (UInt32 val in gpfStackU32 as List<UInt32>)
							{
								gpfStack.Add(val);
							}
							emptyCallStack = gpfStack.Count == 0;
						}
					}
					else
					{
						// With no stack offset, the record gets an empty list and the empty flag
						// is set.
						localObj = new List<UInt64>();
						reference = 0;
						emptyCallStack = true;
					}

					// This cast needs localObj to be a List<ulong>; the 32-bit and absent paths
					// build one explicitly.
					List<ulong> gpfCallStack = (List<ulong>)localObj;
					M_TRACE_DATA_EXCEPTION_RECORD gpfRecord = new M_TRACE_DATA_EXCEPTION_RECORD(exceptionCode, exceptionFlags, exceptionAddress, exceptionParam, gpfCallStack);
					dataInfo = new M_TRACE_DATA_GPF(gpfOpcode, gpfValue, gpfRecord);
					break;
				}

				// GPF in user hook.
				case 0x0000000000010000UL:
				{
					// A GPF in a user hook starts with two 8-byte values, followed by the same
					// exception fields and stack offset as a GPF.
					bool emptyHookCallStack = false;
					UInt64 hookValue1 = binReader.ReadUInt64();
					UInt64 hookValue2 = binReader.ReadUInt64();
					UInt32 hookExceptionCode = binReader.ReadUInt32();
					UInt32 hookExceptionFlags = binReader.ReadUInt32();
					UInt64 hookExceptionAddress = binReader.ReadUInt64();
					UInt64 hookExceptionParam = binReader.ReadUInt64();

					encodedStrOffset = binReader.ReadUInt16();
					if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
					{
						// Few legacy traces were written in 64 bits.
						if ((traceHeader.MilCompilationData & 0x00100000) != 0)
							ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(UInt64), out reference, out localObj, out emptyHookCallStack);
						else
						{
							ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(UInt32), out reference, out var hookStackU32, out emptyHookCallStack);
							var hookStack = new List<ulong>();
							localObj = hookStack;
							foreach (UInt32 val in hookStackU32 as List<UInt32>)
							{
								hookStack.Add(val);
							}
							emptyHookCallStack = hookStack.Count == 0;
						}
					}
					else
					{
						localObj = new List<UInt64>();
						reference = 0;
						emptyHookCallStack = true;
					}

					List<ulong> hookCallStack = (List<ulong>)localObj;
					M_TRACE_DATA_EXCEPTION_RECORD hookRecord = new M_TRACE_DATA_EXCEPTION_RECORD(hookExceptionCode, hookExceptionFlags, hookExceptionAddress, hookExceptionParam, hookCallStack);
					dataInfo = new M_TRACE_DATA_GPF_IN_USER_HOOK(hookValue1, hookValue2, hookRecord);
					break;
				}

				// MIL user tag info.
				case 0x0000000000008001UL:
				{
					// A user tag is an 8-byte signed value, a 4-byte info value, then a text
					// offset.
					Int64 userTagValue = binReader.ReadInt64();
					UInt32 userTagInfo = binReader.ReadUInt32();
					string userTagText = "";
					encodedStrOffset = binReader.ReadUInt16();
					if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
					{
						ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
						userTagText = localObj as string;
					}
					dataInfo = new M_TRACE_DATA_MIL_USER_TAG_INFO(userTagValue, userTagInfo, CleanStringEnd(userTagText));
					break;
				}

				// MIL parsing error.
				case 0x0000000000400001UL:
				{
					// A parsing error is two 8-byte values followed by two text offsets. The first
					// text comes first in the stored record.
					UInt64 parsingValue1 = binReader.ReadUInt64();
					UInt64 parsingValue2 = binReader.ReadUInt64();
					string parsingText1 = "";
					encodedStrOffset = binReader.ReadUInt16();
					if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
					{
						ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
						parsingText1 = localObj as string;
					}
					string parsingText2 = "";
					encodedStrOffset = binReader.ReadUInt16();
					if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
					{
						ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
						parsingText2 = localObj as string;
					}
					dataInfo = new M_TRACE_DATA_MIL_PARSING_ERROR(CleanStringEnd(parsingText1), parsingValue1, parsingValue2, CleanStringEnd(parsingText2));
					break;
				}

				// MIL SDCF error.
				case 0x0000000000800001UL:
				{
					// An SDCF error is one signed 8-byte value and two text offsets.
					Int64 sdcfValue = binReader.ReadInt64();
					string sdcfText1 = "";
					encodedStrOffset = binReader.ReadUInt16();
					if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
					{
						ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
						sdcfText1 = localObj as string;
					}
					string sdcfText2 = "";
					encodedStrOffset = binReader.ReadUInt16();
					if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
					{
						ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
						sdcfText2 = localObj as string;
					}
					dataInfo = new M_TRACE_DATA_MIL_SDCF_ERROR(CleanStringEnd(sdcfText1), sdcfValue, CleanStringEnd(sdcfText2));
					break;
				}

				// MIL warning.
				case 0x0000000004000001UL:
				{
					// A warning is one signed 8-byte value and one text offset.
					Int64 warningValue = binReader.ReadInt64();
					string warningText = "";
					encodedStrOffset = binReader.ReadUInt16();
					if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
					{
						ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
						warningText = localObj as string;
					}
					dataInfo = new M_TRACE_DATA_MIL_WARNING(warningValue, CleanStringEnd(warningText));
					break;
				}

				// Initial DLL.
				case 0x0000000000000200UL:
				{
					// Initial DLL has only two text offsets and no numeric fields.
					string initialDllText1 = "";
					encodedStrOffset = binReader.ReadUInt16();
					if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
					{
						ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
						initialDllText1 = localObj as string;
					}
					string initialDllText2 = "";
					encodedStrOffset = binReader.ReadUInt16();
					if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
					{
						ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
						initialDllText2 = localObj as string;
					}
					dataInfo = new M_TRACE_DATA_INITIAL_DLL(CleanStringEnd(initialDllText1), CleanStringEnd(initialDllText2));
					break;
				}

				// MIL load DLL start.
				case 0x0000000000002001UL:
				case 0x1000000000002001UL:
				{
					// The plain and start forms decode the same single text.
					string loadDllStartText = "";
					encodedStrOffset = binReader.ReadUInt16();
					if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
					{
						ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
						loadDllStartText = localObj as string;
					}
					dataInfo = new M_TRACE_DATA_MIL_LOAD_DLL_START(CleanStringEnd(loadDllStartText));
					break;
				}

				// MIL load DLL.
				case 0x2000000000002001UL:
				{
					// The end form of a DLL load carries two text offsets.
					string loadDllText1 = "";
					encodedStrOffset = binReader.ReadUInt16();
					if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
					{
						ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
						loadDllText1 = localObj as string;
					}
					string loadDllText2 = "";
					encodedStrOffset = binReader.ReadUInt16();
					if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
					{
						ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
						loadDllText2 = localObj as string;
					}
					dataInfo = new M_TRACE_DATA_MIL_LOAD_DLL(CleanStringEnd(loadDllText1), CleanStringEnd(loadDllText2));
					break;
				}

				// Error while writing the trace.
				case 0x0000000000020000UL:
					// No payload is read for this element.
					dataInfo = new M_TRACE_DATA_ERROR_WRITING_TRACE();
					break;

				// MIL object error message or function start.
				case 0x0000000002000001UL:
				case 0x1000000001000001UL:
				{
					// Object records begin with an embedded 8-byte trace type, wrapped in
					// TraceTypes, then a text offset.
					UInt64 objectTraceType = binReader.ReadUInt64();
					encodedStrOffset = binReader.ReadUInt16();
					if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
						ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
					else
						localObj = "";
					string objectText = localObj as string;

					// Both case labels share the decoding, and the key picks the record: 0x2000001
					// gives an error message, the start form gives a function start.
					if ((ulong)CommonData.TraceType.Category + CommonData.TraceType.ActionType == 0x2000001)
						dataInfo = new M_TRACE_OBJECT_MIL_ERROR_MESSAGE(new TraceTypes(objectTraceType), objectText);
					else
						dataInfo = new M_TRACE_OBJECT_MIL_FUNCTION_START(new TraceTypes(objectTraceType), objectText);
					break;
				}

				// MIL object function end.
				case 0x2000000001000001UL:
					// Function end carries only the embedded trace type.
					dataInfo = new M_TRACE_OBJECT_MIL_FUNCTION_END(new TraceTypes(binReader.ReadUInt64()));
					break;

				//Display update.
				case 0x0000000000001001UL:
				case 0x1000000000001001UL:
				case 0x2000000000001001UL:
					// A display update reads no payload in any of its three forms.
					dataInfo = new M_TRACE_DATA_DISPLAY_UPDATE();
					break;

				/////////////////////////////////////////////
				///IMIL_Info
				/////////////////////////////////////////////
				case 0x0000000000001003UL:
				case 0x1000000000001003UL:
				case 0x2000000000001003UL:

					// Only an element whose original category is 0x1003 carries this payload. An
					// element rewritten to this type by the module-3 fallback reads nothing, and
					// its record keeps the original type with zero and empty texts.
					if ((ulong)dummyTraceType.Category == 0x1003)
					{
						// The genuine payload is an embedded trace type (8), a value (8) and four
						// text offsets.
						UInt64 UserVal = binReader.ReadUInt64();
						UInt64 Val = binReader.ReadUInt64();
						String[] strs = new String[4];
						for (int s = 0; s < 4; s++)
						{
							encodedStrOffset = binReader.ReadUInt16();
							if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
								ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
							else
								localObj = "";
							strs[s] = localObj as string;
						}
						dataInfo = new M_TRACE_DATA_IMIL_INFO(new TraceTypes(UserVal), Val, strs[0], strs[1], strs[2], strs[3]);
					}
					else
					{
						dataInfo = new M_TRACE_DATA_IMIL_INFO(dummyTraceType, 0, "", "", "", "");
					}
					break;

				/////////////////////////////////////////////
				///DA_Info
				/////////////////////////////////////////////
				case 0x0000000000001002UL:
				case 0x1000000000001002UL:
				case 0x2000000000001002UL:

					// Same rule as IMIL_Info: only an original 0x1002 category is parsed, and a
					// module-2 rewrite keeps its original type with empty fields.
					if ((ulong)dummyTraceType.Category == 0x1002)
					{
						UInt64 UserVal = binReader.ReadUInt64();
						UInt64 Val = binReader.ReadUInt64();
						String[] strs = new String[4];
						for (int s = 0; s < 4; s++)
						{
							encodedStrOffset = binReader.ReadUInt16();
							if (encodedStrOffset != 0 && encodedStrOffset < txtMaxOffset)
								ReadAtOffset(binReader, baseOffset + (long)encodedStrOffset, baseOffset + CommonData.DataSize, typeof(string), out reference, out localObj, out temp);
							else
								localObj = "";
							strs[s] = localObj as string;
						}
						dataInfo = new M_TRACE_DATA_DA_INFO(new TraceTypes(UserVal), Val, strs[0], strs[1], strs[2], strs[3]);
					}
					else
					{
						dataInfo = new M_TRACE_DATA_DA_INFO(dummyTraceType, 0, "", "", "", "");
					}
					break;

				// Keys that no case matches land here. An M_TRACE_DATA_UNKNOWN set by the fallback
				// is kept. Anything else is replaced by one, and CommonData is rewritten the way
				// the unknown-module path does.
				default:
					// Unrecognized element (only in case a new element is added in a future release).
					// This is just here in case a new trace type is sent to us from the library.
					if (!(dataInfo is M_TRACE_DATA_UNKNOWN))
					{
						dataInfo = new M_TRACE_DATA_UNKNOWN(CommonData.TraceType);
						ulong ao = 0;
						if (IsAStart)
							ao = 0x1000000000001000;
						else if (IsAStop)
							ao = 0x2000000000001000;
						else
							ao = 0x1000;
						CommonData = new M_TRACE_COMMON_DATA(0xCAFEFADE, CommonData.TraceActivationBitArray, ao, CommonData.TimeStamp, CommonData.ThreadId, CommonData.Indentation, CommonData.StructVersion, CommonData.DataSize);
					}
					break;
			}

			// Seeking to baseOffset + DataSize leaves the stream at the next element however many
			// bytes a branch read. For example, an element at 1000 with DataSize 256 ends at 1256.
			// DataSize survives every CommonData rewrite, so this also holds for downgraded
			// elements.
			binReader.BaseStream.Seek(baseOffset + CommonData.DataSize, SeekOrigin.Begin);
		}
	}
}
