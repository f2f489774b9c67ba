using Matrox.MilDatagram;
using Matrox.MilXmlParameterDictionary;
using Xunit;

namespace Tests.Dictionary
{
    public class ParameterTranslationTests
    {
        /// <summary>
        /// offset is a zero-based index into values. The number at that index is parsed and passed
        /// with the whole argument list, and the constant's name comes back through name.
        /// </summary>
        static string Translate(string function, string[] values, int offset, out XMLParamReturnValues status)
        {
            string name;
            status = new ParameterConverterDriver_IMil().TranslateNumericParameter(
                new StringParameters(function, values), offset, long.Parse(values[offset]), out name);
            return name;
        }

        [Fact]
        public void TranslatesANumericParameterToItsConstantName()
        {
            XMLParamReturnValues status;

            Assert.Equal("M_SIZE_X", Translate("MbufInquire", new[] { "65536", "1536", "0" }, 1, out status));
            Assert.Equal(XMLParamReturnValues.FINAL_XML_VALUES, status);
        }

        [Fact]
        public void UnknownValueStaysANumber()
        {
            XMLParamReturnValues status;

            // A value with no matching constant comes back as its decimal text, and the status
            // reports a plain number.
            Assert.Equal("9999", Translate("MbufInquire", new[] { "65536", "9999", "0" }, 1, out status));
            Assert.Equal(XMLParamReturnValues.NUMERIC_PARAM, status);
        }

        [Fact]
        public void BufferAttributeIsASumOfNames()
        {
            XMLParamReturnValues status;

            // The fifth argument comes back as names joined with '+', and a value with no name
            // formats as "unknown".
            Assert.Equal("M_IMAGE+M_GRAB+M_PROC+M_DISP", Translate("MbufAlloc2d", new[] { "1", "640", "480", "8", "116", "0" }, 4, out status));
            Assert.Equal("unknown", ParameterConverterWrapperFormat(0x80000000L));
        }

        static string ParameterConverterWrapperFormat(long value)
        {
            var text = new System.Text.StringBuilder();
            Matrox.MilParameterConverter.ParameterConverterWrapper.Instance.OnGetFormat(value, text);
            return text.ToString();
        }

        [Fact]
        public void DefaultIdOfTheApplicationKeepsItsName()
        {
            XMLParamReturnValues status;

            // The same numbers translate by position: 268435456 (0x10000000) first is M_DEFAULT,
            // 1073741824 second is M_ERROR.
            Assert.Equal("M_DEFAULT", Translate("MappControl", new[] { "268435456", "1073741824", "0" }, 0, out status));
            Assert.Equal("M_ERROR", Translate("MappControl", new[] { "268435456", "1073741824", "0" }, 1, out status));
        }
    }
}
