/*
 * Implements the benchmark logger as a do-nothing object, which
 * TimerBenchmarkLogger.CreateInstance returns as one shared instance when debug logging is off.
 */
namespace Matrox.DesignAssistant.Utilities
{
    class NULLTimerBenchmarkLogger : ITimerBenchmarkLogger
    {


        public NULLTimerBenchmarkLogger()
        { }

        #region ITimerBenchmarkLogger Members

        public void Start()
        {
        }

        public double Stop()
        {
            // Always 0, unlike the real logger, which returns -1 when a timer read fails.
            return 0;
        }

        public void Log(string msg)
        {
        }

        public int StartCount
        {
            get { return 0; }
        }

        public bool Enabled
        {
            get { return false; }
        }

        public double ElapsedTime
        {
            get { return 0; }
        }
        #endregion
    }
}
