/*
 * Gathers the input, status and results of a background trace-loading job in one mutable object,
 * so a single reference passes between the worker and its caller. Besides the output lists and
 * indexes, it carries reader state, such as the source stream, the binary reader, the dictionary
 * enumerators and the depth stack.
 */
using System.Collections.Generic;
using System.IO;

namespace milprofiler
   {
   /// <summary>
   /// Class to store all required data for background worker threads
   /// </summary>
   class WorkerParameter
      {
      public enum SuccesState { Success, Failed, Cancelled }
      /// <summary>
      /// Initializing is given the same value as Skipping, so the two compare equal and Parsing is
      /// the next value. Code cannot tell these two steps apart.
      /// </summary>
      public enum WorkStep { Skipping, Initializing = Skipping, Parsing, ReInserting, Matching, Indexing, Complete }

      //source tracer type, some treatment change based on tracer source
      public TracerType TheSourceTracer;
      //for file tracer
      public string filename;

      // Success/Error data should be placed here
      public SuccesState Status;
      public string errorMessage;

      //Output data
      public Dictionary<uint, TraceCol> lThreads;
      /// <summary>
      /// Starts at Parsing rather than at the first enum value, which is the shared
      /// Skipping/Initializing value.
      /// </summary>
      public WorkStep CurrentStep = WorkStep.Parsing;
      public List<TraceElement> lChronologicalList;
      public Dictionary<string, IList<TraceElement>> functionIndex, idIndex, userTraceIndex, threadNameIndex, messageIndex;
      public List<TraceElement.TraceTypes> traceTypes;
      public List<TraceElement> lLoadedDLL;
      public List<string> LicensePackages;
      public Dictionary<uint, List<TraceElement>> toInsertLater;
      public List<TraceLoggingChanges> TraceActivationChanges;
      public Dictionary<uint, bool> threadFollowingDefaultTraceActivation;
      public bool PotentialBreakDetected;
      public bool BreakAlreadyFound;
      public List<TraceElement> lTraceTagCustomization;

      // previous fileparse specific work
      public Stream SourceStream;
      public MyBinaryReader binReader;
      public long TotalSize;
      public TraceMemoryInformation MemoryInfo;
      public bool ReLoading;
      public double RealEndTimeStamp;
      public double RealStartTimeStamp;
      public double LoadedStartTime;
      public bool ReallyLowMemory;
      public int OtherIterator;
      public int ElementIterator;
      public Dictionary<uint, TraceCol>.Enumerator ThreadIterator;
      public Dictionary<uint, List<TraceElement>>.Enumerator ReInsertionThreadIterator;
      public Stack<TraceElement> DepthList;
      public int MaximumDepth;
      public TimeQuantaHelper TimeQuanta;
      public int Owner { get; set; }

      public WorkerParameter()
         {
         // The constructor sets only the time-quanta helper. Every other reference field starts
         // null and must be assigned before it is used.
         TimeQuanta = new TimeQuantaHelper(1000, 50);
         }
      }
   }
