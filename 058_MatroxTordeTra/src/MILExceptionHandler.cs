using System;
using System.Collections.Generic; // for List
using System.Runtime.InteropServices; // for Marshal
using System.Security;
using System.Security.Permissions;

namespace Matrox.TordeTra
   {
   /// <summary>
   /// Provides a mechanism to enable exception handling for MIL errors. Also
   /// gives the possibility to specifically disable exceptions on a per
   /// thread basis.
   /// </summary>
   public sealed class MILExceptionHandler
      {
      #region Fields

      // hook types installed in the MIL application
      private const int M_IN_ERROR_HANDLER = 0x40000002;
      private const int M_IN_ERROR_FCT_HANDLER = 0x40150000;
      private const int M_FUNCTION_START = 7;
      private const int M_UNHOOK = 0x04000000;

      // control values of the throw exception state
      private const int M_PRINT_DISABLE = 0;
      private const int M_PRINT_ENABLE = 1;
      private const int M_THROW_EXCEPTION = 11;

      private static MIL_APP_HOOK_FUNCTION_PTR _hookHandler = null;
      private static bool _managed = false;
      private static MIL_ID _applicationID = MIL.M_NULL;
      // default global behavior : used by every thread that has no
      // specific setting.
      // Hooks will only be called if exception are enabled.
      private static ThrowExceptionState _defaultThrowBehavior = ThrowExceptionState.Disabled;

      private static List<ThreadContext> _registeredThreads;
      private static Dictionary<int, ThrowExceptionState> _perThreadThrowBehavior;
      private static object _registerLock = new object();

      #endregion // Fields

      /// <summary>
      /// MILExceptionHandler cannot be instantiated from outside. It only
      /// has statically accessible methods.
      /// </summary>
      private MILExceptionHandler()
         {
         }

      /// <summary>
      /// Reports whether throwing is enabled for an inquire type; any inquire type other than the
      /// two throw-exception ones reports false.
      /// </summary>
      internal static bool AreExceptionsEnabled(long inquireType)
         {
         bool threadExt = false;
         lock (_registerLock)
            {
            switch (inquireType)
               {
               case (long)(SystemControlInquire.SystemThrowException):
                  // default: SystemThrowException corresponds to
                  // global exception enabling, which is enabled if
                  // there is no thread specific value
                  threadExt = (_defaultThrowBehavior == ThrowExceptionState.Enabled);
                  break;
               // A thread with no entry of its own falls back to the global default, so clearing a
               // thread setting makes it follow later global changes.
               case (long)(SystemControlInquire.SystemThrowExceptionCurrentThread):
                  int i = System.Threading.Thread.CurrentThread.ManagedThreadId;
                  if ((_perThreadThrowBehavior != null) && _perThreadThrowBehavior.ContainsKey(i))
                     {
                     threadExt = (_perThreadThrowBehavior[i] == ThrowExceptionState.Enabled);
                     }
                  else
                     {
                     // default
                     threadExt = (_defaultThrowBehavior == ThrowExceptionState.Enabled);
                     }
                  break;
               default:
                  threadExt = false;
                  break;
               }
            }
         return threadExt;
         }

      /// <summary>
      /// The first call of either kind hooks the application, and hooking switches the global
      /// default to Enabled, so a per-thread call alone still turns throwing on for every other
      /// thread.
      /// </summary>
      internal static void SetThrowExceptionState(MIL_ID appId, long controlType, MIL_INT controlValue)
         {
         if (!Managed)
            {
            Manage(appId);
            }
         switch (controlType)
            {
            case (long)(SystemControlInquire.SystemThrowException):
               SetGlobalThrowExceptionState(controlValue);
               break;
            case (long)(SystemControlInquire.SystemThrowExceptionCurrentThread):
               SetCurrentThreadThrowExceptionState(controlValue);
               break;
            default:
               break;
            }
         }

      private static void SetGlobalThrowExceptionState(MIL_INT controlValue)
         {
         lock (_registerLock)
            {
            // Only M_THROW_EXCEPTION enables; every other value, including both print values,
            // disables globally.
            switch ((int)controlValue)
               {
               case M_THROW_EXCEPTION:
                  _defaultThrowBehavior = ThrowExceptionState.Enabled;
                  break;
               default:
                  _defaultThrowBehavior = ThrowExceptionState.Disabled;
                  break;
               }
            }
         }

      /// <summary>
      /// Throw enables this thread and either print value disables it. Any other value removes the
      /// thread entry, so the unused state value is never stored.
      /// </summary>
      private static void SetCurrentThreadThrowExceptionState(MIL_INT controlValue)
         {
         int i = System.Threading.Thread.CurrentThread.ManagedThreadId;
         ThrowExceptionState state;
         bool remove = false;
         switch ((int)controlValue)
            {
            case M_THROW_EXCEPTION:
               state = ThrowExceptionState.Enabled;
               break;
            case M_PRINT_DISABLE:
            case M_PRINT_ENABLE:
               state = ThrowExceptionState.Disabled;
               break;
            default:
               // remove the user fine grain setting -> use default
               remove = true;
               state = _defaultThrowBehavior;
               break;
            }
         // The state is computed outside the lock, but the dictionary is only touched inside it,
         // because the hook reads it from other threads.
         lock (_registerLock)
            {
            if (remove)
               {
               if (_perThreadThrowBehavior.ContainsKey(i))
                  {
                  _perThreadThrowBehavior.Remove(i);
                  }
               }
            else
               {
               if (!_perThreadThrowBehavior.ContainsKey(i))
                  {
                  _perThreadThrowBehavior.Add(i, state);
                  }
               else
                  {
                  _perThreadThrowBehavior[i] = state;
                  }
               }
            }
         }

      /// <summary>
      /// Hooks the three event types only once, guarded by _managed under the lock, so a second
      /// application id passed later is ignored until UnManage runs.
      /// </summary>
      /// <summary>
      /// Number of wrapped MIL calls registered so far (read by MILBenchmarker).
      /// </summary>
      internal static long milCallCount;

      /// <summary>
      /// Manages the default application (older callers pass no id).
      /// </summary>
      internal static void Manage()
         {
         Manage(MIL.M_DEFAULT);
         }

      internal static void Manage(MIL_ID applicationID)
         {
         lock (_registerLock)
            {
            if (!_managed)
               {
               _applicationID = applicationID;
               _defaultThrowBehavior = ThrowExceptionState.Enabled;
               _registeredThreads = new List<ThreadContext>(3);
               _perThreadThrowBehavior = new Dictionary<int, ThrowExceptionState>(3);
               // The delegate is kept in a static field so the native library never holds a
               // callback to a collected delegate. It must stay referenced until the unhook calls
               // have run.
               _hookHandler = MILExceptionHookHandlerFunction;
               MIL.MappHookFunction(_applicationID, M_IN_ERROR_HANDLER, _hookHandler, IntPtr.Zero);
               MIL.MappHookFunction(_applicationID, M_IN_ERROR_FCT_HANDLER, _hookHandler, IntPtr.Zero);
               MIL.MappHookFunction(_applicationID, M_FUNCTION_START, _hookHandler, IntPtr.Zero);
               _managed = true;
               }
            }
         }

      /// <summary>
      /// Indicates whether MILExceptionHandler is managing the MIL 
      /// application or not.
      /// </summary>
      /// <returns>true if the Application is MILExceptionHandler managed</returns>
      public static bool Managed
         {
         get
            {
            return _managed;
            }
         }

      /// <summary>
      /// Pulls out itself from the error hook when application is disposed
      /// </summary>
      internal static void UnManage()
         {
         lock (_registerLock)
            {
            if (_managed)
               {
               // Adding M_UNHOOK to each hook type removes the same delegate that was hooked. The
               // delegate field is cleared only after all three calls.
               MIL.MappHookFunction(_applicationID, M_UNHOOK + M_IN_ERROR_HANDLER, _hookHandler, IntPtr.Zero);
               MIL.MappHookFunction(_applicationID, M_UNHOOK + M_IN_ERROR_FCT_HANDLER, _hookHandler, IntPtr.Zero);
               MIL.MappHookFunction(_applicationID, M_UNHOOK + M_FUNCTION_START, _hookHandler, IntPtr.Zero);
               _hookHandler = null;
               // After this point RegisterMILCall and CheckForMILError see null collections and do
               // nothing until the application is managed again.
               _registeredThreads = null;
               _perThreadThrowBehavior = null;
               _applicationID = MIL.M_NULL;
               _defaultThrowBehavior = ThrowExceptionState.Disabled;
               _managed = false;
               }
            }
         }

      #region exception delegates

      /// <summary>
      /// Event arguments of the asynchronous exceptions
      /// </summary>
      public class AsyncMILErrorArgs : EventArgs
         {
         private MILExceptionInfo _exInfo;

         /// <summary>
         /// Constructor
         /// </summary>
         /// <param name="exInfo">Exception informations for the error hook</param>
         public AsyncMILErrorArgs(MILExceptionInfo exInfo)
            {
            _exInfo = exInfo;
            }

         /// <summary>
         /// Exception informations from the error hook
         /// </summary>
         /// <seealso cref="MILExceptionInfo">MILExceptionInfo</seealso>
         public MILExceptionInfo ExceptionInfo
            {
            get { return _exInfo; }
            }
         }

      /// <summary>
      /// Event arguments letting the user tell that he is handling the asynchronous exceptions
      /// </summary>
      public class HandleAsyncMILErrorArgs : AsyncMILErrorArgs
         {
         private bool _handled;

         /// <summary>
         /// Constructor
         /// </summary>
         /// <param name="exInfo">Exception informations for the error hook</param>
         public HandleAsyncMILErrorArgs(MILExceptionInfo exInfo) : base(exInfo)
            {
            }

         /// <summary>
         /// State parameter telling either the exception has been handled
         /// or not
         /// </summary>
         public bool ExceptionHandled
            {
            set { _handled = value; }
            get { return _handled; }
            }
         }

      /// <summary>
      /// Predicate to know if one thread context is the one associated with
      /// the current thread
      /// </summary>
      /// <seealso cref="ThreadContext">ThreadContext</seealso>
      private static Predicate<ThreadContext> IsCurrentThreadIdPredicate = IsCurrentThreadId;
      /// <summary>
      /// Predicate to know if one thread context is the free, i.e. it is
      /// not associated with a thread
      /// </summary>
      /// <seealso cref="ThreadContext">ThreadContext</seealso>
      private static Predicate<ThreadContext> IsFreePredicate = IsFree;

      // declare the event
      private static EventHandler<AsyncMILErrorArgs> _asyncExceptionHandlers = null; // async exceptions
      private static EventHandler<HandleAsyncMILErrorArgs> _handleAsyncExceptionHandlers = null; // async exceptions and handled

      /// <summary>
      /// Global event for asynchronous exception listening for all threads 
      /// in the current application. 
      /// </summary>
      /// <remarks>
      /// <p>
      /// The event is raised for MIL errors that occur outside of a MIL call
      /// registered with RegisterMILCall, and only when exceptions are enabled
      /// for the current thread.
      /// </p>
      /// <p>
      /// The event is not raised when a HandleAsyncMILException listener
      /// marks the exception as handled.
      /// </p>
      /// <seealso cref="MILException">MILException</seealso>
      /// <seealso cref="MILExceptionHandler.AsyncMILErrorArgs">MILExceptionHandler.AsyncMILErrorArgs</seealso>
      /// </remarks>
      public static event EventHandler<AsyncMILErrorArgs> OnAsyncMILException
         {
         // Lock-free add: it retries until no other thread has replaced the delegate between the
         // read and the CompareExchange.
         add
            {
            EventHandler<AsyncMILErrorArgs> current,
                                            original;
            do
               {
               original = current = _asyncExceptionHandlers;
               current += value;
               current = (EventHandler<AsyncMILErrorArgs>)System.Threading.Interlocked.CompareExchange<
                                           EventHandler<AsyncMILErrorArgs>>(ref _asyncExceptionHandlers, current, original);
               } while (!ReferenceEquals(current, original));
            }
         remove
            {
            EventHandler<AsyncMILErrorArgs> current,
                                            original;
            do
               {
               original = current = _asyncExceptionHandlers;
               current -= value;
               current = (EventHandler<AsyncMILErrorArgs>)System.Threading.Interlocked.CompareExchange<
                                 EventHandler<AsyncMILErrorArgs>>(ref _asyncExceptionHandlers, current, original);
               } while (!ReferenceEquals(current, original));
            }
         }

      /// <summary>
      /// Global event for asynchronous exception listening for all threads 
      /// in the current application. 
      /// </summary>
      /// <remarks>
      /// <p>
      /// The event is raised for MIL errors that occur outside of a MIL call
      /// registered with RegisterMILCall, and only when exceptions are enabled
      /// for the current thread. It is raised before OnAsyncMILException.
      /// </p>
      /// <p>
      /// Also the user can choose whether he handled the exception or not
      /// to avoid calling the OnAsyncMILException event (if defined)
      /// </p>
      /// <seealso cref="MILException">MILException</seealso>
      /// <seealso cref="MILExceptionHandler.HandleAsyncMILErrorArgs">MILExceptionHandler.HandleAsyncMILErrorArgs</seealso>
      /// </remarks>
      public static event EventHandler<HandleAsyncMILErrorArgs> HandleAsyncMILException
         {
         // Same retry pattern as OnAsyncMILException, applied to the handled-error listeners.
         add
            {
            EventHandler<HandleAsyncMILErrorArgs> current,
                  original;
            do
               {
               original = current = _handleAsyncExceptionHandlers;
               current += value;
               current = (EventHandler<HandleAsyncMILErrorArgs>)System.Threading.Interlocked.CompareExchange<
                                 EventHandler<HandleAsyncMILErrorArgs>>(ref _handleAsyncExceptionHandlers, current, original);
               } while (!ReferenceEquals(current, original));
            }
         remove
            {
            EventHandler<HandleAsyncMILErrorArgs> current,
                  original;
            do
               {
               original = current = _handleAsyncExceptionHandlers;
               current -= value;
               current = (EventHandler<HandleAsyncMILErrorArgs>)System.Threading.Interlocked.CompareExchange<
                                 EventHandler<HandleAsyncMILErrorArgs>>(ref _handleAsyncExceptionHandlers, current, original);
               } while (!ReferenceEquals(current, original));
            }
         }
      #endregion // exception delegates

      /// <summary>
      /// Error hook that is handled by MIL.NET to throw C# exceptions
      /// </summary>
      /// <param name="HookType"></param>
      /// <param name="EventId"></param>
      /// <param name="UserDataPtr"></param>
      /// <returns></returns>
      private static MIL_INT MILExceptionHookHandlerFunction(MIL_INT HookType, MIL_ID EventId, IntPtr UserDataPtr)
         {
         // Returns early when throwing is disabled for the calling thread, so disabled threads
         // neither record errors nor notify listeners.
         if (!IsThreadActive())
            {
            return (MIL_INT)MIL.M_NULL;
            }

         if ((HookType == M_IN_ERROR_HANDLER)
            || (HookType == M_IN_ERROR_FCT_HANDLER)
            || (HookType == M_FUNCTION_START))
            {
            bool notify = false;
            MILExceptionInfo exInfo;
            // The error details are read inside the lock so that the lookup and the push onto the
            // thread stack happen as one step against concurrent registrations.
            lock (_registerLock)
               {
               exInfo = new MILExceptionInfo(_applicationID);
               int idx = _registeredThreads.FindIndex(IsCurrentThreadIdPredicate);
               if (idx > -1)
                  {
                  // this is an error we handle
                  exInfo.CallLevel = _registeredThreads[idx].callLevel;
                  _registeredThreads[idx].exInfoStack.Push(exInfo);
                  }
               else
                  {
                  // this is an asynchronous exception
                  notify = true;
                  }
               }
            // Listeners run outside the lock, so a handler that makes MIL calls cannot deadlock on
            // _registerLock.
            if (notify) // if this is an asynchronous exception
               {
               FireAsyncDelegate(exInfo);
               }
            }
         return (MIL_INT)MIL.M_NULL;
         }

      /// <summary>
      /// for testing error hook only. Simulates call from MIL.dll
      /// </summary>
      /// <param name="HookType"></param>
      /// <param name="ptr"></param>
      /// <returns></returns>
      private static int ExceptionHandlerTestCall(int HookType, IntPtr ptr)
         {
         MILExceptionHookHandlerFunction(HookType, MIL.M_NULL, ptr);
         return 0;
         }


      /// <summary>
      /// Handled-error listeners run first; setting ExceptionHandled suppresses OnAsyncMILException
      /// only. The argument is shared, so any one listener can set it for the rest.
      /// </summary>
      private static void FireAsyncDelegate(MILExceptionInfo exInfo)
         {
         HandleAsyncMILErrorArgs eH = new HandleAsyncMILErrorArgs(exInfo);
         if (_handleAsyncExceptionHandlers != null)
            {
            _handleAsyncExceptionHandlers(null, eH);
            }
         if ((_asyncExceptionHandlers != null) && !eH.ExceptionHandled)
            {
            _asyncExceptionHandlers(null, new AsyncMILErrorArgs(exInfo));
            }
         }

      /// <summary>
      /// This method is not meant to be used within user code. It is merely
      /// an internal communication from MIL.cs to the exception handler.
      /// </summary>
      public static void RegisterMILCall()
         {
         System.Threading.Interlocked.Increment(ref milCallCount);
         // Finds this thread's context, or else reuses a freed slot, and only otherwise appends a
         // new one, so the list grows no larger than the number of threads in MIL calls at the
         // same time.
         lock (_registerLock)
            {
            if (_registeredThreads != null)
               {
               int idx = _registeredThreads.FindIndex(IsCurrentThreadIdPredicate);
               if (idx < 0)
                  {
                  // A reused free slot keeps its callLevel, which is 0 once freed, so the
                  // increment below starts it at 1.
                  idx = _registeredThreads.FindIndex(IsFreePredicate);
                  }
               if (idx < 0)
                  {
                  ThreadContext tc = new ThreadContext();
                  tc.callLevel = 1;
                  tc.threadId = System.Threading.Thread.CurrentThread.ManagedThreadId;
                  tc.ThreadState = ThrowExceptionState.Default;
                  tc.exInfoStack = new Stack<MILExceptionInfo>(3); // I don't imagine more than 3 nested functions guys!
                  _registeredThreads.Add(tc);
                  }
               else
                  {
                  // found
                  ThreadContext tc = _registeredThreads[idx];
                  tc.callLevel = tc.callLevel + 1;
                  tc.threadId = System.Threading.Thread.CurrentThread.ManagedThreadId;
                  // ThreadContext is a struct, so the changed copy has to be written back into the
                  // list.
                  _registeredThreads[idx] = tc;
                  }
               }
            }
         }

      /// <summary>
      /// This method is not meant to be used within user code. It is merely
      /// an internal communication from MIL.cs to the exception handler
      /// </summary>
      /// <param name="function"></param>
      public static void CheckForMILError(string function, bool DEPRECATED = false)
         {
         // Pops every error recorded at this call level; each later pop wraps the previous
         // exception, so the last popped one is thrown with the others as inner exceptions.
         MILException lastEx = null;
         lock (_registerLock)
            {
            if (_registeredThreads != null)
               {
               int idx = _registeredThreads.FindIndex(IsCurrentThreadIdPredicate);
               if (idx > -1)
                  {
                  ThreadContext tc = _registeredThreads[idx];
                  while ((tc.exInfoStack.Count > 0)
                     && (tc.exInfoStack.Peek().CallLevel == tc.callLevel))
                     {
                     if (lastEx == null)
                        {
                        lastEx = new MILException(tc.exInfoStack.Pop());
                        }
                     else
                        {
                        lastEx = new MILException(tc.exInfoStack.Pop(), lastEx);
                        }
                     }
                  // When the outermost call returns, the level drops to 0 and the slot is freed
                  // for reuse by any thread. The stack is kept and reused with that slot.
                  if ((tc.callLevel = tc.callLevel - 1) == 0)
                     {
                     tc.threadId = -1; // make thread context free for another thread
                     }
                  _registeredThreads[idx] = tc;
                  }
               }
            }
         // Thrown only after the lock is released, so catch handlers cannot run while the lock is
         // held.
         if (lastEx != null)
            {
            throw lastEx;
            }
         }

      private static bool IsCurrentThreadId(ThreadContext tc)
         {
         return (tc.threadId == System.Threading.Thread.CurrentThread.ManagedThreadId);
         }

      private static bool IsFree(ThreadContext tc)
         {
         return (tc.threadId == -1);
         }

      /// <summary>
      /// Locks on _registerLock like the writers, and it reads the dictionary, so it throws if
      /// called before Manage or after UnManage. The final fallback reads the default outside the
      /// lock.
      /// </summary>
      private static bool IsThreadActive()
         {
         int i = System.Threading.Thread.CurrentThread.ManagedThreadId;
         lock (_registerLock)
            {
            if (_perThreadThrowBehavior.ContainsKey(i))
               {
               switch (_perThreadThrowBehavior[i])
                  {
                  // Default is never stored by the setters shown; it means follow the global
                  // setting.
                  case ThrowExceptionState.Default:
                     return (_defaultThrowBehavior == ThrowExceptionState.Enabled);
                  case ThrowExceptionState.Enabled:
                     return true;
                  case ThrowExceptionState.Disabled:
                     return false;
                  default:
                     return false;
                  }
               }
            }
         return (_defaultThrowBehavior == ThrowExceptionState.Enabled); // default global settings
         }

      /// <summary>
      /// Value type: every change made through FindIndex has to be stored back by index.
      /// </summary>
      private struct ThreadContext
         {
         public int threadId; // -1: free
         public int callLevel; // 0: free, > 0: nesting level of the active MIL calls
         public Stack<MILExceptionInfo> exInfoStack;
         public ThrowExceptionState ThreadState;
         }

      // exception throwing state, global or per thread
      private enum ThrowExceptionState
         {
         Disabled = 0,
         Enabled = 1,
         Default = 2
         }
      }
   }
