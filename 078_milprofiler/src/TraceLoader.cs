/*
 * Reads a binary trace, from a file or from an in-memory stream, into the collections held by a
 * WorkerParameter, in slices small enough to run as repeated calls on a background helper.
 * LoadTrace checks the source, decides how much of the file fits in memory and starts AsynchHelper
 * with MyLoadWorker_LoadTraces, which returns false while work remains and true when none does.
 * That method walks WorkParam.CurrentStep through initializing and parsing, re-insertion of
 * deferred elements, start/stop matching, indexing and completion, keeping its place in WorkParam
 * and in a few fields of this object between calls. ReadElementHeader and SeekTraceElementEdge
 * locate element boundaries by their header marker, both during the load and for
 * FindTimeStampAtLocation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows;
using System.Diagnostics;
using System.ComponentModel;
using Microsoft.VisualBasic.Devices;
using milprofiler.Properties;



namespace milprofiler
{
    /// <summary>
    /// One instance runs one load at a time: IsLoading makes LoadTrace refuse a second start. The
    /// cached header end and the matching carry-over fields belong to whichever WorkerParameter is
    /// currently being processed.
    /// </summary>
    internal class TraceLoader
    {
        /// <summary>
        /// Estimated memory consumed per byte of trace file. LoadTrace multiplies TotalSize by it
        /// to test whether the whole file fits, and divides the available memory by it to get
        /// SizeToLoad; with 1100 MB available, at most 200 MB of file (1100 / 5.5) is loaded.
        /// </summary>
        public const double APPROXIMATE_MULTIPLIER_FOR_MEMORY_CONSUMPTION = 5.5;
        private const int IDEAL_LENGTH_OF_A_LOADING_LOOP_IN_MS = 50;
        private const int MAX_FILE_BLOCK_SIZE_TO_LOAD_AT_ONCE_IN_BYTES = 200 * (1024 * 1024); // 200 MB

        /// <summary>
        /// First 32-bit value of every element header; ReadElementHeader compares against it to
        /// tell an element start from arbitrary bytes.
        /// </summary>
        private const uint ELEMENT_HEADER_MARKER = 0xCAFEFADE;
        /// <summary>
        /// Cap on AvailableMemory for 32-bit processes and for systems flagged IsLowMemorySystem,
        /// unless the user agrees in LoadTrace to load everything.
        /// </summary>
        private const long MAX_SIZE_TO_LOAD_IN_BYTES = 1100L * 1024 * 1024; // 1100 MB

        /// <summary>
        /// Compared with Type.Category: load elements form the file prologue, function elements get
        /// the extra opcode check when matched, and error and warning elements are dropped when
        /// IgnoreHiddenElements is set.
        /// </summary>
        private const ulong TRACE_CATEGORY_LOAD = 512;
        private const ulong TRACE_CATEGORY_FUNCTION = 257;
        private const ulong TRACE_CATEGORY_ERROR = 4096;
        private const ulong TRACE_CATEGORY_WARNING = 4098;
        /// <summary>
        /// Compared with the whole Type value; each selects one special branch of the parsing step
        /// instead of the category.
        /// </summary>
        private const ulong TRACE_TYPE_LOAD = 512;
        private const ulong TRACE_TYPE_USER_TAG_INFO = 32769;
        private const ulong TRACE_TYPE_LICENSE_USAGE = 2048;
        private const ulong TRACE_TYPE_REMAINING_OBJECT = 16385;
        private const ulong TRACE_TYPE_TRACE_OUTPUT = 1024;

        /// <summary>
        /// Flags tested with TheSourceTracer.IsType in LoadTrace to choose between a file on disk
        /// and WorkParam.SourceStream.
        /// </summary>
        private const uint TRACE_SOURCE_FILE = 2;
        private const uint TRACE_SOURCE_MEMORY = 64;

        /// <summary>
        /// Queried for AvailablePhysicalMemory each time memory is sized.
        /// </summary>
        private readonly ComputerInfo m_CompInfo;
        /// <summary>
        /// Created once in the constructor around MyLoadWorker_LoadTraces; IsLoading and CancelLoad
        /// go through it.
        /// </summary>
        private AsynchHelper m_LoadWorker;
        /// <summary>
        /// Progress callback stored by LoadTrace and called by the worker with a message and a
        /// percentage; it may be null, and every use checks for that.
        /// </summary>
        private UpdateStatusDelegate m_UpdateStatusInfo;
        /// <summary>
        /// Handed unchanged to TraceElement.InitializeHeader when the file header is read.
        /// </summary>
        private ulong?[] m_SupportedTraceTypes;

        /// <summary>
        /// Private memory size of this process at the first sizing call; later calls add the growth
        /// since then to the free physical memory, treating it as memory the load can reuse.
        /// </summary>
        private long m_BaseMemoryUsage;
        /// <summary>
        /// Offset of the first element after the leading load elements, cached so that a call on an
        /// already open reader returns it; Reset sets it back to 0.
        /// </summary>
        private long m_PositionAfterHeader;
        /// <summary>
        /// Matching-step locals saved when a batch ends in the middle of a thread and restored by
        /// the next call; they are cleared when a thread finishes or matching begins.
        /// </summary>
        private TraceElement m_PreviousDefault;
        private double m_ExclusiveTimeOfPreviousDefaultElement;
        /// <summary>
        /// When true, hidden, error and warning elements are dropped while parsing, and LoadTrace
        /// does not offer to load beyond the memory cap.
        /// </summary>
        public bool IgnoreHiddenElements { get; set; }
        /// <summary>
        /// When true, even a 64-bit process keeps the 1100 MB cap on AvailableMemory.
        /// </summary>
        public bool IsLowMemorySystem { get; set; }

        #region Seeking and Loading

        /// <summary>
        /// Reads one fixed 32-byte header at the current position: marker, two skipped fields, the
        /// timestamp, three more skipped fields and the element size. If the marker does not match
        /// only 4 bytes are consumed, both outputs are zero and false is returned, so callers that
        /// scan byte by byte must reseek themselves. On success the stream sits just past the
        /// header, not past the element; Size counts from the element's start, since the seek code
        /// adds it to the start offset.
        /// </summary>
        internal bool ReadElementHeader(MyBinaryReader binReader,
            out double Timestamp, out ushort Size)
        {
            if (binReader.ReadUInt32() == ELEMENT_HEADER_MARKER)
            {
                binReader.ReadUInt32();
                binReader.ReadUInt64();
                Timestamp = binReader.ReadDouble();
                binReader.ReadUInt32();
                binReader.ReadByte();
                binReader.ReadByte();
                Size = binReader.ReadUInt16();
                return true;
            }
            Timestamp = 0.0;
            Size = 0;
            return false;
        }


        /// <summary>
        /// Finds an offset where a run of valid element headers begins, checking only the marker
        /// and the size chain. Forward mode starts at the stream's current position; backward mode
        /// ignores that position and works back from WorkParam.TotalSize. Position receives the
        /// offset found, and the result is true when the final run holds at least one valid header.
        /// Both modes leave the stream moved, so callers seek again before reading.
        /// </summary>
        internal bool SeekTraceElementEdge(WorkerParameter WorkParam, bool SeekFoward, out long Position)
        {
            int Counter = 0;
            var binReader = WorkParam.binReader;
            var Stream = binReader.BaseStream;
            long CurPos = Stream.Position;
            double Timestamp;
            ushort Size;

            #region Seek backward

            if (!SeekFoward)
            {
                // PositionInPreviousLoop bounds the current chunk's scan, CurrentBegin records
                // where the next chunk's scan must stop, and PreviousOffset holds the start of the
                // last valid header seen, with 0 meaning none was found.
                long PositionInPreviousLoop = WorkParam.TotalSize;
                long CurrentBegin = PositionInPreviousLoop;
                long PreviousOffset = 0;
                // Each pass starts this many bytes further back: with TotalSize 100000 the first
                // pass scans from 73120 and the next from 46240.
                int ChunkOfReadingInBytes = 26880;
                long IntendedReading = 0;

                bool SeekingFinished = false;
                long Target = WorkParam.TotalSize;
                
                try
                {
                    // Ends after a pass finishes with ten headers chained in a row, or when a
                    // chain of at least two links breaks.
                    while (Counter < 10 && !SeekingFinished)
                    {
                        // Clamped at 0; when a later pass would start at 0 after the previous pass
                        // found headers, the search stops instead of rescanning the start of the
                        // file.
                        IntendedReading = (Target - ChunkOfReadingInBytes) > 0
                            ? (Target - ChunkOfReadingInBytes)
                            : 0;
                        if (IntendedReading == 0 && Counter > 0) 
                        {
                            // Cannot go back any further
                            break;
                        }
                        // Going back a chunk
                        Stream.Seek(IntendedReading, SeekOrigin.Begin);
                        //Since we don't know exactly where we will be after this seek, we will do small
                        // read loop to make sure we are located on a good spot
                        Target = Stream.Position;
                        // Target becomes the chunk start actually reached; it anchors the
                        // 2720-byte give-up test and becomes CurrentBegin when a pass finds
                        // nothing. Each pass counts its own chain from zero.
                        Counter = 0;
                        CurPos = Stream.Position;
                        PositionInPreviousLoop = CurrentBegin;
                        //so far, the search has failed
                        try
                        {
                            // The scan ends at CurrentBegin as the previous pass left it: the end
                            // of the last chained element found, or the previous chunk start when
                            // nothing was found.
                            while (CurPos < PositionInPreviousLoop && !SeekingFinished)
                            {
                                // A valid header: its start becomes the best candidate, the scan
                                // jumps by Size to where the next header should be, and
                                // CurrentBegin follows the end of the chain.
                                if (ReadElementHeader(binReader, out Timestamp, out Size))
                                {
                                    // This is good, save current position, skip element and see the next one
                                    PreviousOffset = CurPos; //===>BEST OPTION
                                    CurPos = Stream.Seek(Size + CurPos, SeekOrigin.Begin);
                                    CurrentBegin = CurPos;
                                    Counter++;
                                }
                                else
                                {
                                    //Not a valid header, step back, wait another loop, if we fail agin, we need to give up
                                    Stream.Seek(++CurPos, SeekOrigin.Begin);
                                    // After a failure, a chain of two or more links ends the whole
                                    // search with PreviousOffset on its last link; after a single
                                    // link the count restarts but PreviousOffset keeps that link's
                                    // start.
                                    if (Counter > 1)
                                    {
                                        SeekingFinished = true;
                                        break;
                                    }
                                    Counter = 0;
                                }
                                // No header found in this pass or any earlier one, and more than
                                // 2720 bytes scanned past the chunk start: the pass stops, and the
                                // next chunk's scan will end at this chunk's start.
                                if (Counter == 0 && PreviousOffset == 0 && ((CurPos - Target) > 2720))
                                {
                                    // Gone way too far trying to find a new element in the trace, 
                                    // and has found nothing, go for the very beggining of the chunk we seeked
                                    CurrentBegin = Target;
                                    //and give up, this will be the new target
                                    break;
                                }
                            }
                            if (Counter == 0 && PreviousOffset == 0)
                            {
                                // No success, will try again, but from new begin
                                CurrentBegin = Target;
                            }
                        }
                        catch (IOException)
                        {
                            // means that the parsing is going to fail anyway, 
                            // since we've reached the end of the trace
                            // So bark up the tree for the previous XX elements until we find one...
                            if (Counter == 0 && PreviousOffset == 0) CurrentBegin = Target;
                        }
                    }
                }
                catch (Exception)
                {
                    // If there is not enough memory to look for the begining of the trace file
                    // don't panic, just set the last offset value and continue on
                }
                // PreviousOffset is 0 when nothing was found, and the boolean tells callers
                // whether to use it. Example: a pass chaining headers at 90000, 90120 and 90300
                // and then meeting a bad header stops with Position 90300 and returns true.
                Position = PreviousOffset;
                return (Counter >= 1);
            }

            #endregion Seek backward

            #region Seek Foward

            Counter = 0;
            // Forward mode begins wherever the caller left the stream.
            long OriginalPosition = Stream.Position;
            CurPos = OriginalPosition;
            // ContinueAt is the offset of the header to check next; CurPos is the byte where the
            // current chain started, so a broken chain resumes the scan one byte past that start
            // rather than past the chain.
            long ContinueAt = CurPos;// where the current validation is going to start in our file
            long? RetVal = null;

            try
            {
                // Scans at most 5376 bytes past the starting offset and stops early once ten
                // headers chain in a row or the end of data is reached.
                while (Stream.Position < WorkParam.TotalSize
                    && Stream.Position < (OriginalPosition + 5376)
                    && Counter < 10)
                {
                    if (ReadElementHeader(binReader, out Timestamp, out Size))
                    {
                        // RetVal holds the start of the current chain and is cleared whenever the
                        // chain breaks, so it ends up as the start of the chain still intact when
                        // the loop stops.
                        if (RetVal == null)
                        {
                            // Only get the position of the first valid trace
                            RetVal = ContinueAt;
                        }
                        
                        // This is good, skip element and see the next one
                        ContinueAt += Size;
                        // Example: starting at 1000 with no marker there and a header of size 64
                        // at 1001, RetVal becomes 1001 and the next check is at 1065.
                        Stream.Seek(ContinueAt, SeekOrigin.Begin);
                        Counter++;
                    }
                    else
                    {
                        //Not a valid header, step back, wait another loop, if we fail agin, we need to give up
                        Stream.Seek(++CurPos, SeekOrigin.Begin);
                        // The next candidate is the byte after the broken chain's start, with the
                        // count and candidate reset.
                        ContinueAt = CurPos;
                        Counter = 0;
                        RetVal = null;
                    }
                }
            }
            catch (IOException)
            {
                //should not jump anywhere, since we already have a Position for the seek, 
                //we are most likely at the end of the file and will not be able to find more 
                //element, assume success
            }
            // RetVal is null exactly when Counter is 0, so in that case Position is just the next
            // byte that would have been checked and the method returns false.
            if (RetVal != null)
            {
                Position = RetVal.Value;
            }
            else
            {
                Position = ContinueAt;
            }
            #endregion

            return (Counter >= 1);
        }

        #endregion Seeking and Loading


        /// <summary>
        /// Closes the reader and clears the header state so that the next
        /// ReadHeaderAndInitializeLoader reopens the source and rereads the header. With no open
        /// reader nothing happens, so the memory information and ReLoading are only reset together
        /// with an open reader.
        /// </summary>
        public void Reset(WorkerParameter WorkParam)
        {
            if (WorkParam.binReader != null)
            {
                WorkParam.binReader.Close();
                WorkParam.binReader = null;
                m_PositionAfterHeader = 0;
                WorkParam.MemoryInfo = new TraceMemoryInformation();
                WorkParam.ReLoading = false;
                TraceElement.ClearHeader();
            }
        }

        /// <summary>
        /// Opens the source and reads the trace header only when WorkParam has no usable reader;
        /// otherwise it returns the cached header end and true. Every failure shows a message box,
        /// marks the work Failed and returns false. On success the stream sits on the first element
        /// that is not a load element, and both PositionAfterHeader and m_PositionAfterHeader hold
        /// that offset.
        /// </summary>
        private bool ReadHeaderAndInitializeLoader(WorkerParameter WorkParam, out long PositionAfterHeader)
        {
            MyBinaryReader binReader = WorkParam.binReader;
            PositionAfterHeader = m_PositionAfterHeader;
            bool FormatIsGood = true;

            if (binReader == null || binReader.BaseStream == null)
            {
                Stream theFileStream;
                try
                {
                    // An in-memory source takes precedence over the file name; a file is opened
                    // read-only with FileShare.ReadWrite, which allows opening it while another
                    // process still has it open for writing.
                    if (WorkParam.SourceStream != null)
                    {
                        theFileStream = WorkParam.SourceStream;
                    }
                    else
                    {
                        //could have been a file
                        theFileStream = File.Open(WorkParam.filename,
                            FileMode.Open,
                            FileAccess.Read,
                            FileShare.ReadWrite);
                    }

                    // This first reader only serves TraceElement.InitializeHeader; it is replaced
                    // once the header supplies the string encoding.
                    binReader = new MyBinaryReader(theFileStream, Encoding.UTF7);
                }
                catch (Exception e)
                {
                    WorkParam.Status = WorkerParameter.SuccesState.Failed;
                    MessageBox.Show(e.Message, Resources.ErrorMessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }

                // TotalSize is taken from the opened stream here, replacing any value LoadTrace
                // set.
                WorkParam.TotalSize = theFileStream.Length;

                // Every index and collection is recreated, so a reopen after Reset starts from
                // empty results.
                WorkParam.lThreads = new Dictionary<uint, TraceCol>();
                WorkParam.lChronologicalList = new List<TraceElement>();
                WorkParam.functionIndex = new Dictionary<string, IList<TraceElement>>();
                WorkParam.idIndex = new Dictionary<string, IList<TraceElement>>();
                WorkParam.userTraceIndex = new Dictionary<string, IList<TraceElement>>();
                WorkParam.threadNameIndex = new Dictionary<string, IList<TraceElement>>();
                WorkParam.messageIndex = new Dictionary<string, IList<TraceElement>>();
                WorkParam.toInsertLater = new Dictionary<uint, List<TraceElement>>();
                WorkParam.TraceActivationChanges = new List<TraceLoggingChanges>();
                WorkParam.threadFollowingDefaultTraceActivation = new Dictionary<uint, bool>();

                // First read all the trace element headers that are in the beginning of the file. 
                // This set of trace elements consists for the miLoad calls (e.g. one per loaded module
                // or group of Appl and Sys).
                try
                {
                    theFileStream.Seek(0, SeekOrigin.Begin);
                    TraceElement.InitializeHeader(binReader, m_SupportedTraceTypes);
                    // Rebuilt with the header's encoding over the same stream; WorkParam keeps
                    // this reader for all later reads.
                    binReader = new MyBinaryReader(theFileStream, TraceElement.traceHeader.MilEncoding);
                    WorkParam.binReader = binReader;

                    // An existing list is emptied rather than replaced.
                    if (WorkParam.lLoadedDLL == null)
                    {
                        WorkParam.lLoadedDLL = new List<TraceElement>();
                    }
                    else
                    {
                        WorkParam.lLoadedDLL.Clear();
                    }

                    //these changes cannot be stored in a separate place since we might reload the trace
                    long StartingPosition = binReader.BaseStream.Position;
                    double UnusedReadDouble;
                    ushort UnusedReadUShort;
                    // Probes for a header first; without one the prologue loop is skipped.
                    if (ReadElementHeader(binReader, out UnusedReadDouble, out UnusedReadUShort))
                    {
                        binReader.BaseStream.Seek(StartingPosition, SeekOrigin.Begin);
                        bool KeepSeeking = true;
                        // Collects consecutive load-category elements. Each probe reads a header
                        // and seeks back so that TraceElement parses from the element's start; the
                        // first element of another category or bytes without a marker end the
                        // prologue.
                        while (KeepSeeking)
                        {
                            StartingPosition = binReader.BaseStream.Position;
                            if (ReadElementHeader(binReader, out UnusedReadDouble, out UnusedReadUShort))
                            {
                                binReader.BaseStream.Seek(StartingPosition, SeekOrigin.Begin);
                                
                                TraceElement newEl = new TraceElement(binReader);

                                if ((ulong)newEl.Type.Category == TRACE_CATEGORY_LOAD)
                                {
                                    PositionAfterHeader = binReader.BaseStream.Position;
                                    WorkParam.lLoadedDLL.Add(newEl);
                                }
                                else
                                {
                                    KeepSeeking = false;
                                    // Rewound so that this element is the first one the parsing
                                    // step reads.
                                    binReader.BaseStream.Seek(StartingPosition, SeekOrigin.Begin);
                                }
                            }
                            else
                            {
                                KeepSeeking = false;
                            }
                        }
                    }
                }
                catch (TraceElement.UnsupportedTraceVersionException versionException)
                {
                    WorkParam.Status = WorkerParameter.SuccesState.Failed;
                    MessageBox.Show(
                        string.Format(milprofiler.Properties.Resources.ErrorMessage_UnsupportedTraceVersion,
                        versionException.Message, versionException.ExpectedVersion),
                        milprofiler.Properties.Resources.ErrorMessageBox_Title,
                        MessageBoxButton.OK, MessageBoxImage.Hand);
                    FormatIsGood = false;
                }
                catch (TraceElement.DefaultTraceException eDefaultHeader)
                {
                    WorkParam.Status = WorkerParameter.SuccesState.Failed;
                    MessageBox.Show(Resources.ErrorMessage_TraceException + " : " + eDefaultHeader.Message,
                        Resources.ErrorMessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    FormatIsGood = false;
                }
                catch (TraceElement.ErrorWhileWritingTraceException DefaultFormatException)
                {
                    WorkParam.Status = WorkerParameter.SuccesState.Failed;
                    MessageBox.Show(DefaultFormatException.Message, Resources.ErrorMessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    FormatIsGood = false;
                }
                catch (EndOfStreamException)
                {
                    WorkParam.Status = WorkerParameter.SuccesState.Failed;
                    MessageBox.Show(Resources.ErrorMessage_IncompleteTrace, Resources.ErrorMessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    FormatIsGood = false;
                }
                catch (Exception e)
                {
                    WorkParam.Status = WorkerParameter.SuccesState.Failed;
                    MessageBox.Show(e.Message, Resources.ErrorMessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    FormatIsGood = false;
                }
                finally
                {
                    // The reader is closed only when the header turned out unusable.
                    if (!FormatIsGood && binReader != null)
                    {
                        binReader.Close();
                    }
                }

                if (!FormatIsGood)
                {
                    return false;
                }

                // Read back from the stream, so after a non-load element it is that element's
                // rewound start.
                PositionAfterHeader = binReader.BaseStream.Position;
                m_PositionAfterHeader = PositionAfterHeader;
                // MathHelper's resolution is set from the header once it has been read.
                MathHelper.InitializeResolution(TraceElement.traceHeader.TimeStampResolution);
            }

            return true;
        }

        /// <summary>
        /// Performs one slice of the load, chosen by WorkParam.CurrentStep; false means call again,
        /// true means finished or failed, with Status telling which. Parsing and matching handle
        /// TimeQuanta.Quanta elements per call, re-insertion one thread per call, and indexing
        /// everything in one call. All that the next call needs is kept in WorkParam or in
        /// m_PositionAfterHeader, m_PreviousDefault and m_ExclusiveTimeOfPreviousDefaultElement.
        /// </summary>
        private bool MyLoadWorker_LoadTraces(object arg)
        {
            WorkerParameter WorkParam = (WorkerParameter)arg;

            //first loop in this method will say that we succeded.
            WorkParam.Status = WorkerParameter.SuccesState.Success;

            // Status is reset to Success at the start of every call, so only a failure raised
            // during this call leaves it Failed.
            int LoopCounter = 0;
            // Compared with LoopCounter, which counts handled elements, to end a batch.
            int MiliSecBeforeWaiting = WorkParam.TimeQuanta.Quanta;
            bool Valid = true;

            #region Parsing

            // Initializing runs once per load to find the real start and end times and the first
            // offset to parse; Parsing then reads elements until the slice chosen by MemoryInfo is
            // consumed.
            if (WorkParam.CurrentStep == WorkerParameter.WorkStep.Parsing
                || WorkParam.CurrentStep == WorkerParameter.WorkStep.Initializing)
            {
                // Cached header end; it is replaced only when the reader is opened in this call.
                long PositionAfterHeader = m_PositionAfterHeader;

                #region InitializeLoader

                var binReader = WorkParam.binReader;
                try
                {
                    // A null reader means the first call of this load, or a load after Reset.
                    if (binReader == null)
                    {
                        if (!ReadHeaderAndInitializeLoader(WorkParam, out PositionAfterHeader))
                        {
                            WorkParam.Status = WorkerParameter.SuccesState.Failed;
                            return true;
                        }
                        binReader = WorkParam.binReader;
                    }
                    #endregion InitializeLoader


                    #region Loading of the elements

                    TraceElement UnusedElement;
                    TraceCol ColTrace;
                    Stream TheSourceStream = binReader.BaseStream;

                    // Stops at the end of data or once SizeToLoad bytes past SizeSkippedBefore
                    // have been read. Example: TotalSize 400 MB, SizeSkippedBefore 200 MB and
                    // SizeToLoad 200 MB parse up to the end of the file.
                    while (TheSourceStream.CanRead
                        && TheSourceStream.Position < WorkParam.TotalSize
                        && ((TheSourceStream.Position - WorkParam.MemoryInfo.SizeSkippedBefore) < WorkParam.MemoryInfo.SizeToLoad))
                    {
                        // The Initializing pass parses no timeline elements: it measures the
                        // trace, positions the stream and returns, so that the next call starts
                        // Parsing.
                        if (WorkParam.CurrentStep == WorkerParameter.WorkStep.Initializing)
                        {
                            // seek backward to find where the header is, so we make sure it is included
                            TheSourceStream.Seek(PositionAfterHeader, SeekOrigin.Begin);
                            long PositionToGetTimeStamp;
                            // The first element edge after the header supplies RealStartTimeStamp
                            // from its raw header timestamp.
                            if (SeekTraceElementEdge(WorkParam, true, out PositionToGetTimeStamp))
                            {
                                TheSourceStream.Seek(PositionToGetTimeStamp, SeekOrigin.Begin);
                                ushort UnusedSize; double RealTime;
                                if (ReadElementHeader(binReader, out RealTime, out UnusedSize))
                                {
                                    WorkParam.RealStartTimeStamp = RealTime;
                                }
                            }
                            TheSourceStream.Seek(0, SeekOrigin.End);

                            // The backward search from the file end finds the last element chain;
                            // elements are parsed from there until data runs out, and the last one
                            // that parsed whole supplies RealEndTimeStamp from its TraceId.
                            if (SeekTraceElementEdge(WorkParam, false, out PositionToGetTimeStamp))
                            {
                                TraceElement LastElement = null;
                                TheSourceStream.Seek(PositionToGetTimeStamp, SeekOrigin.Begin);
                                try
                                {
                                    while (TheSourceStream.Position < WorkParam.TotalSize)
                                    {
                                        LastElement = new TraceElement(binReader);
                                    }
                                }
                                catch (IOException)
                                {
                                    //end of file, last element corrupted
                                }
                                catch (TraceElement.CorruptedTraceException)
                                {
                                    // Last element corrupted
                                }
                                if (LastElement != null)
                                {
                                    WorkParam.RealEndTimeStamp = LastElement.TraceId;
                                }
                            }

                            // When the start of the file is skipped, parsing begins at the first
                            // element edge at or after SizeSkippedBefore; finding none throws, and
                            // the generic handler below turns that into a Failed status.
                            if (WorkParam.MemoryInfo.SizeSkippedBefore >= PositionAfterHeader)
                            {
                                TheSourceStream.Seek(WorkParam.MemoryInfo.SizeSkippedBefore, SeekOrigin.Begin);

                                if (SeekTraceElementEdge(WorkParam, true, out PositionToGetTimeStamp))
                                {
                                    TheSourceStream.Seek(PositionToGetTimeStamp, SeekOrigin.Begin);
                                    WorkParam.CurrentStep = WorkerParameter.WorkStep.Parsing;
                                    return false;
                                }

                                throw new Exception(milprofiler.Properties.Resources.ErrorMessage_FailedFindingEndOfTrace);
                            }
                            else
                            {
                                // Otherwise parsing starts right after the prologue's load
                                // elements.
                                TheSourceStream.Seek(PositionAfterHeader, SeekOrigin.Begin);
                            }

                            WorkParam.CurrentStep = WorkerParameter.WorkStep.Parsing;
                            return false;
                        }

                        // Each element is read whole; the chain below decides whether it joins the
                        // timeline (Valid) or is kept aside.
                        TraceElement newElement = new TraceElement(binReader);
                        Valid = true; // -> we need to put this back to True when we are done with the element


                        // Here we just postpone the discovery of the remaining objects
                        // for our tracer until the rest of the trace is laoded
                        // (so we have have a TCol to insert them in and we don't have to reparse
                        //  the entire trace for this operation).
                        if (newElement.IsHidden && IgnoreHiddenElements)
                        {
                            // Hidden, error and warning elements are dropped only when
                            // IgnoreHiddenElements is set; otherwise they fall through to the type
                            // checks like any other element.
                            Valid = false;
                        }
                        else if ((ulong)(newElement.Type.Category) == TRACE_CATEGORY_ERROR && IgnoreHiddenElements)
                        {
                            Valid = false;
                        }
                        else if ((ulong)(newElement.Type.Category) == TRACE_CATEGORY_WARNING && IgnoreHiddenElements)
                        {
                            Valid = false;
                        }
                        else if ((ulong)newElement.Type == TRACE_TYPE_LOAD)
                        {
                            // Load elements met in the middle of the trace join the list filled
                            // from the prologue and stay off the timeline.
                            if (WorkParam.lLoadedDLL == null)
                            {
                                WorkParam.lLoadedDLL = new List<TraceElement>();
                            }
                            WorkParam.lLoadedDLL.Add(newElement);
                            Valid = false;
                        }
                        else if ((ulong)newElement.Type == TRACE_TYPE_USER_TAG_INFO)
                        {
                            // User tag definitions are only collected here; the indexing step
                            // turns them into tag styles.
                            if (WorkParam.lTraceTagCustomization == null)
                            {
                                WorkParam.lTraceTagCustomization = new List<TraceElement>();
                            }
                            WorkParam.lTraceTagCustomization.Add(newElement);
                            Valid = false;
                        }
                        else if ((ulong)newElement.Type == TRACE_TYPE_LICENSE_USAGE)
                        {
                            // We do not add this element since this is not taken into account from a timing perspective
                            Valid = false;

                            // Only the first license element is decoded, giving the packages and
                            // owner; later ones are dropped.
                            if (WorkParam.LicensePackages == null)
                            {
                                int unusedOwner;
                                WorkParam.LicensePackages = ((TraceElement.M_TRACE_DATA_LICENSE_MODULE_USAGE)newElement.dataInfo).Packages(out unusedOwner);
                                WorkParam.Owner = unusedOwner;
                            }
                        }
                        else if ((ulong)newElement.Type == TRACE_TYPE_REMAINING_OBJECT)
                        {
                            // A remaining-object element with a nonzero thread and creation
                            // timestamp is deferred as a FakeRemainingObject under its thread, to
                            // be merged once parsing ends; when either value is zero it stays
                            // Valid and joins the timeline unchanged.
                            if (((TraceElement.M_TRACE_DATA_MIL_REMAINING_OBJECT)newElement.dataInfo).ThreadId != 0
                                && ((TraceElement.M_TRACE_DATA_MIL_REMAINING_OBJECT)newElement.dataInfo).CreationTimestamp != 0)
                            {
                                Valid = false; //no remaining object
                                FakeRemainingObject fakeObject = new FakeRemainingObject(newElement);
                                if (WorkParam.toInsertLater.ContainsKey(fakeObject.ThreadId))
                                {
                                    WorkParam.toInsertLater[fakeObject.ThreadId].Add(fakeObject);
                                }
                                else
                                {
                                    var col = new List<TraceElement>();
                                    col.Add(fakeObject);
                                    WorkParam.toInsertLater.Add(fakeObject.ThreadId, col);
                                }
                            }
                        }
                        else if (((ulong)newElement.Type == TRACE_TYPE_TRACE_OUTPUT)
                            && ((TraceElement.M_TRACE_DATA_TRACE_PRINT)newElement.dataInfo).CurrentThreadOnly == false)
                        {
                            // A trace-output change that applies beyond its own thread is
                            // deferred. Threads whose last seen element reported not following the
                            // default are excluded now; threads first seen later are excluded as
                            // they appear, further down.
                            var trl = new TraceLoggingChanges();
                            trl.Element = newElement;
                            trl.ExcludedThreads = new List<uint>();

                            foreach (var t in WorkParam.threadFollowingDefaultTraceActivation)
                            {
                                if (t.Value == false)
                                {
                                    trl.ExcludedThreads.Add(t.Key);
                                }
                            }
                            WorkParam.TraceActivationChanges.Add(trl);
                            Valid = false;
                        }

                        // Kept elements go to the chronological list and to the TraceCol of their
                        // thread, which is created on the thread's first kept element.
                        if (Valid)
                        {
                            //Insert it in the loaded list
                            // it is in the chronological list
                            WorkParam.lChronologicalList.Add(newElement);
                            // Insert it in the right thread collection
                            if (WorkParam.lThreads.TryGetValue(newElement.CommonData.ThreadId, out ColTrace))
                            {
                                ColTrace.Add(newElement);
                            }
                            else
                            {
                                ColTrace = new TraceCol(newElement.CommonData.ThreadId);
                                ColTrace.Add(newElement);
                                WorkParam.lThreads.Add(newElement.CommonData.ThreadId, ColTrace);

                                // A new thread whose first element says it was not following the
                                // default is excluded from every deferred change recorded before
                                // it appeared.
                                if (!newElement.CommonData.PrevThreadUsedDefault)
                                {
                                    foreach (var t in WorkParam.TraceActivationChanges)
                                    {
                                        t.ExcludedThreads.Add(newElement.ThreadId);
                                    }
                                }
                            }

                            // Tracks whether each thread currently follows the default: a trace
                            // output reports the new state, any other element the state before it.
                            if ((ulong)newElement.Type == TRACE_TYPE_TRACE_OUTPUT)
                            {
                                WorkParam.threadFollowingDefaultTraceActivation[newElement.ThreadId] = ((TraceElement.M_TRACE_DATA_TRACE_PRINT)newElement.dataInfo).ThreadUsesDefault;
                            }
                            else
                            {
                                WorkParam.threadFollowingDefaultTraceActivation[newElement.ThreadId] = newElement.CommonData.PrevThreadUsedDefault;
                            }
                        }

                        //The algorithm continues in this manner :
                        // * Load as many trace elements as you can
                        // * Compile the loaded trace
                        // * Index all function names and names of userTrace
                        // * Assign pointers to all parents, and index all similair chidlren by name
                        // * Get a list of all threads, with their corresponding TraceCol
                        // * Post-calculate inclusive and exclusive values to all elements

                        if (++LoopCounter == MiliSecBeforeWaiting)
                        {
                            // After a full batch the call returns false with the stream on the
                            // next element; progress is the share of TotalSize read, so position
                            // 100 MB of 400 MB reports 25.
                            if (m_UpdateStatusInfo != null)
                            {
                                if (WorkParam.CurrentStep == WorkerParameter.WorkStep.Initializing)
                                {
                                    m_UpdateStatusInfo(Resources.LoadingStatusMessage_SkippingStartOfTrace,
                                        (int)(TheSourceStream.Position * 100 / WorkParam.TotalSize));
                                }
                                else
                                {
                                    m_UpdateStatusInfo(Resources.LoadingStatusMessage_ParsingTrace,
                                        (int)(TheSourceStream.Position * 100 / WorkParam.TotalSize));
                                }
                            }
                            return false;
                        }
                    }
                    #endregion Loading of the elements
                }
                catch (EndOfStreamException)
                {
                    //file is corrupted and is not important enough to verify te rest of 
                    //this invalid file. Let's assume that this is the end of the file... 
                    MessageBox.Show(Resources.ErrorMessage_LastElementCorrupted, Resources.ErrorMessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                catch (TraceElement.UnsupportedTraceVersionException versionException)
                {
                    // Version, header and writing errors mark the load Failed; an end of stream
                    // and a CorruptedTraceException only warn and keep what was parsed, which then
                    // goes through the steps below.
                    WorkParam.Status = WorkerParameter.SuccesState.Failed;
                    MessageBox.Show(
                        string.Format(milprofiler.Properties.Resources.ErrorMessage_UnsupportedTraceVersion,
                        versionException.Message, versionException.ExpectedVersion),
                        milprofiler.Properties.Resources.ErrorMessageBox_Title,
                        MessageBoxButton.OK, MessageBoxImage.Hand);
                }
                catch (TraceElement.DefaultTraceException eDefaultHeader)
                {
                    WorkParam.Status = WorkerParameter.SuccesState.Failed;
                    MessageBox.Show(Resources.ErrorMessage_TraceException + " : " + eDefaultHeader.Message,
                        Resources.ErrorMessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                catch (TraceElement.ErrorWhileWritingTraceException DefaultFormatException)
                {
                    WorkParam.Status = WorkerParameter.SuccesState.Failed;
                    MessageBox.Show(DefaultFormatException.Message, Resources.ErrorMessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                catch (TraceElement.CorruptedTraceException e)
                {
                    MessageBox.Show(Resources.ErrorMessage_TraceException + " : " + e.Message,
                        Resources.ErrorMessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Warning);

                    // this is not normal but we can recover from it
                }
                catch (OutOfMemoryException)
                {
                    // Out of memory: the partial timeline is emptied, ReallyLowMemory is set and
                    // GC.Collect plus GC.WaitForFullGCComplete with a 5000 ms timeout run before
                    // the load ends as Failed.
                    WorkParam.Status = WorkerParameter.SuccesState.Failed;
                    MessageBox.Show(Resources.ErrorMessage_NotEnoughMemory, Resources.ErrorMessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Warning);


                    WorkParam.ReallyLowMemory = true;
                    WorkParam.lChronologicalList.Clear();

                    foreach (var t in WorkParam.lThreads)
                    {
                        t.Value.Clear();
                    }
                    GC.Collect();
                    GC.WaitForFullGCComplete(5000);
                }
                catch (Exception e)
                {
                    WorkParam.Status = WorkerParameter.SuccesState.Failed;
                    MessageBox.Show(e.Message, Resources.ErrorMessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                }

                // Fewer than two kept elements counts as an incomplete trace, with the message
                // skipped when a failure was already reported. Passing this check guarantees
                // lThreads has an entry for matching, since each kept element is also added to a
                // thread.
                if (WorkParam.lChronologicalList == null || WorkParam.lChronologicalList.Count <= 1)
                {
                    if (WorkParam.Status != WorkerParameter.SuccesState.Failed)
                    {
                        MessageBox.Show(Resources.ErrorMessage_IncompleteTrace, Resources.ErrorMessageBox_Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                        WorkParam.Status = WorkerParameter.SuccesState.Failed;
                    }
                }

                // Returning true on failure ends the work before any later step runs.
                if (WorkParam.Status == WorkerParameter.SuccesState.Failed)
                {
                    return true;
                }

                // Get rid of the list of loaded element, since we know we will not change it anymore
                binReader.Close();

                // From here on only in-memory data is used, the reader having been closed just
                // above. LoadedStartTime is the TraceId of the first kept element in file order,
                // the reference for stops whose start was not loaded.
                WorkParam.CurrentStep = WorkerParameter.WorkStep.ReInserting;
                WorkParam.LoadedStartTime = WorkParam.lChronologicalList[0].TraceId;
                //create a second pass for all missing threads.
                foreach (var trl in WorkParam.TraceActivationChanges)
                {
                    TraceElement te = trl.Element;
                    //use trace output, don't need the tl return type.
                    if (!((TraceElement.M_TRACE_DATA_TRACE_PRINT)te.dataInfo).CurrentThreadOnly)
                    {
                        //we have to get back from the begining of the load.
                        //but we have to do this for all threads that created all reinsert the element in their colection 
                        foreach (var t in WorkParam.lThreads)
                        {
                            // Each deferred change is copied into every thread seen while parsing
                            // that was not excluded: the thread that logged it receives the
                            // element itself, the others a FakeTracePrintElement carrying their
                            // own thread id. Threads known only through deferred remaining objects
                            // are not in lThreads yet and get no copy.
                            if (!trl.ExcludedThreads.Contains(t.Key))
                            {
                                TraceElement fakeElement;
                                if (te.ThreadId == t.Key)
                                {
                                    fakeElement = te;
                                }
                                else
                                {
                                    fakeElement = new FakeTracePrintElement(te, t.Key);
                                }
                                if (WorkParam.toInsertLater.ContainsKey(fakeElement.ThreadId))
                                {
                                    WorkParam.toInsertLater[fakeElement.ThreadId].Add(fakeElement);
                                }
                                else
                                {
                                    var col = new List<TraceElement>();
                                    col.Add(fakeElement);
                                    WorkParam.toInsertLater.Add(fakeElement.ThreadId, col);
                                }
                            }
                        }
                    }
                }

                // Enumerated one thread per call by the re-insertion step.
                WorkParam.ReInsertionThreadIterator = WorkParam.toInsertLater.GetEnumerator();

                return false;
            }

            #endregion Parsing

            #region Inserting remaining objects

            if (WorkParam.CurrentStep == WorkerParameter.WorkStep.ReInserting)
            {
                // Each call merges one thread's deferred elements through TraceCol.Insert,
                // creating the collection when the thread had no kept element, and prepends them
                // to the chronological list; the sort below puts them in place.
                if (WorkParam.ReInsertionThreadIterator.MoveNext())
                {
                    if (WorkParam.lThreads.ContainsKey(WorkParam.ReInsertionThreadIterator.Current.Key))
                    {
                        WorkParam.lThreads[WorkParam.ReInsertionThreadIterator.Current.Key].Insert(
                            WorkParam.ReInsertionThreadIterator.Current.Value);
                    }
                    else
                    {
                        TraceCol ColTrace = new TraceCol(WorkParam.ReInsertionThreadIterator.Current.Key);
                        ColTrace.Insert(WorkParam.ReInsertionThreadIterator.Current.Value);
                        WorkParam.lThreads.Add(WorkParam.ReInsertionThreadIterator.Current.Key, ColTrace);
                    }
                    WorkParam.lChronologicalList.InsertRange(0, WorkParam.ReInsertionThreadIterator.Current.Value);

                    if (m_UpdateStatusInfo != null)
                    {
                        m_UpdateStatusInfo(Resources.LoadingStatusMessage_ReInsterting, WorkParam.OtherIterator / WorkParam.toInsertLater.Count);
                    }
                    ++WorkParam.OtherIterator;
                    return false;
                }

                // The chronological list is re-sorted with TraceElement's default ordering while
                // MathHelper's resolution is at most DoubleResolution, and the old resolution is
                // restored after. OrderBy is stable, so elements that compare equal keep their
                // list order, which puts prepended elements ahead of parsed ones they tie with.
                double oldResolution = MathHelper.TimerResolution;
                if (oldResolution > MathHelper.DoubleResolution)
                {
                    MathHelper.InitializeResolution(MathHelper.DoubleResolution);
                }

                List<TraceElement> TempList = new List<TraceElement>();
                foreach (TraceElement el in WorkParam.lChronologicalList.OrderBy(e => e))
                {
                    TempList.Add(el);
                }
                WorkParam.lChronologicalList.Clear();
                WorkParam.lChronologicalList = TempList;

                MathHelper.InitializeResolution(oldResolution);

                // Matching starts on the first thread with an empty stack, zero maximum depth and
                // cleared carry-over state; ElementIterator is the position inside the current
                // thread.
                WorkParam.CurrentStep = WorkerParameter.WorkStep.Matching;
                WorkParam.ThreadIterator = WorkParam.lThreads.GetEnumerator();
                WorkParam.ThreadIterator.MoveNext();

                WorkParam.DepthList = new Stack<TraceElement>();
                WorkParam.OtherIterator = 0;
                WorkParam.MaximumDepth = 0;
                m_PreviousDefault = null;
                m_ExclusiveTimeOfPreviousDefaultElement = 0;
                return false;
            }

            #endregion Inserting remaining objects

            #region Matching

            // Pairs starts with stops per thread using a stack of open starts, filling OtherEnd,
            // TotalChildTime, IncompleteLength and MaximumDepth. previousDefault is the last trace
            // output that closed every open element, and the exclusive accumulator sums
            // ExclusiveTime of elements completed since then or since the last depth-0 start.
            if (WorkParam.CurrentStep == WorkerParameter.WorkStep.Matching)
            {
                LoopCounter = 0;
                TraceElement curEl = null;
                TraceElement otherEl = null;
                TraceElement previousDefault = m_PreviousDefault;
                double ExclusiveTimeOfPreviousDefaultElement = m_ExclusiveTimeOfPreviousDefaultElement;

                // Resumes at ElementIterator, which survives between calls.
                while (WorkParam.ElementIterator < WorkParam.ThreadIterator.Current.Value.Count)
                {
                    curEl = WorkParam.ThreadIterator.Current.Value[WorkParam.ElementIterator++];

                    if (curEl.IsAStart)
                    {
                        // A new top-level start ends the run whose exclusive time is summed for
                        // stops without a start.
                        if (curEl.Depth == 0)
                        {
                            ExclusiveTimeOfPreviousDefaultElement = 0;
                        }
                        WorkParam.DepthList.Push(curEl);
                    }
                    else if (curEl.IsAStop)
                    {
                        try
                        {
                            if (WorkParam.DepthList.Count > 0)
                            {
                                otherEl = WorkParam.DepthList.Pop();
                                // A stop closes the most recent open start only when the
                                // categories agree and, for function elements, the opcode and
                                // parameter count match too; otherwise both ends stay unlinked and
                                // that start is no longer open.
                                if (otherEl.Type.Category == curEl.Type.Category)
                                {
                                    if ((ulong)curEl.Type.Category == TRACE_CATEGORY_FUNCTION
                                        && (curEl.dataInfo.AsFunction.Datagram.RealOpcode != otherEl.dataInfo.AsFunction.Datagram.RealOpcode
                                         || curEl.dataInfo.AsFunction.Datagram.Header.NbParams != otherEl.dataInfo.AsFunction.Datagram.Header.NbParams))
                                    {
                                        curEl.OtherEnd = null;
                                        otherEl.OtherEnd = null;
                                    }
                                    else
                                    {
                                        otherEl.OtherEnd = curEl;
                                        curEl.OtherEnd = otherEl;

                                        // check the parent element to add the time
                                        if (WorkParam.DepthList.Count > 0)
                                        {
                                            // The completed element's Length counts toward the
                                            // enclosing open element's child time, and its
                                            // ExclusiveTime joins the accumulator.
                                            otherEl = WorkParam.DepthList.Peek();
                                            otherEl.TotalChildTime += curEl.Length;
                                        }
                                        ExclusiveTimeOfPreviousDefaultElement += curEl.ExclusiveTime;
                                    }
                                }
                                else
                                {
                                    curEl.OtherEnd = null;
                                    otherEl.OtherEnd = null;
                                }
                            }
                            else
                            {
                                // A stop with no open start, because its start was not loaded or
                                // was already closed at a default output, is measured from
                                // previousDefault or, without one, from LoadedStartTime:
                                // LoadedStartTime 100 and a stop at TraceId 250 give 150. Time
                                // already spent in elements completed in that span becomes its
                                // child time.
                                curEl.OtherEnd = null;
                                if (previousDefault == null)
                                {
                                    curEl.IncompleteLength = curEl.TraceId - WorkParam.LoadedStartTime;
                                }
                                else
                                {
                                    curEl.IncompleteLength = curEl.TraceId - previousDefault.TraceId;
                                }
                                curEl.TotalChildTime += ExclusiveTimeOfPreviousDefaultElement;
                                ExclusiveTimeOfPreviousDefaultElement += curEl.ExclusiveTime;
                            }
                        }
                        catch (InvalidOperationException)
                        {
                            // We cannot have 2 stops without start, that just won't happen, right?
                        }
                    }
                    else if ((ulong)curEl.Type == TRACE_TYPE_TRACE_OUTPUT)
                    {
                        // Trace outputs matching either of these two patterns change nothing here.
                        // Any other either closes one element left open by an incomplete section,
                        // or acts as a default point that closes every open element at its TraceId
                        // and restarts the carry-over from it.
                        if (!(curEl.CommonData.PrevThreadUsedDefault == true
                            && curEl.CommonData.PrevProcessTraceEnabled
                            && ((TraceElement.M_TRACE_DATA_TRACE_PRINT)curEl.dataInfo).CurrentThreadOnly
                            && !((TraceElement.M_TRACE_DATA_TRACE_PRINT)curEl.dataInfo).ThreadUsesDefault
                            && ((TraceElement.M_TRACE_DATA_TRACE_PRINT)curEl.dataInfo).Enable))
                        {
                            if (!(curEl.CommonData.PrevThreadUsedDefault == false
                                && curEl.CommonData.PrevProcessTraceEnabled
                                && curEl.CommonData.PrevThreadTraceEnabled
                                && ((TraceElement.M_TRACE_DATA_TRACE_PRINT)curEl.dataInfo).CurrentThreadOnly
                                && ((TraceElement.M_TRACE_DATA_TRACE_PRINT)curEl.dataInfo).ThreadUsesDefault
                                && ((TraceElement.M_TRACE_DATA_TRACE_PRINT)curEl.dataInfo).Enable))
                            {

                                if (((TraceElement.M_TRACE_DATA_TRACE_PRINT)curEl.dataInfo).IncompleteSection)
                                {
                                    TraceElement ChangeIncompleteFrom = curEl;
                                    // Only an open element at the same depth as the output is
                                    // closed. Example: opened at TraceId 40, output at 90,
                                    // IncompleteLength becomes 50 and its Length goes to the
                                    // element below it on the stack.
                                    if (WorkParam.DepthList.Count > 0 
                                        && WorkParam.DepthList.Peek().Depth == curEl.Depth)
                                    {
                                        curEl = WorkParam.DepthList.Pop();
                                        curEl.IncompleteLength = ChangeIncompleteFrom.TraceId - curEl.TraceId;
                                        curEl.OtherEnd = null;

                                        if (WorkParam.DepthList.Count > 0)
                                        {
                                            otherEl = WorkParam.DepthList.Peek();
                                            otherEl.TotalChildTime += curEl.Length;
                                        }
                                    }
                                    // we can just get out, the actual stop is not in the trace file anymore
                                }
                                else
                                {
                                    // Every open element ends at this output: each popped one gets
                                    // IncompleteLength up to previousDefault.TraceId and adds its
                                    // Length to the element below it.
                                    previousDefault = curEl;
                                    ExclusiveTimeOfPreviousDefaultElement = 0;
                                    while (WorkParam.DepthList.Count > 0)
                                    {
                                        curEl = WorkParam.DepthList.Pop();
                                        curEl.IncompleteLength = previousDefault.TraceId - curEl.TraceId;

                                        // check the parent element to add the time
                                        if (WorkParam.DepthList.Count > 0)
                                        {
                                            otherEl = WorkParam.DepthList.Peek();
                                            otherEl.TotalChildTime += curEl.Length;
                                        }
                                    }
                                    WorkParam.DepthList.Clear();
                                }
                            }
                        }
                    }

                    // MaximumDepth keeps the largest Depth among the elements handled here over
                    // all threads; it is reset only when matching begins.
                    WorkParam.MaximumDepth = Math.Max(WorkParam.MaximumDepth, curEl.Depth);

                    if (++LoopCounter == MiliSecBeforeWaiting)
                    {
                        // The carry-over locals are saved before yielding in the middle of a
                        // thread because the next call rebuilds them from these fields; progress
                        // is threads finished over thread count.
                        m_PreviousDefault = previousDefault;
                        m_ExclusiveTimeOfPreviousDefaultElement = ExclusiveTimeOfPreviousDefaultElement;
                        if (m_UpdateStatusInfo != null)
                        {
                            m_UpdateStatusInfo(Resources.LoadingStatusMessage_AnalyzingTrace,
                                WorkParam.OtherIterator / WorkParam.lThreads.Count);
                        }
                        return false;
                    }
                }

                //we have reached the end of the list, we must deal with the lone stack elements
                while (WorkParam.DepthList.Count > 0)
                {
                    // Starts still open at the end of a thread run up to the last TraceId of the
                    // whole chronological list, not of this thread.
                    curEl = WorkParam.DepthList.Pop();
                    curEl.IncompleteLength = WorkParam.lChronologicalList[WorkParam.lChronologicalList.Count - 1].TraceId - curEl.TraceId;
                }
                WorkParam.DepthList.Clear();

                //we have reached the end of our list, let's move to the next thread if there are any left
                if (WorkParam.ThreadIterator.MoveNext())
                {
                    // The next thread starts with a fresh position and carry-over, and the call
                    // returns so that each thread begins a new batch.
                    WorkParam.ElementIterator = 0;
                    WorkParam.OtherIterator++;
                    m_PreviousDefault = null;
                    m_ExclusiveTimeOfPreviousDefaultElement = 0;
                    return false; // proceed to the next bunch...
                }

                // After the last thread the step becomes Indexing without returning, so indexing
                // runs in this same call.
                WorkParam.CurrentStep = WorkerParameter.WorkStep.Indexing;
                WorkParam.ThreadIterator = WorkParam.lThreads.GetEnumerator();
                WorkParam.ThreadIterator.MoveNext();

                WorkParam.OtherIterator = 0;
                WorkParam.ElementIterator = 0;
            }

            #endregion Matching

            #region Indexing

            // Builds the search indexes over the whole sorted chronological list in one call, then
            // returns false once more so that the next call reaches Complete.
            if (WorkParam.CurrentStep == WorkerParameter.WorkStep.Indexing)
            {
                if (m_UpdateStatusInfo != null)
                {
                    m_UpdateStatusInfo(Resources.LoadingStatusMessage_Indexing, 0);
                }
                WorkParam.traceTypes = new List<TraceElement.TraceTypes>();

                TagInfoHelper TagHelp = new TagInfoHelper();
                // User tag definitions collected while parsing are registered with
                // M_TRACE_DATA_USER_TRACE, each with its color converted from RGB888 and its name,
                // before the indexes are built.
                if (WorkParam.lTraceTagCustomization != null)
                {
                    foreach (TraceElement te in WorkParam.lTraceTagCustomization)
                    {
                        TraceElement.M_TRACE_DATA_MIL_USER_TAG_INFO TagInfo =
                            te.dataInfo as TraceElement.M_TRACE_DATA_MIL_USER_TAG_INFO;

                        TagHelp.AddTagInfo(
                            TagInfo.TraceTag, 
                            StyleCloner.ConvertFromRGB888(TagInfo.Color),
                            TagInfo.TagName);
                    }
                }
                TraceElement.M_TRACE_DATA_USER_TRACE.InitializeTagHelper(TagHelp);

                // The index range is the whole list, from 0 to Count - 1.
                MainWindow.BuildIndex(0, WorkParam.lChronologicalList.Count - 1, WorkParam.lChronologicalList,
                    WorkParam.functionIndex, WorkParam.idIndex, WorkParam.userTraceIndex,
                    WorkParam.threadNameIndex, WorkParam.messageIndex, WorkParam.traceTypes);

                // we want to display the keys of the boxes in an alphebetetical order, so 
                // we need to create new lists and sort them alphabetically
                List<string> IndexKeyList = new List<string>();
                // idIndex, functionIndex, userTraceIndex and messageIndex are each rebuilt as a
                // new dictionary that receives its keys in ascending order, using List.Sort with
                // the default, culture-sensitive string comparer; threadNameIndex is left as
                // BuildIndex filled it.
                Dictionary<string, IList<TraceElement>> SortedIndex = new Dictionary<string, IList<TraceElement>>();
                

                // Sort idIndex alphabetically
                IndexKeyList.AddRange(WorkParam.idIndex.Keys);
                // Clearing the old dictionary after copying leaves the element lists intact, since
                // the sorted dictionary now refers to them.
                IndexKeyList.Sort();
                SortedIndex = new Dictionary<string, IList<TraceElement>>();
                foreach (string KeyName in IndexKeyList)
                {
                    SortedIndex.Add(KeyName, WorkParam.idIndex[KeyName]);
                }
                WorkParam.idIndex.Clear();
                WorkParam.idIndex = SortedIndex;

                // Sort functionIndex alphabetically
                IndexKeyList.Clear();
                IndexKeyList.AddRange(WorkParam.functionIndex.Keys);
                IndexKeyList.Sort();
                SortedIndex = new Dictionary<string, IList<TraceElement>>();
                foreach (string KeyName in IndexKeyList)
                {
                    SortedIndex.Add(KeyName, WorkParam.functionIndex[KeyName]);
                }
                WorkParam.functionIndex.Clear();
                WorkParam.functionIndex = SortedIndex;

                // Sort userTraceIndex alphabetically
                IndexKeyList.Clear();
                IndexKeyList.AddRange(WorkParam.userTraceIndex.Keys);
                IndexKeyList.Sort();
                SortedIndex = new Dictionary<string, IList<TraceElement>>();
                foreach (string KeyName in IndexKeyList)
                {
                    SortedIndex.Add(KeyName, WorkParam.userTraceIndex[KeyName]);
                }
                WorkParam.userTraceIndex.Clear();
                WorkParam.userTraceIndex = SortedIndex;

                // Sort messageIndex alphabetically
                IndexKeyList.Clear();
                IndexKeyList.AddRange(WorkParam.messageIndex.Keys);
                IndexKeyList.Sort();
                SortedIndex = new Dictionary<string, IList<TraceElement>>();
                foreach (string KeyName in IndexKeyList)
                {
                    SortedIndex.Add(KeyName, WorkParam.messageIndex[KeyName]);
                }
                WorkParam.messageIndex.Clear();
                WorkParam.messageIndex = SortedIndex;

                // Complete is handled on the next call.
                WorkParam.CurrentStep = WorkerParameter.WorkStep.Complete;
                return false;
            }

            #endregion Indexing

            #region Complete

            // The final call only empties the depth stack and returns true; any step not matched
            // above also ends with true.
            if (WorkParam.CurrentStep == WorkerParameter.WorkStep.Complete)
            {
                WorkParam.DepthList.Clear();
            }

            #endregion Complete

            //no pending work
            return true;
        }

        /// <summary>
        /// Sets the options and creates the helper that will run MyLoadWorker_LoadTraces; nothing
        /// is read until LoadTrace.
        /// </summary>
        public TraceLoader(ulong?[] supportedTypes, bool ignoreHiddenElements)
        {
            IsLowMemorySystem = false;
            IgnoreHiddenElements = ignoreHiddenElements;
            m_SupportedTraceTypes = supportedTypes;

            m_CompInfo = new ComputerInfo();

            m_LoadWorker = new AsynchHelper(MyLoadWorker_LoadTraces);
        }

        /// <summary>
        /// Has no effect when nothing is loading.
        /// </summary>
        public void CancelLoad()
        {
            if (IsLoading)
            {
                m_LoadWorker.CancelWork();
            }
        }

        private bool _fakeloading;
        /// <summary>
        /// Makes IsLoading report true, so LoadTrace refuses to start; no member of this class
        /// clears the flag.
        /// </summary>
        public void FakeLoading()
        {
            _fakeloading = true;
        }

        /// <summary>
        /// True while the helper is working or after FakeLoading.
        /// </summary>
        public bool IsLoading
        {
            get { return m_LoadWorker.IsWorking || _fakeloading; }
        }

        /// <summary>
        /// Percent is 0 to 100 while parsing.
        /// </summary>
        public delegate void UpdateStatusDelegate(string Message, int Percent);

        /// <summary>
        /// Finds the time stamp at the specified location in the file
        /// used by Minimap to get the approximate location of an element in time according to its
        /// location in the file
        /// </summary>
        /// <param name="workParam">The work parameter used to initialize the parameter if needed</param>
        /// <param name="location">the desired location in the file</param>
        /// <returns>NaN if the trace could not be found or if location is outside the file</returns>
        public double FindTimeStampAtLocation(WorkerParameter workParam, long location)
        {
            // Reads the timestamp of the first element edge at or after location, falling back to
            // a backward search; that search starts at TotalSize rather than at location, so the
            // fallback gives a timestamp near the end of the file.
            double resultOfTimeStamp = Double.NaN;

            // we need to get the element in order to recalculate its timestamp into "double"
            long positionAfterHeader;
            try
            {
                // Opens the trace if needed; any exception during opening is reported as NaN, and
                // a failed open has already shown its own message box.
                if (!ReadHeaderAndInitializeLoader(workParam, out positionAfterHeader))
                {
                    return Double.NaN;
                }
            }
            catch
            {
                return Double.NaN;
            }

            // Locations inside the header move to the first element: with the header ending at
            // 4096, location 100 becomes 4096.
            location = Math.Max(location, positionAfterHeader);

            MyBinaryReader binReader = workParam.binReader;
            if (location > binReader.BaseStream.Length
                || location < 0)
            {
                return Double.NaN;
            }
            if (binReader.BaseStream.CanSeek)
            {
                //Seek to the actual position
                binReader.BaseStream.Seek(location, SeekOrigin.Begin);
                // We need to get the timestamp of the element we are seeking,
                // so we can adjust the slider accordingly...
                try
                {
                    ushort unusedSize;
                    long PositionToGetTimeStamp;
                    if (SeekTraceElementEdge(workParam, true, out PositionToGetTimeStamp))
                    {
                        binReader.BaseStream.Seek(PositionToGetTimeStamp, SeekOrigin.Begin);
                        ReadElementHeader(binReader, out resultOfTimeStamp, out unusedSize);
                    }
                    else if (SeekTraceElementEdge(workParam, false, out PositionToGetTimeStamp))
                    {
                        binReader.BaseStream.Seek(PositionToGetTimeStamp, SeekOrigin.Begin);
                        ReadElementHeader(binReader, out resultOfTimeStamp, out unusedSize);
                    }
                    else
                    {
                        resultOfTimeStamp = Double.NaN;
                    }
                }
                catch (Exception)
                {
                    resultOfTimeStamp = Double.NaN;
                }

                // Whatever the outcome, the stream is returned to the header end.
                binReader.BaseStream.Seek(positionAfterHeader, SeekOrigin.Begin);
            }
            return resultOfTimeStamp;
        }


        /// <summary>
        /// The WorkParam to find the memory available for the trace loading.
        /// </summary>
        /// <param name="workParam"></param>
        public void FillMemoryInformation(WorkerParameter workParam)
        {
            // Sets MemoryInfo.AvailableMemory the same way LoadTrace does, without asking the user
            // or changing what is loaded. The first measurement of private memory becomes the
            // baseline and later growth is added to free physical memory: 2000 MB free, a 150 MB
            // baseline and 450 MB now give 2300 MB, capped at 1100 MB.
            long CurrentMinusBaseMemoryUsage = Process.GetCurrentProcess().PrivateMemorySize64;

            if (m_BaseMemoryUsage == 0)
            {
                m_BaseMemoryUsage = CurrentMinusBaseMemoryUsage;
            }

            long AvailblePhysicalMemory = (long)m_CompInfo.AvailablePhysicalMemory;

            AvailblePhysicalMemory += CurrentMinusBaseMemoryUsage - m_BaseMemoryUsage;
            workParam.MemoryInfo.AvailableMemory = Math.Min(MAX_SIZE_TO_LOAD_IN_BYTES, AvailblePhysicalMemory);// never use more than 1100 MB

            // A 64-bit process on a system not flagged low-memory uses the uncapped figure.
            if (Environment.Is64BitProcess && !IsLowMemorySystem)
            {
                workParam.MemoryInfo.AvailableMemory = AvailblePhysicalMemory;
            }
        }

        /// <summary>
        /// Starts loading trace, in a thread, with a callback method and parameter support in 
        /// order to give a background feedback that the work is done.
        /// Implemented in a single function to support the various load for all context
        /// </summary>
        /// <param name="workParam"></param>
        /// <param name="updateStatus"></param>
        /// <param name="loadCompleteCallback"></param>
        /// <returns></returns>
        public bool LoadTrace(WorkerParameter workParam, UpdateStatusDelegate updateStatus, AsynchHelper.AsynchCallbackFunction loadCompleteCallback)
        {
            // Returns false without starting anything when the source is missing or a load is
            // already running, and then reports that refusal through the callback if one is given.
            // Otherwise it sizes the slice to load, stores the status callback and starts the
            // worker.
            bool valid = true;
            // A file source must exist; TotalSize is taken from the file only when the caller left
            // it at 0.
            if (workParam.TheSourceTracer.IsType(TRACE_SOURCE_FILE))
            {
                FileInfo SourceFileInfo = new FileInfo(workParam.filename);
                valid = SourceFileInfo.Exists;
                
                if (valid && workParam.TotalSize == 0)
                {
                    workParam.TotalSize = SourceFileInfo.Length;
                }
            }
            else if (workParam.TheSourceTracer.IsType(TRACE_SOURCE_MEMORY))
            {
                // A memory source needs SourceStream set.
                if (workParam.SourceStream == null)
                {
                    valid = false;
                }
                else if (workParam.TotalSize == 0)
                {
                    workParam.TotalSize = workParam.SourceStream.Length;
                }
            }

            // A second load is refused while one is running.
            if (IsLoading || !valid)
            {
                valid = false;
            }
            else
            {
                // Same sizing as FillMemoryInformation: baseline on first use, reused growth added
                // to free memory, 1100 MB cap unless 64-bit and not low-memory.
                long CurrentMinusBaseMemoryUsage = Process.GetCurrentProcess().PrivateMemorySize64;

                if (m_BaseMemoryUsage == 0)
                {
                    m_BaseMemoryUsage = CurrentMinusBaseMemoryUsage;
                }

                long AvailblePhysicalMemory = (long)m_CompInfo.AvailablePhysicalMemory;

                AvailblePhysicalMemory += CurrentMinusBaseMemoryUsage - m_BaseMemoryUsage;
                workParam.MemoryInfo.AvailableMemory = Math.Min(MAX_SIZE_TO_LOAD_IN_BYTES, AvailblePhysicalMemory);// never use more than 1100 MB

                if (Environment.Is64BitProcess && !IsLowMemorySystem)
                {
                    workParam.MemoryInfo.AvailableMemory = AvailblePhysicalMemory;
                }
                else if (!IgnoreHiddenElements
                    && workParam.TotalSize * APPROXIMATE_MULTIPLIER_FOR_MEMORY_CONSUMPTION > workParam.MemoryInfo.AvailableMemory
                    && MessageBox.Show(
                    Resources.QuestionMessage_LoadEverything,
                    Resources.QuestionMessageBox_Title,
                    MessageBoxButton.YesNo, MessageBoxImage.Question
                    ) == MessageBoxResult.Yes)
                {
                    // While capped, if the estimate exceeds the cap the user is asked whether to
                    // load everything, and Yes lifts the cap; the question is not shown when
                    // IgnoreHiddenElements is set, since that condition is tested first.
                    workParam.MemoryInfo.AvailableMemory = AvailblePhysicalMemory;// presice available memory ...
                }

                // SizeToLoad 0 requests the default: the whole file if its estimate fits,
                // otherwise its tail. Example: a 400 MB file with 1100 MB available needs 400 x
                // 5.5 = 2200 MB, so SizeToLoad is 200 MB and the first 200 MB are skipped.
                if (workParam.MemoryInfo.SizeToLoad == 0)
                {
                    // Load the last block of trace (latest trace)
                    // Since we don't want our program to run out of memory, watch for the file size first.
                    // Dump the beginning of the file...
                    if (workParam.TotalSize * APPROXIMATE_MULTIPLIER_FOR_MEMORY_CONSUMPTION > workParam.MemoryInfo.AvailableMemory)
                    {
                        // Skipping is set in both cases that load only part of the file; the
                        // whole-file case leaves CurrentStep as the caller set it.
                        workParam.CurrentStep = WorkerParameter.WorkStep.Skipping;
                        workParam.MemoryInfo.SizeToLoad = (long)(workParam.MemoryInfo.AvailableMemory / APPROXIMATE_MULTIPLIER_FOR_MEMORY_CONSUMPTION);
                        workParam.MemoryInfo.SizeSkippedBefore = workParam.TotalSize - workParam.MemoryInfo.SizeToLoad;
                    }
                    else
                    {
                        // make sure we load the entire trace file if we can access it all
                        workParam.MemoryInfo.SizeToLoad = workParam.TotalSize;
                    }
                }
                else
                {
                    // load the block of trace as requested
                    // Dump the beginning of the file...
                    workParam.CurrentStep = WorkerParameter.WorkStep.Skipping;
                    // A caller-chosen block is kept inside the file: a negative skip becomes 0,
                    // and a block running past the end slides back to end at TotalSize, so
                    // TotalSize 500, SizeToLoad 200 and SizeSkippedBefore 400 become a skip of
                    // 300.
                    if (workParam.MemoryInfo.SizeSkippedBefore < 0)
                    {
                        workParam.MemoryInfo.SizeSkippedBefore = 0;
                    }
                    else if (((workParam.MemoryInfo.SizeSkippedBefore) + (workParam.MemoryInfo.SizeToLoad)) > workParam.TotalSize)
                    {
                        workParam.MemoryInfo.SizeSkippedBefore = workParam.TotalSize - workParam.MemoryInfo.SizeToLoad;
                    }
                }
            }

            if (valid)
            {
                // The status callback is stored only for a load that actually starts.
                m_UpdateStatusInfo = updateStatus;

                if (loadCompleteCallback != null)
                {
                    // With a completion callback the helper is started with it, otherwise without.
                    m_LoadWorker.StartWork(workParam, loadCompleteCallback);
                }
                else
                {
                    m_LoadWorker.StartWork(workParam);
                }
            }

            // A refused load still reports completion, synchronously, through
            // AsyncCompletedEventArgs with no error, Cancelled set and workParam as the user
            // state.
            if (!valid && loadCompleteCallback != null)
            {
                // Make sure we call the callback when appropriate.
                // Even in a synchronoous call, forcing this insures a better consistency...
                loadCompleteCallback(
                    new AsyncCompletedEventArgs(null, true, workParam)
                    );
            }

            return valid;
        }
    }
}
