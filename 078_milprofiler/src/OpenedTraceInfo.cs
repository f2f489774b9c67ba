using System.IO;

namespace milprofiler
   {
   /// <summary>
   /// Class to store all required data to open a file
   /// </summary>
   class OpenedTraceInfo
      {
      //Where the file is located
      public string Folder;
      //what's the name of the file to open
      public string FileName;
      //What was the source of the trace
      public TracerType SourceTracerType;
      // OR a memory stream containing the shared memory.
      public UnmanagedMemoryStream MemStream;
      // The tracebufferID of the loaded memory
      public uint TraceBufferId;

      /// <summary>
      /// Empty trace info with no source; paths are empty strings rather than null.
      /// </summary>
      public OpenedTraceInfo()
         {
         Folder = "";
         FileName = "";
         SourceTracerType = new TracerType(TracerType.TracerTypes.Tracer_None);
         MemStream = null;
         TraceBufferId = 0;
         }

      /// <summary>
      /// File source with no folder; FileName alone must locate the file.
      /// </summary>
      public OpenedTraceInfo(string filename)
         {
         Folder = "";
         FileName = filename;
         SourceTracerType = new TracerType(TracerType.TracerTypes.Tracer_FILE);
         MemStream = null;
         TraceBufferId = 0;
         }

      public OpenedTraceInfo(string foldername, string filename)
         {
         Folder = foldername;
         FileName = filename;
         SourceTracerType = new TracerType(TracerType.TracerTypes.Tracer_FILE);
         MemStream = null;
         TraceBufferId = 0;
         }

      /// <summary>
      /// Shared-memory source: Folder and FileName are null here, unlike the file constructors, so
      /// code reading them must check MemStream or SourceTracerType first.
      /// </summary>
      public OpenedTraceInfo(UnmanagedMemoryStream TraceStream, uint BufferId, TracerType type)
         {
         Folder = null;
         FileName = null;
         SourceTracerType = type;
         MemStream = TraceStream;
         TraceBufferId = BufferId;
         }

      /// <summary>
      /// Shallow copy: MemStream and SourceTracerType are shared with the source, so disposing the
      /// stream through one affects both.
      /// </summary>
      public OpenedTraceInfo(ref OpenedTraceInfo source)
         {
         Folder = source.Folder;
         FileName = source.FileName;
         SourceTracerType = source.SourceTracerType;
         MemStream = source.MemStream;
         TraceBufferId = source.TraceBufferId;
         }
      }
   }
