/*
 * Calls the event multicasters directly with ref arguments. The tests check that handlers receive
 * the wrapper as sender and the passed values, and that the values handlers write back reach the
 * caller's own variables. A last test checks that setting a property while no control is attached
 * throws InvalidActiveXStateException.
 */
using System.Windows.Forms;
using AxMatrox.ActiveMIL;
using Xunit;

namespace Tests.AxWrappers
{
    // What runs without COM: the multicasters (the sinks the controls call) and the checks that
    // guard every member while no ActiveX control is attached.
    public class AxWrappersTests
    {
        [Fact]
        public void DisplayKeyDownReachesTheHandlerAndItsKeyCodeGoesBackToTheControl()
        {
            var display = new AxMDisplay();
            object sender = null;
            // The handler overwrites keyCode with 0; the assertion on the local keyCode shows that
            // the change went back through the ref parameter.
            display.KeyDownEvent += (s, e) => { sender = s; Assert.Equal(65, e.keyCode); Assert.Equal(1, e.shift); e.keyCode = 0; };

            short keyCode = 65;
            new AxMDisplayEventMulticaster(display).KeyDown(ref keyCode, 1);

            Assert.Same(display, sender);
            Assert.Equal(0, keyCode);
        }

        [Fact]
        public void ApplicationErrorFilterChosenByTheHandlerGoesBackToTheControl()
        {
            var application = new AxMApplication();
            application.FilterAsynchronousError += (s, e) => { if (e.errorCode == 7) e.filterError = true; };

            bool filterError = false;
            // An errorCode of 7 is the only value the handler filters, so filterError can turn
            // true only through the handler.
            new AxMApplicationEventMulticaster(application).FilterAsynchronousError("m", "", "", "", "MbufAlloc", 7, ref filterError);

            Assert.True(filterError);
        }

        [Fact]
        public void PropertyOfAnUnattachedControlRaisesInvalidActiveXState()
        {
            var image = new AxMImage();
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => image.CanGrab = true);
        }
    }
}
