using System;
using System.IO;
using System.Collections;
using Matrox.TordeTra;
using System.Diagnostics;
using Microsoft.Win32;
using System.Windows.Forms;
using Matrox.DesignAssistant.Common;
using System.Collections.Generic;
using log4net; 
using PreEmptive.Attributes;

namespace Matrox.DesignAssistant.Utilities
{
	/// <summary>
	/// Object used to manage the logging when the object is not initialized.
	/// </summary>
	internal class NULLTimerBenchmarkLogger : ITimerBenchmarkLogger
	{
		#region Publics

		public NULLTimerBenchmarkLogger()
		{
		}

		#region ITimerBenchmarkLogger Members

		/// <summary>
		/// Starts the timer
		/// </summary>
        [Obfuscatable]
		public void Start()
		{            
		}

		public int StartCount
		{
			get { return 0; }
		}

		/// <summary>
		/// Stops the timer.
		/// </summary>
        [Obfuscatable]
		public double Stop()
		{
			return 0;
		}

		/// <summary>
		/// Logs a message to the logger
		/// </summary>
		/// <param name="msg"></param>
        [Obfuscatable]
		public void Log(string msg)
		{
		}

         [Obfuscatable]
		public bool Enabled
		{
			get {return false;}
		}

        [Obfuscatable]
		public double ElapsedTime
		{
			get { return 0; }
		}

		#endregion

		#endregion		
	}

	/// <summary>
	/// Class to log the performance of mil operation or any other code implemented
	/// </summary>
	public class TimerBenchmarkLogger : ITimerBenchmarkLogger
	{
		private ILog _logger;

		private double _elapsedTime;

		static NULLTimerBenchmarkLogger nullObj = null;

		#region Public static methods

		#region Constructor
		/// <summary>
		/// Runs once before the first factory call. The file is read from the current working
		/// directory and watched for edits, though the debug check is made only when an instance is
		/// created.
		/// </summary>
		static TimerBenchmarkLogger()
		{
            FileInfo log4netConfigFile = new FileInfo("log4net.config");
            log4net.Config.XmlConfigurator.ConfigureAndWatch(log4netConfigFile);
		}

		/// <summary>
		/// The factory method
		/// </summary>
		/// <returns>An instance of the timer benchmark logger class</returns>
		public static ITimerBenchmarkLogger CreateInstance(Type type)
		{
			//Get the logger
			ILog logger = GetBenchmarkLogger(type);

			//If logging at debug level
			if (logger.IsDebugEnabled)
			{
				//Create a new instance of the timer class to log benchmark information
				return new TimerBenchmarkLogger(logger);
			}
			
			// Every logger whose debug level is off gets this one shared instance, since it keeps
			// no state. The lazy check is not locked, so two threads may each create one, which
			// does no harm.
			if (nullObj == null)
			{
				//Create a new instance of a null object timer class to disable logging (release behaviour)
				nullObj = new NULLTimerBenchmarkLogger();
			}
			//Return it
			return nullObj;
		}

		/// <summary>
		/// A version of the CreateInstance method specifically tailored for the 
		/// Calibration.cs class. Creating an object from within Calibration.cs forces the 
		/// log4net.dll reference to appear in the copylocalassemblies.txt
		/// file which breaks the installer so the internal creation of log4net objects
		/// is necessary.         
		/// </summary>
		/// <param name="logger"></param>
		/// <returns>The TimerBenchmarkLogger specified by type.</returns>
		public static ITimerBenchmarkLogger CreateInstance(ILog logger)
		{
			if (logger.IsDebugEnabled)
			{
				//Create a new instance of the timer class to log benchmark information
				return new TimerBenchmarkLogger(logger);
			}
			
			if (nullObj == null)
			{
				//Create a new instance of a null object timer class to disable logging (release behaviour)
				nullObj = new NULLTimerBenchmarkLogger();
			}
			//Return it
			return nullObj;			
		}

		static ILog GetBenchmarkLogger(Type t)
		{
			// Logger names take the form "Benchmark." plus the type's full name, so all timing
			// loggers share one "Benchmark" parent. A single config entry there turns benchmarking
			// on or off for every type.
			return LogManager.GetLogger(string.Concat("Benchmark.", t.FullName));
		}

		#endregion


		#endregion

		#region Local variables

		private Stack<double>  _startTime = new Stack<double>();

		#endregion

		#region Constructors

		internal TimerBenchmarkLogger(ILog logger)
		{
			// -1 marks that no interval has completed yet. An unmatched Stop returns it.
			_elapsedTime = -1;
			_logger = logger;
		}
		#endregion
		#region Public methods

        /// <summary>
		/// Start the benchmark -- Activates the timer.
		/// </summary>
		[Obfuscatable]
		public void Start()
		{
			//Try
			try
			{
				//Get the timer 
				double time = 0;
				// If the timer read throws, nothing is pushed, so the next Stop pairs with an
				// older Start or finds the stack empty.
				MIL.MappTimer(MIL.M_TIMER_READ + MIL.M_TIMER_SYNCHRONOUS, ref time);
				//Init the time
				_startTime.Push(time);
			}
			//Error handling
			catch(MILException)
			{        
			}
		}

		/// <summary>
		/// Stop the benchmark
		/// </summary>
     
        [Obfuscatable]
		public double Stop()
		{
			// This value is overwritten by the timer read and is never returned as -1.
			double stopTime = -1;

			// Starts are held on a stack, so each Stop pairs with the most recent Start. For
			// example, Start at 1.0, Start at 1.5, Stop at 2.0 gives 0.5, then Stop at 3.0 gives
			// 2.0.
			if (_startTime.Count > 0)
			{
				try
				{
					//Read the time            
					MIL.MappTimer(MIL.M_TIMER_READ + MIL.M_TIMER_SYNCHRONOUS, ref stopTime);
					//Get the elapsed time
					_elapsedTime = stopTime - _startTime.Pop();
					return _elapsedTime;
				}
				catch (MILException)
				{
					// The matching start time has already been popped, so a failed read still uses
					// up one level of nesting.
					return -1;
				}
			}

			//Better to have one uncorrupted timer benchmark logger than loads of garbage if + Stop is not in equal numbers
			return _elapsedTime;


		}

		/// <summary>
		/// Gets the "depth" of the start stops of the 
		/// </summary>
        [Obfuscatable]
		public int StartCount
		{
			get
			{
				return _startTime.Count;
			}
		}

		/// <summary>
		/// Gets the elapsed time of a benchmark
		/// </summary>
        [Obfuscatable]
		public double ElapsedTime
		{
			get
			{
				return _elapsedTime;
			}
		}

		[Obfuscatable]
		public bool Enabled
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Logs an inputted message to the logger
		/// </summary>
		/// <param name="s"></param>
        [Obfuscatable]
		public void Log(string s)
		{			
			_logger.Debug(s);
		}

		#endregion
	}

	/// <summary>
	/// Utility class to calculate the time a certain operation unit is taking, from a given MIL context.
	/// </summary>
	public struct Timer
	{
		#region Private Members
		private double _timeStarted;
		private double _elapsedTime;
		private bool _started;
		#endregion
		#region Public methods
		/// <summary>
		/// Timer is a struct, so copies hold their own start state. Stop must be called on the same
		/// variable that was started.
		/// </summary>
		public void Start()
		{
			//Try
			try
			{
				//Get the timer 
				MIL.MappTimer(MIL.M_TIMER_READ, ref _timeStarted);
				_started = true;
			}
				//Error handling
			catch (MILException)
			{
				_started = false;        
			}
            
		}

		public double Stop()
		{
			//If we have been starting the timer
			if (_started == true)
			{
				double stopTime = 0;                
				//Stop the timer and get the stop time
				try
				{
					MIL.MappTimer(MIL.M_TIMER_READ, ref stopTime);
				}
				catch(MILException)
				{
					// _started stays true here, so a later Stop measures from the original start
					// time.
					return -1;
				}
				//Not currently started
				_started = false;

				//Calculate the elapsed time
				_elapsedTime = stopTime - _timeStarted;

				return _elapsedTime;
			}
			//No need to stop if we haven't started
			else
			{
				// A Stop with no running Start returns the previous interval, or 0 on a default
				// struct.
				return _elapsedTime;
			}
		}
		#endregion
	}
}
