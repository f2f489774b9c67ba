/*
 * Saves and restores the profiler's session state as two BinaryFormatter objects written one after
 * the other: a version header, then the ProfilerSession held in CurrentSession. The filename
 * overloads open the file, pass the stream to the stream overloads, and close it afterward.
 * Loading installs SessionBinder so that only the listed types can be created. It also rejects a
 * header whose major version differs, and replaces CurrentSession only after the whole session
 * object has been read. All four public load and save methods report failure by returning false
 * instead of throwing.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text.RegularExpressions;

namespace milprofiler
{
    //=======================================================================
    /// <summary>
    /// This class contains helper functions to load and save session files
    /// </summary>
    //=======================================================================
    class SessionManager
    {
        /// <summary>
        /// Serialized as one object graph, so every type reached while serializing it must appear
        /// in SessionBinder.SessionTypes, or files holding it will fail to load.
        /// </summary>
        [Serializable]
        public struct ProfilerSession
        {
            public string HeaderChecksum;
            public long LoadStartPosition;
            public long SizeToLoad;
            public MarkerCollection MarkerList;
            public ThreadDetail[] ThreadInformation;
            public List<SearchInformation> SearchDetails;
            public FilterInformation Filter;
            public double StartPosition;
            public double EndPosition;
        }
        /// <summary>
        /// Written ahead of the session so LoadSession can check MajorVersion before reading the
        /// rest; MinorVersion is written but not compared on load.
        /// </summary>
        [Serializable]
        public struct ProfilerSessionHeader
        {
            public int MajorVersion;
            public int MinorVersion;
        }
        [Serializable]
        public struct ThreadDetail
        {
            public uint ThreadId;
            public bool DisplayEnabled;
            public double WantedHeight;
        }
        /// <summary>
        /// The whole state that SaveSession writes and LoadSession replaces; copying it into a
        /// variable copies the struct, though reference members such as MarkerList stay shared.
        /// </summary>
        public ProfilerSession CurrentSession;

        /// <summary>
        /// Binds only the types that SaveSession writes (assembly versions aside); any other type
        /// in a session file stops the load before an object of it is made.
        /// </summary>
        private sealed class SessionBinder : SerializationBinder
        {
            /// <summary>
            /// Matching is by type name only, and the assemblyName argument is ignored.
            /// Dictionary&lt;uint, bool&gt; serializes its comparer, so the runtime type of the
            /// default uint comparer is listed. Array forms appear because the collections store
            /// their items in arrays.
            /// </summary>
            private static readonly Type[] SessionTypes =
            {
                typeof(ProfilerSessionHeader), typeof(ProfilerSession), typeof(ThreadDetail), typeof(ThreadDetail[]),
                typeof(MarkerCollection), typeof(RulerMarker), typeof(RulerMarker[]),
                typeof(List<SearchInformation>), typeof(SearchInformation), typeof(SearchInformation[]),
                typeof(List<SearchQuery>), typeof(SearchQuery), typeof(SearchQuery[]), typeof(TraceElement.TraceTypes),
                typeof(Dictionary<uint, bool>), typeof(KeyValuePair<uint, bool>), typeof(KeyValuePair<uint, bool>[]),
                EqualityComparer<uint>.Default.GetType(), typeof(FilterInformation), typeof(FilterType)
            };

            private static string WithoutVersions(string typeName)
            {
                // Removes each ", Version=…", ", Culture=…" and ", PublicKeyToken=…" clause up to
                // the next comma or closing bracket. For example,
                // List`1[[milprofiler.SearchInformation, A, Version=v, Culture=c,
                // PublicKeyToken=p]] becomes List`1[[milprofiler.SearchInformation, A]], so a file
                // written by a differently versioned build still matches.
                return Regex.Replace(typeName, @", (Version|Culture|PublicKeyToken)=[^,\]]*", "");
            }

            public override Type BindToType(string assemblyName, string typeName)
            {
                foreach (Type type in SessionTypes)
                {
                    // Both sides are stripped because Type.FullName of a generic type embeds
                    // assembly-qualified argument names, just as the incoming typeName does.
                    if (WithoutVersions(type.FullName) == WithoutVersions(typeName))
                        return type;
                }
                // Throwing here makes Deserialize fail before any object of the unknown type
                // exists; LoadSession catches it and returns false.
                throw new SerializationException("A profiler session does not hold the type " + typeName);
            }
        }

        /// <summary>
        /// Written into every saved header, and LoadSession rejects files whose major version
        /// differs; the mismatch exception shows it in hexadecimal, so 4096 appears as "1000".
        /// </summary>
        private const int SessionVersionMajor = 4096;
        private const int SessionVersionMinor = 0;

        public SessionManager()
        {
            ResetSession();
        }
        //============================================================================
        /// <summary>
        /// Set all session data to default values.
        /// </summary>
        //============================================================================
        public void ResetSession()
        {
            // A default struct: reference members such as MarkerList and SearchDetails are null
            // and numeric fields are zero until a session is loaded or filled in.
            CurrentSession = new ProfilerSession();
        }
        //============================================================================
        /// <summary>
        /// Save an open profiler session to a stream
        /// </summary>
        /// <param name="outStream">Stream to save session to</param>
        /// <returns>True if succeded in saving, false otherwise</returns>
        //============================================================================
        public bool SaveSession(Stream outStream)
        {
            bool Result = false;
            try
            {
                BinaryFormatter biFormatter = new BinaryFormatter();

                ProfilerSessionHeader sessionHeader = new ProfilerSessionHeader();
                sessionHeader.MajorVersion = SessionVersionMajor;
                sessionHeader.MinorVersion = SessionVersionMinor;
                // Header first, because LoadSession deserializes in the same order; swapping these
                // calls would make every load fail its cast.
                biFormatter.Serialize(outStream, sessionHeader);
                biFormatter.Serialize(outStream, CurrentSession);
                // Flushes but does not close, because the caller owns the stream.
                outStream.Flush();
                Result = true;
            }
            catch (Exception)
            {
                Result = false;
            }
            return Result;
        }
        //============================================================================
        /// <summary>
        /// Save an open profiler session to a file
        /// </summary>
        /// <param name="FileName">Name of the file to save session to</param>
        /// <returns>True if succeeded in saving, false otherwise</returns>
        //============================================================================
        public bool SaveSession(String FileName)
        {
            bool Result = false;
            FileStream outStream = null;
            try
            {
                // FileMode.Create truncates an existing file before writing.
                outStream = System.IO.File.Open(FileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                Result = SaveSession(outStream);
            }

            catch (Exception)
            {
                Result = false;
            }
            finally
            {
                // Closed even when writing failed; outStream is still null if File.Open threw.
                if(outStream != null)
                    outStream.Close();
            }
            return Result;
        }
        //============================================================================
        /// <summary>
        /// Load a session from a stream
        /// </summary>
        /// <param name="inStream">Stream to load session from</param>
        /// <returns>True if succeeded in loading, false otherwise</returns>
        //============================================================================
        public bool LoadSession(Stream inStream)
        {
            bool Result = false;
            try
            {
                BinaryFormatter biFormatter = new BinaryFormatter();
                // Set before either Deserialize call so the header and the session are both
                // checked against SessionTypes.
                biFormatter.Binder = new SessionBinder();
                ProfilerSessionHeader sessionHeader = (ProfilerSessionHeader)biFormatter.Deserialize(inStream);
                // A different major version stops the load before the session object is read.
                if (sessionHeader.MajorVersion != SessionVersionMajor && SessionVersionMajor != sessionHeader.MajorVersion)
                {
                    throw new TraceElement.UnsupportedTraceVersionException(sessionHeader.MajorVersion.ToString("X"), SessionVersionMajor.ToString("X"));
                }
                // Assigned only after both reads succeed, so on any failure CurrentSession keeps
                // its previous value.
                CurrentSession = (ProfilerSession)biFormatter.Deserialize(inStream);
                Result = true;
            }
            catch(TraceElement.UnsupportedTraceVersionException)
            {
                Result = false;
            }
            catch (Exception)
            {
                Result = false;
            }
            return Result;
        }
        //============================================================================
        /// <summary>
        /// Load a session from a file
        /// </summary>
        /// <param name="FileName">Name of the file to load session from</param>
        /// <returns>True if succeeded in loading, false otherwise</returns>
        //============================================================================
        public bool LoadSession(String FileName)
        {
            bool Result = false;
            FileStream inStream = null;
            try
            {
                // Opens an existing file read-only; a missing or locked file throws here and the
                // method returns false.
                inStream = System.IO.File.Open(FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                Result = LoadSession(inStream);
            }   
            catch (TraceElement.UnsupportedTraceVersionException)
            {
                Result = false;
            }
            catch (Exception)
            {
                Result = false;
            }
            finally
            {
                // Closed whether or not the load succeeded, including after a version mismatch.
                if(inStream != null)
                    inStream.Close();
            }
            return Result;
        }
    }
}
