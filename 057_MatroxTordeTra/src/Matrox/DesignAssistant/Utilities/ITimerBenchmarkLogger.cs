/*
 * Declares a start/stop timing contract with nested-start count, elapsed time, an enabled flag and
 * message logging.
 */
namespace Matrox.DesignAssistant.Utilities
{
    public interface ITimerBenchmarkLogger
    {
        void Start();
        /// <summary>
        /// Counts Start calls still awaiting a matching Stop.
        /// </summary>
        int  StartCount
        {
            get;
        }

        double Stop();
        void Log(string msg);

        double ElapsedTime
        {
            get;
        }
        
        bool Enabled
        {
            get;
        }
    }
}
