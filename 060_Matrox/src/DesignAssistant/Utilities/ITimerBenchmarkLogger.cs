namespace Matrox.DesignAssistant.Utilities
{
    /// <summary>
    /// Interface for Timer Benchmarking for RT and DTx Applications.
    /// </summary>
    public interface ITimerBenchmarkLogger
    {
             
        /// <summary>
        /// Start the timer
        /// </summary>
        void Start();

        /// <summary>
        /// Gets the Start Count of the logger
        /// </summary>
        int StartCount { get; }

        /// <summary>
        /// Stop the timer
        /// </summary>
        /// <returns>calculated timing duration</returns>
        double Stop();

        /// <summary>
        /// record a log entry 
        /// </summary>
        /// <param name="msg">message string</param>
        void Log(string msg);

        /// <summary>
        /// Gets the elapsed time on the timer
        /// </summary>
        double ElapsedTime { get; }

        /// <summary>
        /// Gets the status of the timer: Enable/Disable
        /// </summary>
        bool Enabled { get; }
       
    }
}
