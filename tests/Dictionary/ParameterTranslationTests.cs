/*
 * Tests how numeric MIL parameters are turned into constant names by
 * ParameterConverterDriver_IMil, and how AssocParamConverterDouble records its best partial match.
 * Translate parses the value at the given offset from the same string array it passes as the
 * call's parameters, and returns both the name and the status. The last test replaces dictionary
 * experts with RealProxy stubs that route every call to a lambda by method name. It subclasses the
 * converter to reach its protected resolve step, then reads the remainder and text left in the
 * function result.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Text;
using Matrox.MilDatagram;
using Matrox.MilDictionary.Interfaces;
using Matrox.MilXmlParameterDictionary;
using Xunit;

namespace Tests.Dictionary
{
    public class ParameterTranslationTests
    {
        static string Translate(string function, string[] values, int offset, out XMLParamReturnValues status)
        {
            string name;
            // A new driver is made per call; values[offset] must exist and parse as a long, or
            // long.Parse throws before translation.
            status = new ParameterConverterDriver_IMil().TranslateNumericParameter(
                new StringParameters(function, values), offset, long.Parse(values[offset]), out name);
            return name;
        }

        [Fact]
        public void TranslatesANumericParameterToItsConstantName()
        {
            XMLParamReturnValues status;

            // "1536" at offset 1 of MbufInquire resolves to a single name, with the final status.
            Assert.Equal("M_SIZE_X", Translate("MbufInquire", new[] { "65536", "1536", "0" }, 1, out status));
            Assert.Equal(XMLParamReturnValues.FINAL_XML_VALUES, status);
        }

        [Fact]
        public void UnknownValueStaysANumber()
        {
            XMLParamReturnValues status;

            // 9999 matches no name, so the status is NUMERIC_PARAM and the text is the number
            // itself.
            Assert.Equal("9999", Translate("MbufInquire", new[] { "65536", "9999", "0" }, 1, out status));
            Assert.Equal(XMLParamReturnValues.NUMERIC_PARAM, status);
        }

        [Fact]
        public void BufferAttributeIsASumOfNames()
        {
            XMLParamReturnValues status;

            // "116" at offset 4 is rendered as several names joined by '+', with no spaces.
            Assert.Equal("M_IMAGE+M_GRAB+M_PROC+M_DISP", Translate("MbufAlloc2d", new[] { "1", "640", "480", "8", "116", "0" }, 4, out status));
            // A value the format callback cannot name produces the text "unknown".
            Assert.Equal("unknown", ParameterConverterWrapperFormat(0x80000000L));
        }

        static string ParameterConverterWrapperFormat(long value)
        {
            // OnGetFormat appends into a caller-supplied builder rather than returning a string.
            var text = new System.Text.StringBuilder();
            Matrox.MilParameterConverter.ParameterConverterWrapper.Instance.OnGetFormat(value, text);
            return text.ToString();
        }

        [Fact]
        public void DefaultIdOfTheApplicationKeepsItsName()
        {
            XMLParamReturnValues status;

            // The same argument array gives different names at offsets 0 and 1, because each
            // offset is translated by its own parameter.
            Assert.Equal("M_DEFAULT", Translate("MappControl", new[] { "268435456", "1073741824", "0" }, 0, out status));
            Assert.Equal("M_ERROR", Translate("MappControl", new[] { "268435456", "1073741824", "0" }, 1, out status));
        }

        [Fact]
        public void DoubleAssociationKeepsTheTextOfItsClosestPartialMatch()
        {
            // A value named 8 fails on 10 but leaves the smallest remainder, 2, so its text is the best partial one.
            var value = Stub<IValueExpert>.Of((name, args) =>
            {
                // ClassType reports a value type, and every other call except ResolveForValueType
                // gets OS.None.
                if (name != "ResolveForValueType") return name == "get_ClassType" ? (object)ClassType.ValValue : OS.None;
                ((StringBuilder)args[1]).Append("8");
                // Writing into args stands in for the call's out parameters, which are text "8"
                // and value 8; returning false means no full match.
                args[2] = 8L;
                return false;
            });
            var values = new SortedDictionary<string, IValueExpert> { { "8", value } };
            // The parameter stub reports offset 2 and the one-value dictionary, and returns null
            // for any other member.
            var param = Stub<IMilParamExpert>.Of((name, args) => name == "get_Offset" ? 2 : name == "get_Values_Expert" ? values : null);
            var funcResult = new ConverterFuncResult(new StringParameters("MbufControl", new[] { "1", "2", "10" }), 0, OS.None);

            // Resolving 10 against the single value 8 leaves 10 - 8 = 2, which the converter keeps
            // as the best remainder along with that value's text.
            new AssocDouble(funcResult, param, 10).Resolve();

            Assert.Equal(2, funcResult.ParameterResults[2].BestRemainderValue);
            Assert.Equal("8", funcResult.ParameterResults[2].BestResolvedString);
        }

        /// <summary>
        /// Exists only to expose the protected ResolveParameterValue to the test.
        /// </summary>
        class AssocDouble : AssocParamConverterDouble
        {
            public AssocDouble(ConverterFuncResult result, IMilParamExpert param, double value) : base(result, param, value) { }
            public void Resolve() { ResolveParameterValue(); }
        }

        /// <summary>
        /// GetTransparentProxy returns an object typed as T whose every call, including property
        /// getters named get_X, arrives in Invoke.
        /// </summary>
        class Stub<T> : RealProxy
        {
            readonly Func<string, object[], object> _answer;
            Stub(Func<string, object[], object> answer) : base(typeof(T)) { _answer = answer; }
            public static T Of(Func<string, object[], object> answer) { return (T)new Stub<T>(answer).GetTransparentProxy(); }
            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                object[] args = call.Args;
                object ret = _answer(call.MethodName, args);
                // Handing args back as the out arguments is what carries the lambda's writes into
                // the caller's ref and out parameters.
                return new ReturnMessage(ret, args, args.Length, call.LogicalCallContext, call);
            }
        }
    }
}
