/*
 * Each test creates the event provider that an event interface's ComEventInterfaceAttribute names,
 * passing it the in-test Container. It then adds and removes ResultsModified handlers by
 * reflection and reads back what the container recorded: which connection point was asked for,
 * which sinks were advised under which cookies, and which cookies were unadvised. Calling the
 * source-interface method on a recorded sink plays the server's part, so the tests can check that
 * each sink reaches only its own handler. The last test checks that a ref bool set by a
 * ValidateString handler comes back to the caller of the sink.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Xunit;

namespace Tests.ActiveX
{
    // There is no COM server here: the event providers of the interop assemblies are run against a
    // connection-point container of the test's own, which records what the provider asks of it and
    // hands back the sinks advised on it.
    public class EventProviderTests
    {
        /// <summary>
        /// Implements both the ComTypes and the UCOMI connection-point interfaces, so a provider
        /// written against either one can use it. Only Advise and Unadvise do any work; every other
        /// member throws NotSupportedException, so a provider that called one would fail the test.
        /// </summary>
        class Point : System.Runtime.InteropServices.ComTypes.IConnectionPoint, UCOMIConnectionPoint
        {
            /// <summary>
            /// Keyed by cookie. Unadvise removes the entry, so this holds only the sinks that are
            /// still advised.
            /// </summary>
            public readonly Dictionary<int, object> Sinks = new Dictionary<int, object>();
            /// <summary>
            /// Keeps every cookie passed to Unadvise, in call order. A second unadvise of the same
            /// cookie would show up here as a repeat.
            /// </summary>
            public readonly List<int> Unadvised = new List<int>();
            /// <summary>
            /// Advise increments this before using it, so the first cookie handed out is 101 and
            /// the second is 102. The cookie assertions below rely on these exact values.
            /// </summary>
            int next = 100;

            public void Advise(object pUnkSink, out int pdwCookie) { pdwCookie = ++next; Sinks[pdwCookie] = pUnkSink; }
            public void Unadvise(int dwCookie) { Unadvised.Add(dwCookie); Sinks.Remove(dwCookie); }
            public void GetConnectionInterface(out Guid pIID) => throw new NotSupportedException();
            public void GetConnectionPointContainer(out System.Runtime.InteropServices.ComTypes.IConnectionPointContainer ppCPC) => throw new NotSupportedException();
            public void EnumConnections(out IEnumConnections ppEnum) => throw new NotSupportedException();
            public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC) => throw new NotSupportedException();
            public void EnumConnections(out UCOMIEnumConnections ppEnum) => throw new NotSupportedException();
        }

        /// <summary>
        /// Whatever riid is asked for, FindConnectionPoint returns the same Point, and it records
        /// that riid in Asked. This lets a test check both which interface the provider looked up
        /// and how many times.
        /// </summary>
        class Container : System.Runtime.InteropServices.ComTypes.IConnectionPointContainer, UCOMIConnectionPointContainer
        {
            public readonly Point Point = new Point();
            public readonly List<Guid> Asked = new List<Guid>();

            public void FindConnectionPoint(ref Guid riid, out System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP) { Asked.Add(riid); ppCP = Point; }
            public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP) { Asked.Add(riid); ppCP = Point; }
            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();
            public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum) => throw new NotSupportedException();
        }

        /// <summary>
        /// Hit takes no arguments, so CreateDelegate can bind it only to an event whose handler
        /// type has no parameters, as ResultsModified's has here.
        /// </summary>
        class Counter
        {
            public int Hits;
            public void Hit() => Hits++;
        }

        // The provider that the event interface names, created on the container as the runtime does.
        static object Provider(Type eventInterface, Container container, out ComEventInterfaceAttribute attribute)
        {
            // An interface without the attribute leaves attribute null, and the next line then
            // throws.
            attribute = eventInterface.GetCustomAttribute<ComEventInterfaceAttribute>();
            // NonPublic is included so that the lookup also finds a provider constructor that is
            // not public. The container is passed as the single constructor argument.
            return Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { container }, null);
        }

        /// <summary>
        /// The same add, raise, remove and dispose sequence runs for each of the nine event
        /// interfaces.
        /// </summary>
        [Theory]
        [InlineData(typeof(Matrox.ActiveMIL.CodeReader.ICodeReaderEvents_Event))]
        [InlineData(typeof(Matrox.ActiveMIL.EdgeFinder.IEdgeFinderEvents_Event))]
        [InlineData(typeof(Matrox.ActiveMIL.BlobAnalysis.IBlobAnalysisEvents_Event))]
        [InlineData(typeof(Matrox.ActiveMIL.Metrology.IMetrologyEvents_Event))]
        [InlineData(typeof(Matrox.ActiveMIL.Registration.IRegistrationEvents_Event))]
        [InlineData(typeof(Matrox.ActiveMIL.ModelFinder.IModelFinderEvents_Event))]
        [InlineData(typeof(Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionEvents_Event))]
        [InlineData(typeof(Matrox.ActiveMIL.Calibration.ICalibrationEvents_Event))]
        [InlineData(typeof(Matrox.ActiveMIL.PatternMatching.IPatternMatchingEvents_Event))]
        public void ResultsModified_handlers_are_advised_raised_unadvised_and_disposed(Type eventInterface)
        {
            var container = new Container();
            var provider = Provider(eventInterface, container, out var attribute);
            var ev = eventInterface.GetEvent("ResultsModified");
            var first = new Counter();
            var second = new Counter();
            Delegate firstHandler = Delegate.CreateDelegate(ev.EventHandlerType, first, nameof(Counter.Hit));
            Delegate secondHandler = Delegate.CreateDelegate(ev.EventHandlerType, second, nameof(Counter.Hit));

            // The first add is what makes the provider look up the connection point; the second
            // test shows that nothing is asked before any handler exists.
            ev.AddEventHandler(provider, firstHandler);
            ev.AddEventHandler(provider, secondHandler);

            // The provider looks for the connection point of the source interface, once.
            Assert.Equal(new[] { attribute.SourceInterface.GUID }, container.Asked);
            // One sink is advised per handler: cookies 101 and 102.
            Assert.Equal(2, container.Point.Sinks.Count);

            // Each advised sink helper raises its own handler when the server calls it.
            MethodInfo raise = attribute.SourceInterface.GetMethod("ResultsModified");
            // Each sink raises only the handler it was advised for, so each counter ends at 1
            // rather than 2.
            foreach (object sink in container.Point.Sinks.Values)
                raise.Invoke(sink, null);
            Assert.Equal(1, first.Hits);
            Assert.Equal(1, second.Hits);

            // Removing a handler unadvises its own sink only.
            ev.RemoveEventHandler(provider, firstHandler);
            // The first handler was advised first, so its cookie is 101, and only that cookie is
            // unadvised.
            Assert.Equal(new[] { 101 }, container.Point.Unadvised);
            Assert.Equal(new[] { 102 }, container.Point.Sinks.Keys);

            // Dispose unadvises the sinks still advised.
            ((IDisposable)provider).Dispose();
            // Dispose adds 102 only; 101 was already removed and is not unadvised again.
            Assert.Equal(new[] { 101, 102 }, container.Point.Unadvised);
        }

        [Theory]
        [InlineData(typeof(Matrox.ActiveMIL.CodeReader.ICodeReaderEvents_Event))]
        [InlineData(typeof(Matrox.ActiveMIL.EdgeFinder.IEdgeFinderEvents_Event))]
        [InlineData(typeof(Matrox.ActiveMIL.BlobAnalysis.IBlobAnalysisEvents_Event))]
        [InlineData(typeof(Matrox.ActiveMIL.Metrology.IMetrologyEvents_Event))]
        [InlineData(typeof(Matrox.ActiveMIL.Registration.IRegistrationEvents_Event))]
        [InlineData(typeof(Matrox.ActiveMIL.ModelFinder.IModelFinderEvents_Event))]
        [InlineData(typeof(Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionEvents_Event))]
        [InlineData(typeof(Matrox.ActiveMIL.Calibration.ICalibrationEvents_Event))]
        [InlineData(typeof(Matrox.ActiveMIL.PatternMatching.IPatternMatchingEvents_Event))]
        public void Removing_a_handler_before_any_was_added_does_nothing(Type eventInterface)
        {
            var container = new Container();
            var provider = Provider(eventInterface, container, out _);
            var ev = eventInterface.GetEvent("ResultsModified");
            Delegate handler = Delegate.CreateDelegate(ev.EventHandlerType, new Counter(), nameof(Counter.Hit));

            // Removing a handler that was never added does not throw and makes no connection-point
            // lookup.
            ev.RemoveEventHandler(provider, handler);
            Assert.Empty(container.Asked);

            // The provider still advises the handler added afterwards.
            ev.AddEventHandler(provider, handler);
            // Cookie 101 shows that this is the first advise made on this container.
            Assert.Equal(new[] { 101 }, container.Point.Sinks.Keys);
            Assert.Empty(container.Point.Unadvised);
        }

        [Fact]
        public void ValidateString_verdict_of_the_handler_goes_back_to_the_server()
        {
            var container = new Container();
            var provider = (Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionEvents_Event)Provider(
                typeof(Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionEvents_Event), container, out _);
            string seen = null;
            // The handler sets the ref flag to true only for strings that begin with "A".
            provider.ValidateString += (string s, ref bool valid) => { seen = s; valid = s.StartsWith("A"); };

            // Assert.Single checks that exactly one sink was advised and returns it. It is cast to
            // the source interface so the test can call it the way the server would.
            var sink = (Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionEvents)Assert.Single(container.Point.Sinks.Values);
            // The verdict starts as true, so the false checked below can only have come from the
            // handler: "B42" does not begin with "A".
            bool verdict = true;
            sink.ValidateString("B42", ref verdict);

            Assert.Equal("B42", seen);
            Assert.False(verdict);
        }
    }
}
