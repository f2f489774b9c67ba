/*
 * Builds binary trace files in memory with TraceWriter and reads them back through the profiler's
 * TraceElement. The tests check parsing, type mapping and text rendering, and that bad input is
 * refused. ReadAll first reads the header with a UTF-7 reader. It then makes a new reader with the
 * encoding the header declares and parses elements until the stream ends. TraceElement keeps the
 * parsed header in static state, so Dispose clears it after each test. The last test serializes a
 * session file with BinaryFormatter and reaches SessionManager's non-public types and members by
 * reflection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using milprofiler;
using Xunit;

namespace Tests.Profiler
{
    /// <summary>
    /// Writes trace files in the layout that the profiler's reader parses: the trace header, then
    /// elements of a 32-byte header and their data. Texts and lists lie after the fixed data of
    /// an element, at an offset counted from the element start: original pointer (8 bytes),
    /// count (4 bytes), items.
    /// </summary>
    public class TraceWriter
    {
        /// <summary>
        /// Everything written accumulates here; Save and Open copy its bytes, so the writer can
        /// keep adding elements afterwards.
        /// </summary>
        private readonly MemoryStream m_Stream = new MemoryStream();
        private readonly BinaryWriter m_Writer;

        /// <summary>
        /// The default version is one the reader accepts; the refusal test passes another one.
        /// </summary>
        public TraceWriter(uint version = 0x10000000, string processName = "inspect.exe")
        {
            m_Writer = new BinaryWriter(m_Stream);
            // BinaryWriter adds no padding, so the order and width of each field must match the
            // reader exactly.
            m_Writer.Write(version);
            m_Writer.Write((ushort)8);          // cores
            m_Writer.Write((ushort)4);          // physical cores
            m_Writer.Write(0x160000UL);         // Windows, UTF-8 texts, 64-bit
            m_Writer.Write(1700000000L);        // application creation time
            m_Writer.Write(12.5);               // time stamp
            m_Writer.Write(1e-6);               // resolution
            m_Writer.Write((byte)0);            // optional headers
            m_Writer.Write((byte)0);
            m_Writer.Write((ushort)0);
            m_Writer.Write(4242);               // process id
            WriteFixed(processName);
            WriteFixed(@"C:\tools\" + processName);
            WriteFixed("-run");
        }

        private void WriteFixed(string text)
        {
            // Each fixed text takes exactly 520 zero-filled bytes, so shorter text ends in zero
            // bytes, and text over 520 UTF-8 bytes makes CopyTo throw.
            byte[] field = new byte[520];
            Encoding.UTF8.GetBytes(text).CopyTo(field, 0);
            m_Writer.Write(field);
        }

        /// <summary>
        /// One element: fixed data, then the texts it points to (UInt16 offsets in the data are
        /// filled by the writer: pass the texts in the order of their offsets).
        /// </summary>
        public void Element(ulong type, double time, uint thread, byte depth, Action<BinaryWriter> data, params string[] texts)
        {
            // Holds the element's data without its 32-byte header, which is written separately at
            // the end.
            var body = new MemoryStream();
            var bw = new BinaryWriter(body);
            data(bw);
            // One UInt16 slot per text is reserved after the fixed data and filled in once the
            // text positions are known.
            long textOffsetsPosition = body.Length;
            foreach (string unused in texts)
                bw.Write((ushort)0);
            var textData = new List<byte[]>();
            // Offsets count from the element start, so the header is added. For example, 16 bytes
            // of data and two texts put the slots at bytes 16 to 19, so the first text starts at
            // 52, and "Grab" (8+4+4 bytes) puts the next one at 68.
            long offset = 32 + body.Length;
            var offsets = new List<ushort>();
            foreach (string text in texts)
            {
                // The cast to UInt16 wraps for elements past 65535 bytes.
                offsets.Add((ushort)offset);
                var item = new MemoryStream();
                var iw = new BinaryWriter(item);
                iw.Write(0UL);
                byte[] chars = Encoding.UTF8.GetBytes(text);
                iw.Write((uint)chars.Length);
                iw.Write(chars);
                textData.Add(item.ToArray());
                offset += item.Length;
            }
            // Seeks back to overwrite the reserved slots, then returns to the end to append the
            // texts.
            body.Position = textOffsetsPosition;
            foreach (ushort o in offsets)
                bw.Write(o);
            body.Position = body.Length;
            foreach (byte[] item in textData)
                bw.Write(item);

            m_Writer.Write(0xCAFEFADE);
            m_Writer.Write((byte)0);
            m_Writer.Write((byte)0);    // data right after the header
            m_Writer.Write((byte)0);
            m_Writer.Write((byte)0x7);  // activation bits
            m_Writer.Write(type);
            m_Writer.Write(time);
            m_Writer.Write(thread);
            m_Writer.Write(depth);
            m_Writer.Write((byte)0);    // structure version
            // The size field counts the 32-byte header plus the body.
            m_Writer.Write((ushort)(32 + body.Length));
            m_Writer.Write(body.ToArray());
        }

        /// <summary>
        /// A MIL function call (start or end) with 64-bit integer parameters.
        /// </summary>
        public void MilFunction(ulong action, double time, uint thread, int opcode, params long[] parameters)
        {
            // The given action bits are combined with 0x101 to form the element type, and depth is
            // always 0.
            Element(action | 0x101, time, thread, 0, w =>
            {
                w.Write(0UL);                       // time stamp offset
                w.Write(1100);                      // datagram version
                w.Write((byte)parameters.Length);   // parameters
                w.Write((byte)0);                   // registered
                w.Write((byte)0);                   // hidden
                w.Write((byte)0);
                w.Write(4242L);                     // system
                w.Write(opcode);
                w.Write(0);                         // status
                w.Write(0L);
                w.Write(0L);
                w.Write(0UL);                       // no module name
                w.Write(0UL);                       // no work function name
                w.Write(0UL);                       // no stack information
                foreach (long parameter in parameters)
                {
                    // Each parameter record takes 32 bytes: type code, a zero, size 8, the value
                    // and a reserved field.
                    w.Write(7u);                    // MIL_INT64
                    w.Write(0u);
                    w.Write(8L);
                    w.Write(parameter);
                    w.Write(0UL);                   // reserved
                }
            });
        }

        public void Save(string path)
        {
            File.WriteAllBytes(path, m_Stream.ToArray());
        }

        public Stream Open()
        {
            return new MemoryStream(m_Stream.ToArray());
        }
    }

    public class TraceReaderTests : IDisposable
    {
        private static ulong?[] AllTypes()
        {
            // Sixteen entries with every bit set mark all types as supported; a test narrows one
            // entry to exclude types.
            var types = new ulong?[16];
            for (int i = 0; i < 16; i++)
                types[i] = 0xFFFFFFFFFFFFFFFFUL;
            return types;
        }

        private static List<TraceElement> ReadAll(Stream stream, ulong?[] supported)
        {
            // The header has to be read before the trace's own encoding is known, so a second
            // reader replaces this one.
            var reader = new MyBinaryReader(stream, Encoding.UTF7);
            TraceElement.InitializeHeader(reader, supported);
            reader = new MyBinaryReader(stream, TraceElement.traceHeader.MilEncoding);
            var elements = new List<TraceElement>();
            // Each TraceElement constructor consumes one element; a malformed one throws out of
            // the loop.
            while (stream.Position < stream.Length)
                elements.Add(new TraceElement(reader));
            return elements;
        }

        public void Dispose()
        {
            // Without this, the static header from one test would remain for the next.
            TraceElement.ClearHeader();
        }

        /// <summary>
        /// The sample trace of the README: a DLL, a MIL call (its start and its end) and an error
        /// message. (The text of user traces and thread names reads the colors of their tags, a
        /// display type: it needs WPF.)
        /// </summary>
        public static TraceWriter SampleTrace()
        {
            var trace = new TraceWriter();
            // A DLL element with no fixed data, only its two texts.
            trace.Element(0x200, 12.5, 0x10, 0, w => { }, @"C:\mil\dll\mil.dll", "10.60.0001");
            // The start and end of the same call on thread 0x10 are 12.600250 - 12.600001 =
            // 0.000249 apart.
            trace.MilFunction(0x1000000000000000UL, 12.600001, 0x10, 0x0201, 1, 640, 480);
            trace.MilFunction(0x2000000000000000UL, 12.600250, 0x10, 0x0201, 1, 640, 480);
            // A message from another thread: opcode, a sub-message count of 1, then four values,
            // followed by four texts in offset order.
            trace.Element(0x801, 12.8, 0x11, 0, w =>
            {
                w.Write(0x0203);                    // opcode (MbufFree)
                w.Write(1u);                        // one sub-message
                w.Write(5u); w.Write(7u); w.Write(0u); w.Write(0u);
            }, "Invalid MIL ID", "id 99", "", "");
            return trace;
        }

        [Fact]
        public void ReadsTheElementsOfATraceIntoTheirTextTraceLines()
        {
            // Saved beside the test assembly, so the file stays after the run.
            string sample = Path.Combine(Path.GetDirectoryName(typeof(TraceReaderTests).Assembly.Location), "profiler-sample.bin");
            SampleTrace().Save(sample);

            List<TraceElement> elements;
            using (Stream stream = File.OpenRead(sample))
                elements = ReadAll(stream, AllTypes());

            string header = TraceElement.HeaderToString();
            Assert.Contains("inspect.exe", header);
            Assert.Contains("Windows 64-bit", header);
            // One element each for the DLL, the call start, the call end and the message.
            Assert.Equal(4, elements.Count);

            var dll = (TraceElement.M_TRACE_DATA_INITIAL_DLL)elements[0].dataInfo;
            Assert.Equal(@"C:\mil\dll\mil.dll", dll.DllPath);
            Assert.Equal("10.60.0001", dll.DllVersion);

            Assert.True(elements[1].IsAStart);
            Assert.Equal("MbufAlloc2d(1, 640, 480)", elements[1].FullString(true));
            Assert.True(elements[2].IsAStop);
            Assert.Equal(0x10u, elements[2].ThreadId);
            Assert.Equal(12.600250, elements[2].TraceId);
            // The end element keeps the parameter count but shows no values.
            Assert.Equal("MbufAlloc2d( , , )", elements[2].FullString(true));

            // The error codes 5 and 7 come from the sub-message data, and MbufFree from the
            // opcode.
            Assert.Equal("[M_TRACE_MIL_MESSAGE] \"Invalid MIL ID\" (Error code: 5) in MbufFree \"id 99\" (Error code: 7)", elements[3].FullString(true));
        }

        [Fact]
        public void ATraceOfAnotherVersionIsRefused()
        {
            var trace = new TraceWriter(version: 0x0F000000);
            var e = Assert.Throws<TraceElement.UnsupportedTraceVersionException>(() => ReadAll(trace.Open(), AllTypes()));
            // Both versions are printed as hex without the low 16 bits: 0x0F000000 gives "F00",
            // and the accepted 0x10000000 gives "1000".
            Assert.Equal("F00", e.Message);
            Assert.Equal("1000", e.ExpectedVersion);
        }

        [Fact]
        public void ATraceWhoseWritingFailedSaysSo()
        {
            // An 80-byte stream is written by hand instead of with TraceWriter, so its header is
            // not in the trace header layout.
            var stream = new MemoryStream();
            var w = new BinaryWriter(stream);
            w.Write(0xCAFEFADE);
            w.Write(0u);
            w.Write(0x20000UL);
            w.Write(new byte[64]);
            stream.Position = 0;
            Assert.Throws<TraceElement.ErrorWhileWritingTraceException>(() => ReadAll(stream, AllTypes()));
        }

        [Fact]
        public void AnElementOfAnUnknownModuleBecomesUnknownAndKeepsItsType()
        {
            var trace = new TraceWriter();
            // An element with one zeroed 8-byte field in a module the reader does not know.
            trace.Element(0x1000000000000105UL, 13.0, 1, 0, w => w.Write(0UL));
            var element = ReadAll(trace.Open(), AllTypes())[0];
            Assert.True(element.IsAStart);
            // The start bit is kept and the low part is replaced by 0x1000, while the text still
            // shows the original type in hex.
            Assert.Equal(0x1000000000001000UL, element.Type.Value);
            Assert.Equal("[M_TRACE_UNKNOWN] Unknown trace element (0x1000000000000105)", element.FullString(true));
        }

        [Fact]
        public void AnElementOfACategoryNotTracedBecomesAnInformation()
        {
            var supported = AllTypes();
            // Narrowing module entry 2 to 0x1002 leaves type 0x202 unsupported, so the element is
            // read as type 0x1002 with info data.
            supported[2] = 0x1002;
            var trace = new TraceWriter();
            trace.Element(0x1000000000000202UL, 13.0, 1, 0, w => { }, "Grab", "Camera");
            var element = ReadAll(trace.Open(), supported)[0];
            Assert.Equal(0x1000000000001002UL, element.Type.Value);
            Assert.IsType<TraceElement.M_TRACE_DATA_DA_INFO>(element.dataInfo);
        }

        [Fact]
        public void TheHiddenBitMarksTheElementAndIsNotPartOfItsType()
        {
            var trace = new TraceWriter();
            trace.Element(0x4000000000000401UL, 13.0, 1, 0, w => { w.Write(1L); w.Write(2L); }, "x");
            var element = ReadAll(trace.Open(), AllTypes())[0];
            Assert.True(element.IsHidden);
            Assert.True(element.IsInstant);
            // The top bit sets IsHidden and is removed from Type, leaving 0x401, which reads as
            // instant.
            Assert.Equal(0x401UL, element.Type.Value);
        }

        [Fact]
        public void ATextPastTheEndOfItsElementIsCorrupted()
        {
            var trace = new TraceWriter();
            // The body is 8+8+2 = 18 bytes, so the element ends at byte 50, and a text offset of
            // 200 lies past it.
            trace.Element(0x401, 13.0, 1, 0, w => { w.Write(1L); w.Write(2L); w.Write((ushort)200); });
            Assert.Throws<TraceElement.CorruptedTraceException>(() => ReadAll(trace.Open(), AllTypes()));
        }

        [Fact]
        public void AnObjectErrorMessageWithBracesIsPrintedAsItIs()
        {
            var trace = new TraceWriter();
            // The text is printed without being used as a format string, so braces and {0} stay
            // literal.
            trace.Element(0x2000001, 13.0, 1, 0, w => w.Write(0x1000001UL), "Value {0} out of range {");
            var element = ReadAll(trace.Open(), AllTypes())[0];
            Assert.Equal("Value {0} out of range {", element.FullString(false));
        }

        [Fact]
        public void AnObjectFunctionEndWithoutItsStartHasATitle()
        {
            var trace = new TraceWriter();
            // An end element with no start before it still gets a title from its type.
            trace.Element(0x2000000001000001UL, 13.0, 1, 0, w => w.Write(0x1000001UL));
            var element = ReadAll(trace.Open(), AllTypes())[0];
            Assert.True(element.IsAStop);
            Assert.Equal("M_TRACE_MIL_OBJECT_FUNCTION", element.Title);
            Assert.Equal("M_TRACE_MIL_OBJECT_FUNCTION", element.StatsTitle);
        }

        [Serializable]
        private class NotASession
        {
            /// <summary>
            /// Counts how many instances BinaryFormatter finished building, which lets the test
            /// tell whether one was ever made.
            /// </summary>
            public static int Made;

            [OnDeserialized]
            private void Loaded(StreamingContext context) { Made++; }
        }

        /// <summary>
        /// A session file holds the header and the session; one whose second object is of another
        /// type is refused before an object of that type is made.
        /// </summary>
        [Fact]
        public void ASessionFileOfAnotherTypeIsRefusedBeforeItIsMade()
        {
            Assembly profiler = typeof(TraceElement).Assembly;
            // The header type is nested and non-public, so it is created and its MajorVersion set
            // by reflection.
            object header = Activator.CreateInstance(profiler.GetType("milprofiler.SessionManager+ProfilerSessionHeader"));
            header.GetType().GetField("MajorVersion").SetValue(header, 4096);
            var file = new MemoryStream();
            new BinaryFormatter().Serialize(file, header);
            new BinaryFormatter().Serialize(file, new NotASession());
            file.Position = 0;

            Type managerType = profiler.GetType("milprofiler.SessionManager");
            // The true argument lets Activator use a non-public constructor.
            object manager = Activator.CreateInstance(managerType, true);
            NotASession.Made = 0;
            Assert.False((bool)managerType.GetMethod("LoadSession", new[] { typeof(Stream) }).Invoke(manager, new object[] { file }));
            // A count of 0 shows LoadSession refused the second object before one was
            // deserialized.
            Assert.Equal(0, NotASession.Made);
        }
    }
}
