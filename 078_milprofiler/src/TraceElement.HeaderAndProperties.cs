/*
 * Reads the binary header at the start of a trace stream into shared static state, formats that
 * header for display, and gives each trace event the derived properties that timeline and
 * statistics views bind to. The static side has a fixed order: InitializeHeader refuses to run
 * while a header is loaded, so ClearHeader must run between traces. Each instance reads its type
 * and timestamp from CommonData. For start and stop events it also consults the paired event
 * OtherEnd, so timing, titles and the highlight, filter and selection flags stay consistent across
 * both halves of a section.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Documents;
using Matrox.MilTraceManager.Datagram;
using System.Windows;
using System.IO;
using milprofiler.Properties;
using System.Diagnostics;

namespace milprofiler
{
    public partial class TraceElement : IComparable<TraceElement>, IEquatable<TraceElement>
    {
        #region Methods
        #region Static
        // Internal ID navigator
        internal static void InitializeIdNavigator(IdLifeNavigator IdNavigator)
        {
            // Stored in static state shared by every element; ClearHeader sets it back to null.
            s_IdNavigator = IdNavigator;
        }

        /// <summary>
        /// Parses the header from the reader's current position and stores it in traceHeader. The
        /// returned flag never changes from true, so rejections reach the caller as exceptions
        /// rather than a false result. The reader ends just past the fields read, or at header
        /// start plus OptionnalPtrOffset when that offset is nonzero, ready for event reading.
        /// </summary>
        public static bool InitializeHeader(BinaryReader binReader, Nullable<ulong>[] SupportedTraceTypes)
        {
            bool bIsValid = true;
            m_SupportedTraceTypes = SupportedTraceTypes;

            // A second header cannot be loaded over the first; ClearHeader must run after the
            // previous trace is closed.
            if (TraceElement.traceHeader != null)
            {
                throw new TraceElement.DefaultTraceException("You must close all traces before initializing a new one");
            }

            // Remembered so that OptionnalPtrOffset, which counts from the start of the header
            // including the magic key, can be applied with an absolute seek.
            long currentReaderPos = binReader.BaseStream.Position;

            // The first 32-bit value carries the format version: its upper 16 bits are the major
            // version and its lower 16 bits the minor, as split by GET_TRACE_VERSIONS.
            UInt32 dwMagicKey = binReader.ReadUInt32();

            long dwVersion, dwMinorVersion;
            TraceElement.GET_TRACE_VERSIONS(dwMagicKey, out dwVersion, out dwMinorVersion);
            // Only major version 0x1000 with minor 0 is accepted. For example, a key of 0x10000000
            // passes. A key of 0x10000001 passes this test but is rejected below for its minor
            // version 1.
            if (dwVersion != 0x1000 && 0x1000 != dwVersion)
            {
                // Inside the rejection path, one specific key value gets a closer look: the next
                // 32 bits are skipped and, if the following 64-bit value matches, a dedicated
                // writing-error exception replaces the generic version error; anything else falls
                // through to the unsupported-version exception.
                if (dwMagicKey == 0xCAFEFADE)
                {
                    binReader.ReadUInt32();
                    if (binReader.ReadUInt64() == 0x20000)
                        throw new ErrorWhileWritingTraceException(Resources.ErrorMessage_ErrorWhileWritingTheTrace);
                }

                throw new UnsupportedTraceVersionException(dwVersion.ToString("X"), 0x1000.ToString("X"));
            }
            if (dwMinorVersion > 0)
            {
                throw new UnsupportedTraceVersionException(dwMinorVersion.ToString("X"), 0.ToString("X"));
            }
            // Fixed layout from here: two 16-bit core counts, 64-bit build flags, a 64-bit
            // creation time and two doubles. Then come a byte count of optional headers, a padding
            // byte, a 16-bit offset, a 32-bit process id and three 520-byte text fields, all
            // little-endian as BinaryReader reads them.
            UInt16 nNbOfCore = binReader.ReadUInt16();
            UInt16 nNbOfPhyCore = binReader.ReadUInt16();
            UInt64 MilCompilationData = binReader.ReadUInt64();
            // Build-flag bits pick the text encodings, tested in order. Bits 0x8000 and 0x40000
            // together give UTF-16 data with ASCII paths. Otherwise bit 0x20000 gives UTF-8 for
            // both. Otherwise, with bit 0x8000 clear, data is UTF-8 and paths ASCII. Only bit
            // 0x8000 set without 0x40000 or 0x20000 keeps the platform default encoding for data.
            Encoding dataEncoding = Encoding.Default;
            Encoding pathEncoding = Encoding.ASCII;
            if ((MilCompilationData & 0x0008000) != 0 && (MilCompilationData & 0x0040000) != 0)
            {
                // The parameterless UnicodeEncoding constructor gives little-endian UTF-16, so
                // each 520-byte field holds up to 260 characters.
                dataEncoding = new System.Text.UnicodeEncoding();
            }
            else if ((MilCompilationData & 0x0020000) != 0)
            {
                dataEncoding = Encoding.UTF8; // UTF8 is compatible with unicode so this should not impact trace on other platform
                pathEncoding = Encoding.UTF8;
            }
            else if ((MilCompilationData & 0x0008000) == 0)
            {
                dataEncoding = Encoding.UTF8; // The process information cannot be read in ASCII since characters can be > 127
            }
            Int64 nApplicationCreationTime = binReader.ReadInt64();
            double timeStamp = binReader.ReadDouble();
            double timeStampReslolution = binReader.ReadDouble();
            byte nbOfOptionnalHeader = binReader.ReadByte();
            // The padding byte must still be consumed so the offset and process id that follow are
            // read from their own positions.
            binReader.ReadByte(); //bPadding0
            UInt16 OptionnalPtrOffset = binReader.ReadUInt16();
            int processID = binReader.ReadInt32();
            // Each string field is a fixed 520 bytes whatever the encoding, so the reader always
            // advances exactly 1560 bytes over the three fields even when the text is short.
            string sProcName = dataEncoding.GetString(binReader.ReadBytes(520));
            sProcName = CleanStringEnd(sProcName);
            string sProcPath = dataEncoding.GetString(binReader.ReadBytes(520));
            sProcPath = CleanStringEnd(sProcPath);
            string sProcArgs = dataEncoding.GetString(binReader.ReadBytes(520));
            sProcArgs = CleanStringEnd(sProcArgs);
            // These stay null when the trace has no optional header; HeaderToString then omits the
            // process creation time and tracer type rows.
            Nullable<Int64> processCreationTime = null;
            Nullable<UInt32> processPid = null;
            Nullable<Byte> typeOfTrace = null;


            // Only the first optional header is parsed: an Int64, a UInt32 and a byte, 13 bytes in
            // all. Any further optional headers are not read here; only the seek below moves past
            // them.
            if (nbOfOptionnalHeader >= 1)
            {
                processCreationTime = binReader.ReadInt64();
                processPid = binReader.ReadUInt32();
                typeOfTrace = binReader.ReadByte();
            }

            //If only one byte was read for example we could move the reader to the begining of the next header
            if (OptionnalPtrOffset > 0)
            {
                // Absolute seek from the recorded header start, so the reader lands at the same
                // place whatever was read above; with an offset of 0 the reader stays where the
                // last read left it.
                binReader.BaseStream.Seek(currentReaderPos + OptionnalPtrOffset, SeekOrigin.Begin);
            }

            // The header is published only after every read has succeeded, so an exception above
            // leaves traceHeader null and a later InitializeHeader call can still run.
            TraceElement.traceHeader = new M_TRACE_DATA_HEADER(dwMagicKey, nNbOfCore, nNbOfPhyCore, MilCompilationData, nApplicationCreationTime, timeStamp, timeStampReslolution, nbOfOptionnalHeader, processID, sProcName, sProcPath, sProcArgs, processCreationTime, processPid, typeOfTrace, dataEncoding, pathEncoding);
            return bIsValid;
        }

        /// <summary>
        /// After this runs, InitializeHeader accepts a new trace, while EnvironmentInformation and
        /// HeaderToString return null until then.
        /// </summary>
        public static void ClearHeader()
        {
            TraceElement.traceHeader = null;

            m_SupportedTraceTypes = null;
            M_TRACE_DATA_USER_TRACE.ClearTagHelper();
            s_IdNavigator = null;
        }

        /// <summary>
        /// Returns null when no header is loaded. Operating-system bits are checked in the order
        /// 0x40000, 0x20000, 0x010000, and the first set bit wins; bit 0x100000 then picks the word
        /// size. For example, flags 0x140000 give the Windows text followed by " 64-bit". Flags
        /// with none of the OS bits give just " 32-bit" or " 64-bit", with a leading space.
        /// </summary>
        public static string EnvironmentInformation()
        {
            if (TraceElement.traceHeader == null)
                return null;
            string info = "";
            if ((TraceElement.traceHeader.MilCompilationData & 0x040000) != 0)
                info = Resources.Windows_Info_Environment_Windows;
            else if ((TraceElement.traceHeader.MilCompilationData & 0x020000) != 0)
                info = Resources.Windows_Info_Environment_Linux;
            else if ((TraceElement.traceHeader.MilCompilationData & 0x010000) != 0)
                info = Resources.Windows_Info_Environment_WinCE;

            if ((TraceElement.traceHeader.MilCompilationData & 0x100000) != 0)
                info += " 64-bit";
            else
                info += " 32-bit";

            return info;
        }

        public static string HeaderToString()
        {
            if (TraceElement.traceHeader == null)
                return null;

            // Sorting the label lengths in descending order and taking the first yields the length
            // of the longest label.
            int colWidth = new String[] { Resources.Window_Info_AppCreationTime, Resources.Window_Info_ProcessCreationTime,
                                          Resources.Window_Info_NbPhysCore, Resources.Window_Info_TimeStamp, Resources.Window_Info_TimeResolution,
                                          Resources.Window_Info_NbCore, Resources.Window_Info_ProcessID, Resources.Window_Info_ProcessName,
                                          Resources.Window_Info_ExecPath, Resources.Window_Info_ExecArgs, Resources.Window_Info_Environment, Resources.Window_Info_TracerType}
                            .OrderByDescending(s => s.Length).Select(s => s.Length).Take(1).First();

            // Builds a composite format such as "{0, -21}: {1}" when the longest label has 20
            // characters. The negative width left-aligns every label in a column one wider than
            // the longest, so the colons line up.
            string header = "{0, -" + (colWidth + 1).ToString() + "}: {1}";

            // create output to write in listview
            StringBuilder buffer = new StringBuilder();

            // Creation times are seconds since 1970-01-01. The DateTime built here has unspecified
            // kind, which ToLocalTime treats as UTC before converting to the machine's local zone.
            buffer.AppendLine(string.Format(header, Resources.Window_Info_AppCreationTime, new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(TraceElement.traceHeader.ApplicationCreationTime).ToLocalTime()));
            // Optional rows appear only when the optional header supplied their values.
            if (traceHeader.ProcessCreationTime != null)
                buffer.AppendLine(string.Format(header, Resources.Window_Info_ProcessCreationTime, new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds((double)traceHeader.ProcessCreationTime).ToLocalTime()));
            buffer.AppendLine(string.Format(header, Resources.Window_Info_TimeStamp, MathHelper.TimeStampToString(TraceElement.traceHeader.TimeStamp)));
            buffer.AppendLine(string.Format(header, Resources.Window_Info_TimeResolution, MathHelper.TimeStampToString(TraceElement.traceHeader.TimeStampResolution, true, false, 6)));
            buffer.AppendLine(string.Format(header, Resources.Window_Info_NbCore, TraceElement.traceHeader.NbOfCore));
            buffer.AppendLine(string.Format(header, Resources.Window_Info_NbPhysCore, TraceElement.traceHeader.NbOfPhysCore));
            buffer.AppendLine(string.Format(header, Resources.Window_Info_ProcessID, TraceElement.traceHeader.ProcessID));
            buffer.AppendLine(string.Format(header, Resources.Window_Info_ProcessName, TraceElement.traceHeader.ProcessName));
            buffer.AppendLine(string.Format(header, Resources.Window_Info_ExecPath, TraceElement.traceHeader.ProcessPath));
            buffer.AppendLine(string.Format(header, Resources.Window_Info_ExecArgs, TraceElement.traceHeader.ProcessArgs));
            // Reuses EnvironmentInformation, which cannot return null here because the header was
            // checked at the start.
            buffer.AppendLine(string.Format(header, Resources.Window_Info_Environment, TraceElement.EnvironmentInformation()));
            if (traceHeader.TypeOfTracer != null)
                buffer.AppendLine(string.Format(header, Resources.Window_Info_TracerType, traceHeader.TypeOfTracer.ToString()));


            return buffer.ToString();
        }
        #endregion

        #region Instance

        [System.Reflection.Obfuscation(Exclude = true)]
        public bool IsInstant
        {
            // An unknown action type marks an instant event, one with no start or stop half;
            // Length returns 0 for it.
            get { return CommonData.TraceType.ActionType == M_TRACE_ACTION_TYPE.M_TRACE_ACTION_UNKNOWN; }
        }

        [System.Reflection.Obfuscation(Exclude = true)]
        public bool IsAStart
        {
            get { return CommonData.TraceType.ActionType == M_TRACE_ACTION_TYPE.M_TRACE_ACTION_START; }
        }

        [System.Reflection.Obfuscation(Exclude = true)]
        public bool IsAStop
        {
            get { return CommonData.TraceType.ActionType == M_TRACE_ACTION_TYPE.M_TRACE_ACTION_STOP; }
        }

        [System.Reflection.Obfuscation(Exclude = true)]
        public double StartTime
        {
            // TraceId is the event timestamp, so a stop reports its paired start's timestamp and
            // an unpaired stop falls back to its own; EndTime mirrors this for starts. For
            // example, a start at 10.0 paired with a stop at 12.5 gives StartTime 10.0 and EndTime
            // 12.5 from either half.
            get
            {
                if (IsAStop)
                    return OtherEnd != null ? OtherEnd.TraceId : TraceId;
                else
                    return TraceId;
            }
        }

        [System.Reflection.Obfuscation(Exclude = true)]
        public double EndTime
        {
            get
            {
                if (IsAStart)
                    return OtherEnd != null ? OtherEnd.TraceId : TraceId;
                else
                    return TraceId;
            }
        }

        /// <summary>
        /// Write-only. A positive value makes Length return it in place of EndTime minus StartTime,
        /// while zero or a negative value is ignored.
        /// </summary>
        public double IncompleteLength
        {
            set { m_IncompleteLength = value; }
        }

        [System.Reflection.Obfuscation(Exclude = true)]
        public double Length
        {
            // Evaluated in order: instants are 0, then a positive incomplete length wins, and
            // otherwise the span between the paired timestamps is used. An unpaired half without
            // an incomplete length has equal StartTime and EndTime, so its length is 0. The 10.0
            // and 12.5 pair above yields 2.5.
            get
            {
                if (IsInstant)
                    return 0;

                if (m_IncompleteLength > 0)
                    return m_IncompleteLength;

                return EndTime - StartTime;
            }
        }

        [System.Reflection.Obfuscation(Exclude = true)]
        public bool IsHidden
        {
            get { return this.CommonData.IsHidden; }
        }

        [System.Reflection.Obfuscation(Exclude = true)]
        public bool IsHighlighted
        {
            get { return m_IsHighlighted; }
            // Writes the partner's backing field rather than its property, so the change reaches
            // exactly one other element and does not re-enter the partner's setter; the filter and
            // selection setters below work the same way.
            set { m_IsHighlighted = value; if (OtherEnd != null) OtherEnd.m_IsHighlighted = value; }
        }

        [System.Reflection.Obfuscation(Exclude = true)]
        public bool IsFiltered
        {
            get { return m_IsFiltered; }
            set { m_IsFiltered = value; if (OtherEnd != null) OtherEnd.m_IsFiltered = value; }
        }
        [System.Reflection.Obfuscation(Exclude = true)]
        public bool IsSelected
        {
            get { return m_IsSelected; }
            set { m_IsSelected = value; if (OtherEnd != null) OtherEnd.m_IsSelected = value; }
        }


        /// <summary>
        /// Type of the trace
        /// </summary>
        [System.Reflection.Obfuscation(Exclude = true)]
        public TraceTypes Type
        {
            get { return CommonData.TraceType; }
        }

        /// <summary>
        /// Bold data about the trace for the timeline
        /// </summary>
        [System.Reflection.Obfuscation(Exclude = true)]
        public System.Windows.Documents.Span TraceData
        {
            get { return CreatePrettyString(false); }
        }

        [System.Reflection.Obfuscation(Exclude = true)]
        public System.Windows.Documents.Span TraceDataSmall
        {
            get { return CreatePrettyString(true); }
        }

        [System.Reflection.Obfuscation(Exclude = true)]
        public string EndTitle
        {
            // Differs from Title only for user sections. A stop shows its own message and value,
            // so a stop with message "Grab" and value 3 yields "Grab (3)". A start shows its
            // partner's message and value when that message is not blank, and otherwise falls back
            // to Title.
            get
            {
                if (CommonData.TraceType.Category == M_TRACE_TYPE.M_TRACE_USER_SECTION)
                {
                    //Special case for user trace, we want to display the complete trace in the timeline.
                    if (IsAStop)
                    {
                        return ((M_TRACE_DATA_USER_TRACE)dataInfo).TraceMessage + " (" + ((M_TRACE_DATA_USER_TRACE)dataInfo).TraceValue + ")";
                    }
                    else
                    {
                        //Search for the end value
                        if (OtherEnd != null)
                        {
                            if (!String.IsNullOrWhiteSpace(((M_TRACE_DATA_USER_TRACE)OtherEnd.dataInfo).TraceMessage))
                                return ((M_TRACE_DATA_USER_TRACE)OtherEnd.dataInfo).TraceMessage + " (" + ((M_TRACE_DATA_USER_TRACE)OtherEnd.dataInfo).TraceValue + ")";
                            else
                                return Title;
                        }
                        else
                            return Title;
                    }
                }
                else
                {
                    return Title;
                }
            }
        }

        [System.Reflection.Obfuscation(Exclude = true)]
        public string Title
        {
            // Chooses the text by category, reading the category-specific payload in dataInfo
            // through a cast or an As accessor. For section categories, the descriptive fields sit
            // on the start event, so non-start halves borrow them from OtherEnd. Every branch that
            // borrows has fixed fallback text when no partner or partner payload exists.
            get
            {
                // Special items get an empty title before any category is examined.
                if (SpecialItem)
                    return string.Empty;

                if (CommonData.TraceType.Category == M_TRACE_TYPE.M_TRACE_MIL_FUNCTION)
                {
                    return ((M_TRACE_DATA_MIL_FUNCTION)dataInfo).Datagram.FunctionName;
                }
                else if (CommonData.TraceType.Category == M_TRACE_TYPE.M_TRACE_MIL_OBJECT_FUNCTION)
                {
                    // A non-start object-function event takes the title of its paired event when
                    // one exists, and falls back to the category name otherwise.
                    if (!IsAStart)
                        return OtherEnd != null ? OtherEnd.Title : CommonData.TraceType.Category.ToString();
                    else
                        return ((M_TRACE_OBJECT_MIL_FUNCTION_START)this.dataInfo).FunctionName;
                }
                else if (CommonData.TraceType.Category == M_TRACE_TYPE.M_TRACE_MIL_OBJECT_ERROR_MESSAGE)
                {
                    return ((M_TRACE_OBJECT_MIL_ERROR_MESSAGE)this.dataInfo).ErrorMessage;
                }
                else if (CommonData.TraceType.Category == M_TRACE_TYPE.M_TRACE_MIL_LOAD_DLL_SECTION)
                {
                    return ((M_TRACE_DATA_MIL_LOAD_DLL_START)this.dataInfo).DllPath;
                }
                else if (CommonData.TraceType.Category == M_TRACE_TYPE.M_TRACE_COMMENT_ENTRY)
                {
                    return CommonData.TraceType.Category.ToString();
                }
                else if (CommonData.TraceType.Category == M_TRACE_TYPE.M_TRACE_APP_PHASE_MARK)
                {
                    return CommonData.TraceType.Category.ToString();
                }
                else if (CommonData.TraceType.Category == M_TRACE_TYPE.M_TRACE_USER_SECTION)
                {
                    //Special case for user trace, we want to display the complete trace in the timeline.
                    if (((M_TRACE_DATA_USER_TRACE)dataInfo).TraceMessage != "")
                    {
                        // A stop shows its partner's message when both halves carry one; otherwise
                        // an element with its own message shows that. For example, a start "Load"
                        // with value 1 paired with a stop "Done" with value 2 gives "Load (1)" on
                        // the start and "Done (2)" on the stop.
                        if (IsAStop && OtherEnd != null && ((M_TRACE_DATA_USER_TRACE)OtherEnd.dataInfo).TraceMessage != "")
                            return ((M_TRACE_DATA_USER_TRACE)OtherEnd.dataInfo).TraceMessage + " (" + ((M_TRACE_DATA_USER_TRACE)OtherEnd.dataInfo).TraceValue + ")";
                        else
                            return ((M_TRACE_DATA_USER_TRACE)dataInfo).TraceMessage + " (" + ((M_TRACE_DATA_USER_TRACE)dataInfo).TraceValue + ")";
                    }
                    else
                    {
                        // With no message of its own, an element borrows its partner's message and
                        // value when present, or else shows the localized user-section label.
                        if (OtherEnd != null && ((M_TRACE_DATA_USER_TRACE)OtherEnd.dataInfo).TraceMessage != "")
                            return ((M_TRACE_DATA_USER_TRACE)OtherEnd.dataInfo).TraceMessage + " (" + ((M_TRACE_DATA_USER_TRACE)OtherEnd.dataInfo).TraceValue + ")";
                        else
                            return Resources.TraceElement_TraceType_UserTraceSection;
                    }
                }
                else if (CommonData.TraceType.Category == M_TRACE_TYPE.M_TRACE_USER_THREAD_NAME)
                {
                    //Special case for user trace, we want to display the complete trace in the timeline.
                    if (((M_TRACE_DATA_THREAD_NAME)dataInfo).TraceMessage != "")
                    {
                        // Thread-name entries follow the same rules as user sections, using the
                        // thread-name payload and label.
                        if (IsAStop && OtherEnd != null && ((M_TRACE_DATA_THREAD_NAME)OtherEnd.dataInfo).TraceMessage != "")
                            return ((M_TRACE_DATA_THREAD_NAME)OtherEnd.dataInfo).TraceMessage + " (" + ((M_TRACE_DATA_THREAD_NAME)OtherEnd.dataInfo).TraceValue + ")";
                        else
                            return ((M_TRACE_DATA_THREAD_NAME)dataInfo).TraceMessage + " (" + ((M_TRACE_DATA_THREAD_NAME)dataInfo).TraceValue + ")";
                    }
                    else
                    {
                        if (OtherEnd != null && ((M_TRACE_DATA_THREAD_NAME)OtherEnd.dataInfo).TraceMessage != "")
                            return ((M_TRACE_DATA_THREAD_NAME)OtherEnd.dataInfo).TraceMessage + " (" + ((M_TRACE_DATA_THREAD_NAME)OtherEnd.dataInfo).TraceValue + ")";
                        else
                            return Resources.TraceElement_TraceType_ThreadNameSection;
                    }
                }
                else if (CommonData.TraceType.Category == M_TRACE_TYPE.M_TRACE_DA_APPLICATION ||
                        CommonData.TraceType.Category == M_TRACE_TYPE.M_TRACE_DA_TEST ||
                        CommonData.TraceType.Category == M_TRACE_TYPE.M_TRACE_DA_VALIDATION ||
                        CommonData.TraceType.Category == M_TRACE_TYPE.M_TRACE_DA_ACQUISITION ||
                        CommonData.TraceType.Category == M_TRACE_TYPE.M_TRACE_DA_ANALYSIS ||
                        CommonData.TraceType.Category == M_TRACE_TYPE.M_TRACE_DA_UTILITY ||
                        CommonData.TraceType.Category == M_TRACE_TYPE.M_TRACE_DA_CONTROL ||
                        CommonData.TraceType.Category == M_TRACE_TYPE.M_TRACE_DA_STATEENGINE ||
                        CommonData.TraceType.Category == M_TRACE_TYPE.M_TRACE_DA_SYSTEM ||
                        CommonData.TraceType.Category == M_TRACE_TYPE.M_TRACE_DA_DATAFLOW)
                {
                    // These categories prefix the enum member name. For example, a start in
                    // M_TRACE_DA_TEST with message "Init" gives "M_TRACE_DA_TEST: Init". A
                    // non-start uses its partner's message when the partner's payload exists, and
                    // otherwise gets the bare name.
                    if (IsAStart)
                        return CommonData.TraceType.Category.ToString() + ": " + dataInfo.AsiMILDefaultStart.Message;
                    else if (OtherEnd != null && OtherEnd.dataInfo.AsiMILDefaultStart != null)
                        return CommonData.TraceType.Category.ToString() + ": " + OtherEnd.dataInfo.AsiMILDefaultStart.Message;
                    else
                        return CommonData.TraceType.Category.ToString();
                }
                else if (CommonData.TraceType.Category == M_TRACE_TYPE.M_TRACE_DA_LOOP)
                {
                    // Loop titles combine the name and loop count, so name "Main" with count 4
                    // gives "Main (#4)". Without a usable partner, the element's own ToString is
                    // used.
                    if (IsAStart)
                        return dataInfo.AsDALoopStart.Name + " (#" + dataInfo.AsDALoopStart.LoopCount + ")";
                    else if (OtherEnd != null && OtherEnd.dataInfo.AsDALoopStart != null)
                        return OtherEnd.dataInfo.AsDALoopStart.Name + " (#" + OtherEnd.dataInfo.AsDALoopStart.LoopCount + ")";
                    else
                        return this.ToString();
                }
                else if (CommonData.TraceType.Category == M_TRACE_TYPE.M_TRACE_DA_STEP)
                {
                    string stepTitle;
                    // The title is the Type, then ": Name" when a name exists. "If" and
                    // "SwitchStep" steps also append the stop's AdditionalInfo in parentheses when
                    // it is non-empty; for example, Type "If", Name "Check" and AdditionalInfo
                    // "true" give "If: Check (true)". The start reads AdditionalInfo from its
                    // partner and the stop from itself, so both halves get the same title.
                    if (IsAStart)
                    {
                        stepTitle = dataInfo.AsDAStepStart.Type;
                        if (dataInfo.AsDAStepStart.Name != "")
                            stepTitle += ": " + dataInfo.AsDAStepStart.Name;
                        if (dataInfo.AsDAStepStart.Type == "If" && OtherEnd != null && OtherEnd.dataInfo.AsDAStepEnd != null && OtherEnd.dataInfo.AsDAStepEnd.AdditionalInfo != "")
                            stepTitle += " (" + OtherEnd.dataInfo.AsDAStepEnd.AdditionalInfo + ")";
                        else if (dataInfo.AsDAStepStart.Type == "SwitchStep" && OtherEnd != null && OtherEnd.dataInfo.AsDAStepEnd != null && OtherEnd.dataInfo.AsDAStepEnd.AdditionalInfo != "")
                            stepTitle += " (" + OtherEnd.dataInfo.AsDAStepEnd.AdditionalInfo + ")";
                    }
                    else if (OtherEnd != null && OtherEnd.dataInfo.AsDAStepStart != null)
                    {
                        stepTitle = OtherEnd.dataInfo.AsDAStepStart.Type;
                        if (OtherEnd.dataInfo.AsDAStepStart.Name != "")
                            stepTitle += ": " + OtherEnd.dataInfo.AsDAStepStart.Name;
                        if (OtherEnd.dataInfo.AsDAStepStart.Type == "If" && dataInfo.AsDAStepEnd.AdditionalInfo != "")
                            stepTitle += " (" + dataInfo.AsDAStepEnd.AdditionalInfo + ")";
                        else if (OtherEnd.dataInfo.AsDAStepStart.Type == "SwitchStep" && dataInfo.AsDAStepEnd.AdditionalInfo != "")
                            stepTitle += " (" + dataInfo.AsDAStepEnd.AdditionalInfo + ")";
                    }
                    else
                    {
                        // Reached by a non-start whose partner is missing or has no step-start
                        // payload.
                        stepTitle = this.ToString();
                    }

                    return stepTitle;
                }
                else if (CommonData.TraceType.Category == M_TRACE_TYPE.M_TRACE_DA_FILMSTRIP)
                {
                    // Filmstrip, flowchart and publish titles begin with the category name and a
                    // space, so when no details are found the result keeps that trailing space.
                    string filmstripTitle = CommonData.TraceType.Category.ToString() + " ";
                    if (IsAStart)
                        filmstripTitle += dataInfo.AsDAFilmstripStart.Type;
                    else if (OtherEnd != null && OtherEnd.dataInfo.AsDAFilmstripStart != null)
                        filmstripTitle += OtherEnd.dataInfo.AsDAFilmstripStart.Type;
                    return filmstripTitle;
                }
                else if (CommonData.TraceType.Category == M_TRACE_TYPE.M_TRACE_DA_FLOWCHART)
                {
                    string flowchartTitle = CommonData.TraceType.Category.ToString() + " ";
                    if (IsAStart)
                        flowchartTitle += dataInfo.AsDAFlowchartStart.Type + ": " + dataInfo.AsDAFlowchartStart.Name;
                    else if (OtherEnd != null && OtherEnd.dataInfo.AsDAFlowchartStart != null)
                        flowchartTitle += OtherEnd.dataInfo.AsDAFlowchartStart.Type + ": " + OtherEnd.dataInfo.AsDAFlowchartStart.Name;
                    return flowchartTitle;
                }
                else if (CommonData.TraceType.Category == M_TRACE_TYPE.M_TRACE_DA_GENERAL)
                {
                    string generalTitle = "";
                    // General entries may be instants, so an instant reads its own message just
                    // like a start; a non-start without a usable partner gets an empty title.
                    if (IsAStart || IsInstant)
                        generalTitle += dataInfo.AsDAGeneral.Message;
                    else if (OtherEnd != null && OtherEnd.dataInfo.AsDAGeneral != null)
                        generalTitle += OtherEnd.dataInfo.AsDAGeneral.Message;

                    return generalTitle;
                }
                else if (CommonData.TraceType.Category == M_TRACE_TYPE.M_TRACE_DA_ERROR)
                {
                    // Errors always read their own payload and never consult a partner.
                    return Resources.TraceElement_Description_Error + ": " + dataInfo.AsDAError.Name;
                }
                else if (CommonData.TraceType.Category == M_TRACE_TYPE.M_TRACE_DA_OPERATORVIEW_UPDATE)
                {
                    // The localized prefix and its space are kept even when no start payload is
                    // found, leaving just that word as the title.
                    string OVstartUpdateTitle = Resources.TraceElement_Description_Update + " ";
                    if (IsAStart)
                        OVstartUpdateTitle = OVstartUpdateTitle + dataInfo.AsDAOpViewUpdateElemStart.Type + " of " + dataInfo.AsDAOpViewUpdateElemStart.View + "." + dataInfo.AsDAOpViewUpdateElemStart.Name;
                    else if (OtherEnd != null && OtherEnd.dataInfo.AsDAOpViewUpdateElemStart != null)
                        OVstartUpdateTitle = OVstartUpdateTitle + OtherEnd.dataInfo.AsDAOpViewUpdateElemStart.Type + " of " + OtherEnd.dataInfo.AsDAOpViewUpdateElemStart.View + "." + OtherEnd.dataInfo.AsDAOpViewUpdateElemStart.Name;
                    return OVstartUpdateTitle;
                }
                else if (CommonData.TraceType.Category == M_TRACE_TYPE.M_TRACE_DA_OPERATORVIEW_INTERACT)
                {
                    if (IsAStart)
                        return dataInfo.AsDAOperatorViewInteractStart.Type + " " + dataInfo.AsDAOperatorViewInteractStart.Container + "." + dataInfo.AsDAOperatorViewInteractStart.ElementName;
                    else if (OtherEnd != null && OtherEnd.dataInfo.AsDAOperatorViewInteractStart != null)
                        return OtherEnd.dataInfo.AsDAOperatorViewInteractStart.Type + " " + OtherEnd.dataInfo.AsDAOperatorViewInteractStart.Container + "." + OtherEnd.dataInfo.AsDAOperatorViewInteractStart.ElementName;
                    // Reached only when neither half supplies interaction details.
                    return "";
                }
                else if (CommonData.TraceType.Category == M_TRACE_TYPE.M_TRACE_DA_PUBLISH)
                {
                    string publishTitle = CommonData.TraceType.Category.ToString() + " ";
                    if (IsAStart)
                        publishTitle += dataInfo.AsDAPublishingStart.OperatorView + "." + dataInfo.AsDAPublishingStart.PublishingGroup;
                    else if (OtherEnd != null && OtherEnd.dataInfo.AsDAPublishingStart != null)
                        publishTitle += OtherEnd.dataInfo.AsDAPublishingStart.OperatorView + "." + OtherEnd.dataInfo.AsDAPublishingStart.PublishingGroup;
                    return publishTitle;
                }
                else if (CommonData.TraceType.Category == M_TRACE_TYPE.M_TRACE_DA_DRAWANNOTATION)
                {
                    string drawTitle = Resources.TraceElement_Description_Draw + " ";
                    if (IsAStart)
                        drawTitle += dataInfo.AsDADrawAnnotationStart.Name + " of " + dataInfo.AsDADrawAnnotationStart.Container + "." + dataInfo.AsDADrawAnnotationStart.DisplayName;
                    else if (OtherEnd != null && OtherEnd.dataInfo.AsDADrawAnnotationStart != null)
                        drawTitle += OtherEnd.dataInfo.AsDADrawAnnotationStart.Name + " of " + OtherEnd.dataInfo.AsDADrawAnnotationStart.Container + "." + OtherEnd.dataInfo.AsDADrawAnnotationStart.DisplayName;
                    return drawTitle;
                }
                else
                {
                    // Any other category is titled by its enum member name.
                    return CommonData.TraceType.Category.ToString();
                }
            }
        }

        [System.Reflection.Obfuscation(Exclude = true)]
        public string StatsTitle
        {
            get
            {
                // Gives the key that statistics group by. Unlike Title it drops detail: MIL
                // functions group by function name, while steps and MIL object functions group
                // only by the Type taken from the start half.
                switch (Type.Category)
                {
                    case M_TRACE_TYPE.M_TRACE_MIL_FUNCTION:
                        {
                            return Title;
                        }
                    case M_TRACE_TYPE.M_TRACE_USER_SECTION:
                        {
                            //Special grouping for user sections do to the nature of the trace schema.
                            //We are unable to call GetTrace using the TraceID with a userTrace since they are made of 2 different sections (Start and Stop).
                            //It results into calling GetTrace twice. This result into a lost of performance.
                            return Resources.TraceElement_TraceType_UserTraceSection + " (" + dataInfo.AsUserTrace.TraceTag + ")";
                        }
                    case M_TRACE_TYPE.M_TRACE_DA_STEP:
                        {
                            //Special grouping for step sections do to the nature of the trace schema and the seach function in the Scot Trait view.
                            //We group by the name of the Step because of the search function. We want all the step with the same and to be grouped together.

                            if (IsAStart)
                                return dataInfo.AsDAStepStart.Type;
                            else if (OtherEnd != null)
                                return OtherEnd.dataInfo.AsDAStepStart.Type;
                            else
                                return Type.Category.ToString();
                        }
                    case M_TRACE_TYPE.M_TRACE_MIL_OBJECT_FUNCTION:
                        {
                            // An unpaired non-start falls back to the category name, so it still
                            // lands in a group.
                            if (IsAStart)
                                return dataInfo.AsObjectMilStart.Type;
                            else if (OtherEnd != null)
                                return OtherEnd.dataInfo.AsObjectMilStart.Type;
                            else
                                return Type.Category.ToString();
                        }
                    case M_TRACE_TYPE.M_TRACE_MIL_OBJECT_ERROR_MESSAGE:
                        {
                            return dataInfo.AsObjectMilErrorMessage.ErrorMessage;
                        }
                    case M_TRACE_TYPE.M_TRACE_USER_THREAD_NAME:
                        {
                            // Thread-name sections group by tag, in the same way as user sections.
                            return Resources.TraceElement_TraceType_ThreadNameSection + " (" + dataInfo.AsThreadName.TraceTag + ")";
                        }
                    default:
                        {
                            return Type.Category.ToString();
                        }
                }
            }
        }

        [System.Reflection.Obfuscation(Exclude = true)]
        public string StatsCategoryName
        {
            get
            {
                // Only the two user-defined categories get localized labels; every other category
                // is named by its enum member.
                switch (Type.Category)
                {
                    case M_TRACE_TYPE.M_TRACE_USER_SECTION:
                        {
                            return Resources.TraceElement_TraceType_UserTraceSection;
                        }
                    case M_TRACE_TYPE.M_TRACE_USER_THREAD_NAME:
                        {
                            return Resources.TraceElement_TraceType_ThreadNameSection;
                        }
                    default:
                        {
                            return Type.Category.ToString();
                        }
                }
            }
        }

        [System.Reflection.Obfuscation(Exclude = true)]
        public bool IncludeInStats
        {
            get
            {
                // The listed categories return false and everything else returns true, so any
                // category not named here is counted in statistics.
                switch (Type.Category)
                {
                    case M_TRACE_TYPE.M_TRACE_MIL_APPLICATION_SECTION:
                    case M_TRACE_TYPE.M_TRACE_MIL_APPLICATION_SUBSECTION:
                    case M_TRACE_TYPE.M_TRACE_MIL_APPLICATION_MARK:
                    case M_TRACE_TYPE.M_TRACE_MIL_LOAD_DLL:
                    case M_TRACE_TYPE.M_TRACE_COMMENT:
                    case M_TRACE_TYPE.M_TRACE_APP_PHASE:
                    case M_TRACE_TYPE.M_TRACE_USER_MARK:
                        {
                            return false;
                        }
                    default:
                        {
                            return true;
                        }
                }
            }
        }

        [System.Reflection.Obfuscation(Exclude = true)]
        public string Content
        {
            get
            {
                return FullString(true);
            }
        }

        [System.Reflection.Obfuscation(Exclude = true)]
        public double TraceId
        {
            // The event timestamp doubles as the element's id, so StartTime, EndTime and Length
            // all work in timestamp units.
            get { return CommonData.TimeStamp; }
        }

        [System.Reflection.Obfuscation(Exclude = true)]
        public UInt32 ThreadId
        {
            get { return CommonData.ThreadId; }
        }

        public bool ReprensentSameElement(TraceElement other)
        {
            if (other == null)
                return false;
            // Two elements of the same kind of half, or an instant, match only when they are the
            // same element by ==. Otherwise this matches other when other's partner is this. For
            // example, for a start S whose stop E has OtherEnd S, S.ReprensentSameElement(E)
            // compares S with E.OtherEnd and returns true.
            if (this.IsAStart && other.IsAStart || this.IsAStop && other.IsAStop || this.IsInstant)
                return this == other;
            else
                return this == other.OtherEnd;
        }

        /// <summary>
        /// Trace version conversion to 4.x convention from 3.x convention
        /// </summary>
        public static Int64 M_TRACE_CREATE_VERSION(Int64 MAJOR, Int64 MINOR)
        {
            // Packs the major version into bits 16 to 31 and the minor into bits 0 to 15, each
            // masked to 16 bits. For example, (0x1000, 0) gives 0x10000000, the only 32-bit key
            // InitializeHeader accepts.
            return (Int64)((((Int64)(MAJOR) & 0x0000FFFF) << 16) | ((Int64)(MINOR) & 0x0000FFFF));
        }
        public static void GET_TRACE_VERSIONS(Int64 VERSION, out Int64 MAJOR, out Int64 MINOR)
        {
            // Inverse of M_TRACE_CREATE_VERSION. The major is bits 16 to 31, and the minor is what
            // remains after removing major shifted left by 16, masked to 16 bits. For example,
            // 0x10000002 splits into 0x1000 and 2.
            MAJOR = (Int64)(((Int64)(VERSION) >> 16) & 0x0000FFFF);
            MINOR = (Int64)((Int64)(VERSION) - (MAJOR << 16)) & 0x0000FFFF;
        }
        #endregion
        #endregion
    }
}
