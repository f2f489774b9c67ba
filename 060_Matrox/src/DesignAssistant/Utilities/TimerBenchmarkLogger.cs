using System;
using System.IO;
using System.Collections.Generic;
using System.Reflection;
using log4net;
using log4net.Config;
using Matrox.TordeTra;

namespace Matrox.DesignAssistant.Utilities
{
    public class TimerBenchmarkLogger : ITimerBenchmarkLogger
    {
        /// <summary>
        /// Mode passed to the MIL timer when reading the time
        /// </summary>
        private const long TimerReadMode = 327688;

        /// <summary>
        /// Log4Net logger
        /// </summary>
        private ILog _logger;
        static NULLTimerBenchmarkLogger nullObj = null;

        /// <summary>
        /// The Timer stack
        /// </summary>
        private Stack<double> _startTime = new Stack<double>();

        /// <summary>
        /// The elapsed time of the timer
        /// </summary>
        double _elapsedTime;

        static TimerBenchmarkLogger()
        {
            // The static constructor configures log4net once from log4net.config in the assembly's
            // directory, before any logger is fetched.
            string executingDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\";

            //Configure log4net
            FileInfo config = new FileInfo(Path.Combine(executingDir, "log4net.config"));
            XmlConfigurator.Configure(config);
        }

        public static ITimerBenchmarkLogger CreateInstance(Type type)
        {
            ILog logger = GetBenchmarkLogger(type);
            // IsDebugEnabled is checked only here, so a logger created while debug is off stays a
            // no-op even if logging is enabled later.
            if (logger.IsDebugEnabled)
            {
                return new TimerBenchmarkLogger(logger);
            }
            else
            {
                // One shared null instance is reused; it keeps no state, so sharing it is
                // harmless.
                if(nullObj==null)
                    nullObj = new NULLTimerBenchmarkLogger();

                return nullObj;
            }
        }


        public static ITimerBenchmarkLogger CreateInstance(ILog logger)
        {
            if (logger.IsDebugEnabled)
            {
                return new TimerBenchmarkLogger(logger);
            }
            else
            {
                if (nullObj == null)
                    nullObj = new NULLTimerBenchmarkLogger();

                return nullObj;
            }
        }
     
        /// <summary>
        /// Get the benchmark logger 
        /// </summary>
        /// <remarks>
        /// The logger name is the type's full name with a 'Benchmark.' prefix.
        /// </remarks>
        /// <param name="t"></param>
        /// <returns>The benchmark logger</returns>
        static ILog GetBenchmarkLogger(Type t)
        {
            return LogManager.GetLogger("Benchmark." + t.FullName);
        }

        internal TimerBenchmarkLogger(ILog logger)
        {
            // -1 marks that no interval has been measured yet.
            _elapsedTime = -1;
            _logger = logger;
        }

        #region ITimerBenchmarkLogger Members

        /// <summary>
        /// Start the timer
        /// </summary>
        /// <remarks>
        /// Every call to start maintains an internal state relative to the number of time the timer was started
        /// </remarks>
        public void Start()
        {
            // A failed timer read pushes nothing, so StartCount does not rise and a later Stop may
            // pair with an older Start.
            try
            {
                double time = 0;
                MIL.MappTimer(TimerReadMode, ref time);

                _startTime.Push(time);
            }
            catch (MILException)
            {
            }
        }
    
        /// <summary>
        /// Stop the timer
        /// </summary>
        /// <remarks>
        /// The time elapsed since the matching 'Start' is recorded and returned.
        /// </remarks>
        /// <returns>Time elapsed in milliseconds</returns>
        public double Stop()
        {
            double endTime = -1;

            // Stop without a pending Start pushes nothing and reads no timer; it returns the last
            // elapsed value, or -1 if none was ever taken.
            if (_startTime.Count > 0)
            {
                try
                {
                    MIL.MappTimer(TimerReadMode, ref endTime);

                    // Pops the most recent Start, so nested Start/Stop pairs match innermost
                    // first.
                    _elapsedTime = endTime - _startTime.Pop();
                }
                catch (MILException)
                {
                    // On a MIL failure the start time stays on the stack, so StartCount stays
                    // raised and the next Stop pairs with it.
                    return -1;
                }
            }

            return _elapsedTime;        
        }
        public int StartCount
        {
            get { return _startTime.Count; }
        }

        public double ElapsedTime
        {
            get { return _elapsedTime; }
        }


        public bool Enabled
        {
            get { return true; }
        }

        public void Log(string s)
        {
            _logger.Debug(s);
        }


        #endregion
    }



    /// <remarks>
    /// This sets a handle on a MIL timer and times repetive calculations.
    /// </remarks>
    public struct Timer
    {
        private const long TimerMode = 327680;

        double _timeStarted;
        double _elapsedTime;
        bool _started;

        /// <summary>
        /// Timer is a struct, so copies time on their own; call Start and Stop on the same
        /// variable.
        /// </summary>
        public void Start()
        {
            try
            {
                MIL.MappTimer(TimerMode, ref _timeStarted);
                _started = true;
            }
            catch (MILException)
            {
                _started = false;
            }
        }

        public double Stop()
        {
            // Stop without a matching Start, or after a failed Start, returns the last interval,
            // which is 0 in a fresh struct.
            if (_started)
            {
                double end = 0;
                try
                {
                    MIL.MappTimer(TimerMode, ref end);
                }
                catch (MILException)
                {
                    return -1;
                }

                // Clearing the flag makes a second Stop return the same interval instead of
                // measuring again.
                _started = false;
                _elapsedTime = end - _timeStarted;
                return _elapsedTime;
            }

            return _elapsedTime;
        }
    }
}
