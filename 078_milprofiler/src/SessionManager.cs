using System;
using System.IO;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;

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
        /// Every field type must itself be serializable, or saving fails and returns false.
        /// Changing these fields changes the file format.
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
        public ProfilerSession CurrentSession;

        /// <summary>
        /// Loading compares only the major version; the minor version is written but never checked.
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
            // The default struct leaves every reference field null and every number zero, so users
            // of CurrentSession must handle null lists and arrays.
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
                // The header goes first so that a loader can reject an unsupported file before
                // reading the session itself.
                biFormatter.Serialize(outStream, sessionHeader);
                biFormatter.Serialize(outStream, CurrentSession);
                // The stream is flushed but not closed; the caller still owns it.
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
                // FileMode.Create truncates an existing file, so a failed save can leave it empty
                // or partial.
                outStream = System.IO.File.Open(FileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                Result = SaveSession(outStream);
            }

            catch (Exception)
            {
                Result = false;
            }
            finally
            {
                // File.Open may throw before assigning the stream, which leaves it null here.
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
                // The header is read before the session, in the same order SaveSession wrote them;
                // changing either order makes old files unreadable.
                ProfilerSessionHeader sessionHeader = (ProfilerSessionHeader)biFormatter.Deserialize(inStream);
                if (sessionHeader.MajorVersion != SessionVersionMajor && SessionVersionMajor != sessionHeader.MajorVersion)
                {
                    // Versions are shown in hex, so a major version of 4096 appears as "1000".
                    throw new TraceElement.UnsupportedTraceVersionException(sessionHeader.MajorVersion.ToString("X"), SessionVersionMajor.ToString("X"));
                }
                // CurrentSession is replaced only after the whole session deserializes, so a
                // failed load leaves the previous session in place.
                CurrentSession = (ProfilerSession)biFormatter.Deserialize(inStream);
                Result = true;
            }
            catch(TraceElement.UnsupportedTraceVersionException)
            {
                // A version mismatch is reported only as false, never as an exception.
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
                if(inStream != null)
                    inStream.Close();
            }
            return Result;
        }
    }
}
