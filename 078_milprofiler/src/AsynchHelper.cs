using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Threading;

namespace milprofiler
{
    /// <summary>
    /// Runs a work function again and again until it returns true (done), either in slices on
    /// the dispatcher of the thread that starts it, so the window stays responsive, or on a
    /// worker thread. The completion callback then runs on the starting thread's dispatcher.
    /// </summary>
    public class AsynchHelper
    {
        /// <summary>
        /// The work function is called again and again until it returns true; it should do one
        /// bounded step per call, because in dispatcher mode each call blocks the window.
        /// </summary>
        public delegate bool AsynchFunction(object arg);
        public delegate void CallToUICallbackFunction(object arg);
        public delegate bool AsynchFunctionWithUI(object arg, CallToUICallbackFunction UIFunction);
        public delegate void AsynchCallbackFunction(AsyncCompletedEventArgs args);

        private readonly AsynchFunction m_Function;
        private readonly AsynchFunctionWithUI m_FunctionWithUI;
        private volatile bool m_Cancel;
        private volatile bool m_IsWorking;
        private Thread m_Thread;

        public AsynchHelper(AsynchFunction function)
        {
            m_Function = function;
        }

        public AsynchHelper(AsynchFunctionWithUI function)
        {
            m_FunctionWithUI = function;
        }

        public bool IsWorking
        {
            get { return m_IsWorking; }
        }

        /// <summary>
        /// Exactly one of the two work functions is set, by the constructor used. The UI callback
        /// is null when StartWork runs the work, or when no UI function was given.
        /// </summary>
        private bool RunOnce(object arg, CallToUICallbackFunction uiFunction)
        {
            return m_Function != null ? m_Function(arg) : m_FunctionWithUI(arg, uiFunction);
        }

        /// <summary>
        /// Runs the work in slices on the current dispatcher, at background priority.
        /// </summary>
        public void StartWork(object arg)
        {
            StartWork(arg, null);
        }

        public void StartWork(object arg, AsynchCallbackFunction callback)
        {
            m_Cancel = false;
            m_IsWorking = true;
            // The starting thread's dispatcher must be running, or no slice and no callback is
            // ever processed.
            Dispatcher dispatcher = Dispatcher.CurrentDispatcher;
            // Declared null first so the lambda can queue itself again.
            Action slice = null;
            slice = () =>
            {
                bool done;
                Exception error = null;
                try
                {
                    // Cancel is checked before each call, so a cancel that comes before the first
                    // slice runs no work at all and is reported as cancelled.
                    done = m_Cancel || RunOnce(arg, null);
                }
                catch (Exception e)
                {
                    error = e;
                    // An exception ends the work and goes to the callback as its Error, instead of
                    // being thrown on the dispatcher.
                    done = true;
                }
                if (done)
                {
                    m_IsWorking = false;
                    if (callback != null)
                        callback(new AsyncCompletedEventArgs(error, m_Cancel, arg));
                }
                else
                {
                    // Background priority lets input and rendering run between two slices.
                    dispatcher.BeginInvoke(DispatcherPriority.Background, slice);
                }
            };
            dispatcher.BeginInvoke(DispatcherPriority.Background, slice);
        }

        /// <summary>
        /// Runs the work on a worker thread.
        /// </summary>
        public void StartWorkWithoutUI(object arg, AsynchCallbackFunction callback)
        {
            StartWorkWithoutUI(arg, null, callback);
        }

        public void StartWorkWithoutUI(object arg, CallToUICallbackFunction uiFunction, AsynchCallbackFunction callback)
        {
            m_Cancel = false;
            m_IsWorking = true;
            Dispatcher dispatcher = Dispatcher.CurrentDispatcher;
            CallToUICallbackFunction toUI = null;
            // The UI calls are only queued on the starting dispatcher; the worker does not wait
            // for them.
            if (uiFunction != null)
                toUI = value => dispatcher.BeginInvoke(uiFunction, value);

            m_Thread = new Thread(() =>
            {
                Exception error = null;
                try
                {
                    while (!m_Cancel && !RunOnce(arg, toUI))
                    {
                    }
                }
                catch (Exception e)
                {
                    error = e;
                }
                // Read before IsWorking turns false, so the callback reports the flag as it was
                // when the loop ended.
                bool cancelled = m_Cancel;
                m_IsWorking = false;
                if (callback != null)
                    dispatcher.BeginInvoke(callback, new AsyncCompletedEventArgs(error, cancelled, arg));
            });
            // A background thread does not keep the process alive at exit.
            m_Thread.IsBackground = true;
            m_Thread.Start();
        }

        public void CancelWork()
        {
            // When nothing is running this does nothing; each start clears the flag again anyway.
            if (m_IsWorking)
                m_Cancel = true;
        }

        public void CancelWorkAndWait()
        {
            CancelWork();
            Thread thread = m_Thread;
            // There is no thread to wait for in dispatcher mode. Joining the worker from itself
            // would never return. The completion callback is only queued, so it runs after this
            // returns.
            if (thread != null && thread != Thread.CurrentThread)
                thread.Join();
        }
    }

    /// <summary>
    /// Reports the progress of a long job, in percent.
    /// </summary>
    public delegate void ReportProgressFunc(int percent);
}
