/*
 * Checks the wrapper's calls against the native library: buffer put and get, child buffers sharing
 * their parent's pixels, error reporting by exception or by printing, and an error hook reading
 * the current error. Each test allocates its own application, and a default system where buffers
 * are needed, and frees them before asserting or in a finally.
 */
using System;
using Matrox.TordeTra;
using Xunit;

namespace Tests.Wrapper
{
    /// <summary>
    /// The mil.dll stand-in keeps one state per process: every test class that calls the wrapper
    /// joins this collection, so that they do not run at the same time.
    /// </summary>
    [CollectionDefinition("mil.dll stand-in")]
    public class MilCollection { }

    [Collection("mil.dll stand-in")]
    public class WrapperTests
    {
        // Hook type of the error hook (MILExceptionHandler's M_IN_ERROR_HANDLER).
        private const long ErrorHook = 0x40000002L;

        [Fact]
        public void BufferPutThenGetGivesTheValuesBack()
        {
            MIL_ID app = MIL.M_NULL, sys = MIL.M_NULL, buf = MIL.M_NULL;
            MIL.MappAllocDefault(MIL.M_DEFAULT, ref app, ref sys, MIL.M_NULL, MIL.M_NULL, MIL.M_NULL);
            // With M_THROW_EXCEPTION a failing call raises MILException, so any error in the steps
            // below fails the test at that call.
            MIL.MappControl(app, MIL.M_ERROR, MIL.M_THROW_EXCEPTION);
            // A 4×2 buffer of 8-bit unsigned pixels holds exactly the eight bytes put into it, row
            // by row.
            MIL.MbufAlloc2d(sys, 4, 2, 8 + MIL.M_UNSIGNED, MIL.M_IMAGE + MIL.M_PROC, ref buf);
            MIL.MbufPut(buf, new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 });
            byte[] back = new byte[8];
            MIL.MbufGet(buf, back);
            // The size is inquired before MbufFree, while the id is still valid.
            MIL_INT sizeX = MIL.MbufInquire(buf, MIL.M_SIZE_X);
            MIL.MbufFree(buf);
            MIL.MappFreeDefault(app, sys, MIL.M_NULL, MIL.M_NULL, MIL.M_NULL);

            Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }, back);
            Assert.Equal(4L, (long)sizeX);
        }

        [Fact]
        public void CallOnFreedBufferThrowsMILExceptionWithTheNativeMessageUntilAPrintValue()
        {
            MIL_ID app = MIL.M_NULL, sys = MIL.M_NULL, buf = MIL.M_NULL;
            MIL.MappAllocDefault(MIL.M_DEFAULT, ref app, ref sys, MIL.M_NULL, MIL.M_NULL, MIL.M_NULL);
            MIL.MappControl(app, MIL.M_ERROR, MIL.M_THROW_EXCEPTION);
            MIL.MbufAlloc1d(sys, 16, 8 + MIL.M_UNSIGNED, MIL.M_IMAGE, ref buf);
            MIL.MbufFree(buf);
            try
            {
                var e = Assert.Throws<MILException>(() => MIL.MbufClear(buf, 3));
                // The message is the native error text followed by "Error in" and the failing
                // function's name.
                Assert.Equal("Invalid MIL ID: the identifier is unknown or its object was freed. Error in MbufClear", e.Message);

                // A print value turns the exceptions off, M_THROW_EXCEPTION on again.
                MIL.MappControl(app, MIL.M_ERROR, MIL.M_PRINT_DISABLE);
                // With printing disabled, the same call on a freed id returns without throwing.
                MIL.MbufClear(buf, 3);
                MIL.MappControl(app, MIL.M_ERROR, MIL.M_THROW_EXCEPTION);
                Assert.Throws<MILException>(() => MIL.MbufClear(buf, 3));
            }
            finally
            {
                // The buffer is already freed, so only the application and system are released
                // here.
                MIL.MappFreeDefault(app, sys, MIL.M_NULL, MIL.M_NULL, MIL.M_NULL);
            }
        }

        [Fact]
        public void ChildBufferWritesIntoItsParent()
        {
            MIL_ID app = MIL.M_NULL, sys = MIL.M_NULL, parent = MIL.M_NULL, child = MIL.M_NULL;
            MIL.MappAllocDefault(MIL.M_DEFAULT, ref app, ref sys, MIL.M_NULL, MIL.M_NULL, MIL.M_NULL);
            MIL.MbufAlloc2d(sys, 4, 3, 8 + MIL.M_UNSIGNED, MIL.M_IMAGE, ref parent);
            MIL.MbufClear(parent, 0);
            // A 2×2 child at (1,1) in the 4×3 parent covers bytes 5, 6, 9 and 10 of the row-major
            // array: rows start at 4 and 8, plus columns 1 and 2.
            MIL.MbufChild2d(parent, 1, 1, 2, 2, ref child);
            MIL.MbufClear(child, 9);
            byte[] all = new byte[12];
            MIL.MbufGet(parent, all);
            // The child is freed before its parent.
            MIL.MbufFree(child);
            MIL.MbufFree(parent);
            MIL.MappFreeDefault(app, sys, MIL.M_NULL, MIL.M_NULL, MIL.M_NULL);

            Assert.Equal(new byte[] { 0, 0, 0, 0, 0, 9, 9, 0, 0, 9, 9, 0 }, all);
        }

        [Fact]
        public void ErrorHookIsCalledAndReadsTheError()
        {
            MIL_ID app = MIL.M_NULL;
            MIL.MappAlloc("M_DEFAULT", MIL.M_DEFAULT, ref app);
            MIL.MappControl(app, MIL.M_ERROR, MIL.M_PRINT_DISABLE);
            string seen = null;
            // The hook reads the current error text into a 320-character builder and captures it
            // for the assertion.
            MIL_APP_HOOK_FUNCTION_PTR hook = (hookType, eventId, user) =>
            {
                var message = new System.Text.StringBuilder(320);
                MIL.MappGetError(app, MIL.M_CURRENT | 0x20000000L, message);
                seen = message.ToString();
                return 0;
            };
            MIL.MappHookFunction(app, ErrorHook, hook, IntPtr.Zero);
            // An unknown system type raises the error that fires the hook. Printing was disabled,
            // so the hook is the only thing that reports it.
            MIL.MsysAlloc(app, "M_SYSTEM_NONE", 0, MIL.M_DEFAULT, IntPtr.Zero);
            MIL.MappHookFunction(app, ErrorHook + MIL.M_UNHOOK, hook, IntPtr.Zero);
            MIL.MappFree(app);
            // KeepAlive holds the delegate reachable until after unhooking, so the native side
            // never calls into a collected delegate.
            GC.KeepAlive(hook);

            Assert.Equal("System allocation error: no such system type or device number", seen);
        }
    }
}
