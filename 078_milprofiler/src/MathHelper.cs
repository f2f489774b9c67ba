using System;
using System.Configuration;
using System.Globalization;
using System.IO;

namespace milprofiler
{
    /// <summary>
    /// Time stamp arithmetic and formatting. Times are in seconds; two times closer than the
    /// timer resolution of the trace (E) are the same time.
    /// </summary>
    public static class MathHelper
    {
        /// <summary>
        /// Finest difference a double time stamp can tell apart.
        /// </summary>
        public const double DoubleResolution = 1e-12;

        private static double s_TimerResolution = 1e-6;
        private static ProfilerSettings.TimeStampFormatsEnum s_Format = ProfilerSettings.TimeStampFormatsEnum.Seconds;

        public static double TimerResolution
        {
            get { return s_TimerResolution; }
        }

        /// <summary>
        /// Tolerance of time comparisons: half the timer resolution.
        /// </summary>
        public static double E
        {
            get { return s_TimerResolution / 2; }
        }

        public static double EPSILON
        {
            get { return E; }
        }

        /// <summary>
        /// Sets the resolution of the timer that wrote the trace (from its header).
        /// </summary>
        public static void InitializeResolution(double resolution)
        {
            if (resolution > 0 && !double.IsNaN(resolution) && !double.IsInfinity(resolution))
                s_TimerResolution = resolution;
        }

        public static void ChangeTimeStampFormatting(ProfilerSettings.TimeStampFormatsEnum format)
        {
            s_Format = format;
        }

        /// <summary>
        /// -1, 0 or 1 as a is before, at (within E) or after b.
        /// </summary>
        public static int CompareDouble(double a, double b)
        {
            if (Math.Abs(a - b) <= E)
                return 0;
            return a < b ? -1 : 1;
        }

        /// <summary>
        /// Rounds a value to the power of ten at or below the step, e.g. 1.23456 with step
        /// 0.002 gives 1.235 (step rounded to 0.001).
        /// </summary>
        public static double RoundToPower(double value, double step)
        {
            if (step <= 0 || double.IsNaN(step) || double.IsNaN(value))
                return value;
            int decimals = (int)Math.Ceiling(-Math.Log10(step));
            if (decimals < 0)
            {
                double power = Math.Pow(10, -decimals);
                return Math.Round(value / power) * power;
            }
            return Math.Round(value, Math.Min(decimals, 15));
        }

        /// <summary>
        /// A time in the chosen format: seconds ("1.234567 s"), milliseconds or microseconds. A
        /// duration is written the same way with its unit; useFormat false always gives seconds.
        /// </summary>
        public static string TimeStampToString(double timeStamp, bool isDuration = false, bool useFormat = true, int decimals = 6)
        {
            ProfilerSettings.TimeStampFormatsEnum format = useFormat ? s_Format : ProfilerSettings.TimeStampFormatsEnum.Seconds;
            switch (format)
            {
                case ProfilerSettings.TimeStampFormatsEnum.Milliseconds:
                    return (timeStamp * 1e3).ToString("F" + Math.Max(0, decimals - 3), CultureInfo.InvariantCulture) + " ms";
                case ProfilerSettings.TimeStampFormatsEnum.Microseconds:
                    return (timeStamp * 1e6).ToString("F" + Math.Max(0, decimals - 6), CultureInfo.InvariantCulture) + " us";
                default:
                    return timeStamp.ToString("F" + decimals, CultureInfo.InvariantCulture) + " s";
            }
        }

        /// <summary>
        /// A thread id as written in the text trace: hexadecimal, e.g. 0x00001A2B.
        /// </summary>
        public static string ThreadToString(uint threadId)
        {
            return "0x" + threadId.ToString("X8");
        }
    }

    /// <summary>
    /// Compatibility version of the traces the profiler reads: 0 for the current trace format,
    /// else the version (e.g. 0x1000) set by the setting "MilCompatibilityVersion" of the
    /// program's configuration.
    /// </summary>
    public static class MilVersion
    {
        public static int GetCompatibilityVersion()
        {
            string value = ConfigurationManager.AppSettings["MilCompatibilityVersion"];
            int version;
            if (string.IsNullOrEmpty(value))
                return 0;
            if (value.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                && int.TryParse(value.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out version))
                return version;
            return int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out version) ? version : 0;
        }
    }

    /// <summary>
    /// Writes what is known of an unhandled exception to the crash log in the temporary folder.
    /// </summary>
    public static class CrashHandler
    {
        public static string CrashLogPath
        {
            get { return Path.Combine(Path.GetTempPath(), "milprofiler_crash.log"); }
        }

        public static void HandleCrash(Exception exception)
        {
            try
            {
                File.AppendAllText(CrashLogPath, DateTime.Now.ToString("s") + " " + exception + Environment.NewLine);
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
    }

    /// <summary>
    /// The id helpers of the program: one that translates parameter values through the XML
    /// parameter dictionary (when its assembly is there), and one that prints numbers only.
    /// </summary>
    public class MilIdHelperSingletonFactory
    {
        private static MilIdHelperSingletonFactory s_Instance;

        private MilIdHelper_XmlDict m_MilIdHelper;
        private MilIdHelper_NoXmlDict m_MilIdHelperWithoutXml;

        public static MilIdHelperSingletonFactory Instance
        {
            get
            {
                if (s_Instance == null)
                    s_Instance = new MilIdHelperSingletonFactory();
                return s_Instance;
            }
        }

        /// <summary>
        /// The helper used to print parameters: the XML dictionary one when the dictionary could
        /// be loaded, else the one that prints numbers.
        /// </summary>
        public MilIdHelper MilIdHelper
        {
            get
            {
                if (m_MilIdHelper == null)
                    m_MilIdHelper = new MilIdHelper_XmlDict();
                if (!IsXMLDictionarySupported)
                    return MilIdHelper_WithoutXML;
                return m_MilIdHelper;
            }
        }

        public MilIdHelper MilIdHelper_WithoutXML
        {
            get
            {
                if (m_MilIdHelperWithoutXml == null)
                    m_MilIdHelperWithoutXml = new MilIdHelper_NoXmlDict();
                return m_MilIdHelperWithoutXml;
            }
        }

        public bool IsXMLDictionarySupported
        {
            get { return MilIdHelper_XmlDict.IsDriverLoaded; }
        }
    }

    /// <summary>
    /// Id helper without the XML dictionary: values print as numbers, except the two names that
    /// every version knows.
    /// </summary>
    public class MilIdHelper_NoXmlDict : MilIdHelper
    {
        public override Matrox.MilDatagram.XMLParamReturnValues GetName(Matrox.MilDatagram.M_DEC_PARAM_EXPERT Datagram, long theID, int paramOffset, out string idName)
        {
            return GetName(theID, out idName);
        }

        public override Matrox.MilDatagram.XMLParamReturnValues GetName(Matrox.MilDatagram.M_DEC_PARAM_EXPERT Datagram, ulong theID, int paramOffset, out string idName)
        {
            idName = theID.ToString();
            return Matrox.MilDatagram.XMLParamReturnValues.STRING_NOT_FOUND;
        }

        public override Matrox.MilDatagram.XMLParamReturnValues GetName(Matrox.MilDatagram.M_DEC_PARAM_EXPERT Datagram, double theID, int paramOffset, out string idName)
        {
            idName = theID.ToString(CultureInfo.InvariantCulture);
            return Matrox.MilDatagram.XMLParamReturnValues.STRING_NOT_FOUND;
        }

        public override bool GetId(string Name, out long Val)
        {
            Val = 0;
            return false;
        }

        public override Matrox.MilDatagram.XMLParamReturnValues GetName(long theID, out string idName)
        {
            idName = theID.ToString();
            return Matrox.MilDatagram.XMLParamReturnValues.STRING_NOT_FOUND;
        }

        public override void InitializeIdList()
        {
        }

        public override void SetTraceVersion(int traceVersion)
        {
        }

        public override void SetTraceFileName(string traceFileName)
        {
        }

        public override void SetOperatingSystem(string operatingSystem)
        {
        }
    }
}
