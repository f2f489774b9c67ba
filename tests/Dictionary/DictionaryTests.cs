/*
 * Exercises the MIL function, object and define dictionaries, the parameter converter and the
 * trace manager through their shared instances. Lookups are checked for known and unknown names.
 * Decimal numbers read from XML are checked under a comma-decimal culture. Define names combined
 * with '+' are checked for both success and failure. The trace test sets and then clears tracers
 * and categories, and reads the result back from the native static state rather than from the
 * manager.
 */
using System.Linq;
using System.Xml.Linq;
using Matrox.MilDictionary;
using Matrox.MilParameterConverter;
using Matrox.MilTraceManager;
using Xunit;

namespace Tests.Dictionary
{
    public class MilDictionaryTests
    {
        [Fact]
        public void LooksUpAFunctionParameterAndItsValues()
        {
            // Offsets are zero-based, so 1 is the second parameter of MbufInquire; its value
            // groups are flattened into one list of value names below.
            var param = MilFunctionDictionary.Instance.GetParameter("MbufInquire", 1);

            Assert.Equal("InquireType", param.Name);
            Assert.Contains("M_SIZE_X", param.ValueGroups.SelectMany(g => g.Values).Select(v => v.Name));
            // An unknown function name yields null rather than an exception.
            Assert.Null(MilFunctionDictionary.Instance.GetFunction("MnotAFunction"));
        }

        [Fact]
        public void ObjectDictionaryNamesTheFunctionsOfAnObject()
        {
            var buffer = MilObjectDictionary.Instance.GetMilObject("M_BUFFER");

            Assert.Equal("MbufInquire", buffer.InquireFunction);
        }

        [Fact]
        public void ReadsTheXmlsDecimalNumbersWhateverTheMachinesCulture()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Under de-DE the comma is the decimal separator, so a culture-dependent parse of
            // "1.5" would not give 1.5; the finally block restores the thread's culture for later
            // tests.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                // Covers both XML forms: a number as element text and a number as an attribute
                // value.
                Assert.Equal(1.5, new XmlRangeEndPoint(XElement.Parse("<min><numeric>1.5</numeric></min>")).NumericValue);
                Assert.Equal(1.5, new XmlValue(XElement.Parse("<value type=\"numeric\"><default-value value=\"1.5\"/></value>")).DefaultNumericValue);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void StringTypeIsNotAnIntegerType()
        {
            var type = Matrox.MilDictionary.Interfaces.DataType.MIL_STRING;

            // Integer types are those strictly between the IntegerStart and IntegerEnd markers,
            // and MIL_STRING must fall outside them.
            Assert.False(type > Matrox.MilDictionary.Interfaces.DataType.IntegerStart && type < Matrox.MilDictionary.Interfaces.DataType.IntegerEnd);
        }

        [Fact]
        public void DefineNameAddsItsPlusNumberSuffix()
        {
            var defines = MilDefineValuesDict.GetInstance();
            long image = 0, total = 0;
            double totalDouble = 0;

            // The single-name lookup gives the base value against which the sum is checked.
            Assert.True(defines.GetValFromSingleDefineName("M_IMAGE", ref image));
            // A name plus a literal number, with spaces around '+', must resolve to the define's
            // value plus 4.
            Assert.True(defines.GetValFromDefineName("M_IMAGE + 4", ref total, false));
            Assert.Equal(image + 4, total);
            // The double overload must produce the same sum as the long one.
            Assert.True(defines.GetValFromDefineName("M_IMAGE + 4", ref totalDouble, false));
            Assert.Equal(image + 4, totalDouble);
        }

        [Fact]
        public void CombinedDefineNameWithAnUnknownNameFails()
        {
            long total = 0;
            double totalDouble = 0;

            // One unknown name makes the whole combined lookup fail in both overloads, even though
            // M_IMAGE alone resolves.
            Assert.False(MilDefineValuesDict.GetInstance().GetValFromDefineName("M_NO_SUCH_DEFINE+M_IMAGE", ref total, true));
            Assert.False(MilDefineValuesDict.GetInstance().GetValFromDefineName("M_NO_SUCH_DEFINE+M_IMAGE", ref totalDouble, true));
        }
    }

    public class ParameterConverterTests
    {
        const long AsciiClientBit = 0x100000000000L, UnicodeClientBit = 0x200000000000L;

        [Fact]
        public void StripsClientBitsOnlyWhereSet()
        {
            var converter = ParameterConverterWrapper.Instance;
            long flag = 0x10000000L;

            // For example, 0x10000000 with both client bits set strips back to 0x10000000, and a
            // value without them is returned unchanged.
            Assert.Equal(flag, converter.StripASCIIOrUnicodeClientBits(flag | AsciiClientBit | UnicodeClientBit));
            Assert.Equal(flag, converter.StripASCIIOrUnicodeClientBits(flag));
            // The ASCII-only strip clears just its own bit and leaves the Unicode bit in place.
            Assert.Equal(flag | UnicodeClientBit, converter.StripCLIENT_ASCII_MODE_BIT(flag | AsciiClientBit | UnicodeClientBit));
        }

        [Fact]
        public void ReservedIdsReduceToTheirDefaultId()
        {
            var converter = ParameterConverterWrapper.Instance;
            long reservedVariant = 0x10000000L | 0x300000000L | 5;

            Assert.True(converter.isReservedID(reservedVariant));
            Assert.False(converter.isReservedID(5));
            Assert.False(converter.isPseudoID(reservedVariant));
            // The naked ID of the reserved variant, rebuilt with MakeDefaultID, must equal
            // 0x10000005.
            Assert.Equal(0x10000005L, converter.MakeDefaultID(converter.GetNakedID(reservedVariant)));
        }
    }

    public class TraceManagerTests
    {
        [Fact]
        public void SetsAndUnsetsTracersAndCategories()
        {
            // The using block disposes the manager even when an assertion fails.
            using (var manager = new TraceManager())
            {
                uint tracers = Defines.TracerType.TRACER_TXT_FILE | Defines.TracerType.TRACER_MEM;
                Assert.True(manager.SetTracers(tracers));
                Assert.True(manager.SetTraceCategories(Defines.TraceModule.TRACE_MIL, Defines.TraceCategories.TRACE_ALL_TRACE_CATEGORY));
                // The manager's setters are checked through NativeMilTrace.MilTraceManager, the
                // static state they write to.
                Assert.Equal(tracers, NativeMilTrace.MilTraceManager.Tracers);
                Assert.Equal(Defines.TraceCategories.TRACE_ALL_TRACE_CATEGORY, NativeMilTrace.MilTraceManager.TraceCategories[Defines.TraceModule.TRACE_MIL]);

                Assert.True(manager.UnsetTracers());
                Assert.True(manager.UnsetAllTraceCategories());
                // Unsetting leaves Tracers null instead of zero, and leaves the category table
                // empty.
                Assert.Null(NativeMilTrace.MilTraceManager.Tracers);
                Assert.Empty(NativeMilTrace.MilTraceManager.TraceCategories);
            }
        }
    }
}
