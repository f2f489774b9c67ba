/*
 * Runs a Modbus handshake with a PLC in which this program is the slave. It allocates the default
 * MIL application and system plus one Modbus object, clears its status, then loops until a key is
 * pressed. Each cycle polls for a trigger bit, acknowledges it, makes a result, publishes it with
 * a ready bit, and waits for the PLC's result acknowledge. The static fields mirror the last
 * status written and the last control bits read.
 */
using System;
using Matrox.TordeTra;
using System.Threading;

namespace MAppStart
{
    class Program
    {
        static MIL_ID MilApplication = MIL.M_NULL;
        static MIL_ID MilSystem = MIL.M_NULL;
        static MIL_ID MilCom = MIL.M_NULL;

        static byte TriggerACK;
        static byte ResultReady;
        static byte ResultValue;
        static byte Trigger = 0;
        static byte ResultACK = 0;
        static byte ResultCopy;
        static byte value = 0;

        static void Main(string[] args)
        {
            // Allocate defaults.
            MIL.MappAllocDefault(MIL.M_DEFAULT, ref MilApplication, ref MilSystem, MIL.M_NULL, MIL.M_NULL, MIL.M_NULL);
            // One Modbus connection is shared by every register read and write below, so it must
            // exist before SetInitialData runs.
            MIL.McomAlloc(MilSystem, MIL.M_MODBUS, "M_DEFAULT", 0x10000000, 0x10000000, ref MilCom);


            SetInitialData();

            Console.Write("Press <Enter> to end.\n\n");
            // A key press also ends both polling loops, so the current cycle finishes without
            // waiting before this loop exits.
            while (!Console.KeyAvailable)
            {
                WaitForTriggerFromPLC();
                byte result = DoProcessing();
                WriteResultToPLC(result);
            }

            // Free COM instance
            MIL.McomFree(MilCom);
            // Free defaults.
            MIL.MappFreeDefault(MilApplication, MilSystem, MIL.M_NULL, MIL.M_NULL, MIL.M_NULL);
        }
        /************************************************************************/
        /* Write status in seen from slave side.                                */
        /************************************************************************/
        static void WriteStatus(byte triggerACK, byte resultReady, byte resultValue)
        {
            // These values are kept so a later call can resend the current status, as
            // WriteResultToPLC does.
            TriggerACK = triggerACK;
            ResultReady = resultReady;
            ResultValue = resultValue;

            // The bits are swapped because the function writes not bytes but registers
            // and the bits in the register are swapped by default
            // (with default little endian handling)
            byte[] DataOut = new byte[2];
            // Bit 0 holds the trigger acknowledge and bit 1 the ready flag. For example, ready 1
            // and acknowledge 0 give 0x02.
            DataOut[0] = (byte)(((ResultReady & 0x1) << 1) | (TriggerACK & 0x1));
            DataOut[1] = ResultValue;

            // A count of one register covers both bytes.
            MIL.McomWrite(MilCom, MIL.M_INPUT_REGISTER, 0, 1, DataOut);
        }
        /************************************************************************/
        /* Read control bits as seen from the PLC side.                         */
        /************************************************************************/
        static void ReadControl()
        {
            byte[] DataIn = new byte[2];
            MIL.McomRead(MilCom, MIL.M_HOLDING_REGISTER, 0, 1, DataIn);
            Trigger = (byte)(DataIn[0] & 0x01);
            // Bit 1 is the PLC's result acknowledge. Byte 1 is the PLC's copy of the result, which
            // is printed for comparison.
            ResultACK = (byte)((DataIn[0] & 0x02) >> 1);
            ResultCopy = DataIn[1];
        }

        static void SetInitialData()
        {
            WriteStatus(0, 0, 0);
        }
        static void WaitForTriggerFromPLC()
        {
            do
            {
                ReadControl();
                // Polls every 10 ms.
                Thread.Sleep(10);
            } while (Trigger == 0 && !Console.KeyAvailable);

            Console.Write("Received Trigger!\n\n");
            // Acknowledges the trigger, with the ready bit and the value cleared.
            WriteStatus(1, 0, 0);
        }
        static byte DoProcessing()
        {
            // The byte counter wraps, so 255 becomes 0.
            value++;
            return value;
        }
        static void WriteResultToPLC(byte result)
        {
            WriteStatus(0, 1, result);

            // Then we simply need to wait until the PLC writes a result acknowledge.
            do
            {
                ReadControl();
                Thread.Sleep(10);
            } while (ResultACK == 0 && !Console.KeyAvailable);

            Console.Write(string.Format("Received result ACK! Value:{0} Copy:{1}\n\n", value, ResultCopy));
            // TriggerACK is 0 here and ResultValue holds the result, so only the ready bit is
            // cleared while the value stays published.
            WriteStatus(TriggerACK, 0, ResultValue);
        }
    }
}
