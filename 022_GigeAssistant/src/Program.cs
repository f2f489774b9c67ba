/*
 * Builds a Controller, applies an optional command-line action, refreshes from the GigE service,
 * and then prints adapters, systems, cameras and queued messages in that order. Systems are
 * registered with AddSystem before the listing reads them back by index.
 */
using System;

namespace GigeAssistant
{
    /// <summary>
    /// Start: lists what the Controller holds after a refresh from the GigE service.
    ///   GigeAssistant            refresh (command 1)
    ///   GigeAssistant reset      refresh after resetting the service's state (command 3)
    ///   GigeAssistant name N X   set camera N's user name to X (command 2), then refresh
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Renders a 32-bit address as dotted text, most significant byte first; for example,
        /// 0xC0A80001 gives 192.168.0.1.
        /// </summary>
        static string Ip(UInt32 HostOrder)
        {
            return String.Format("{0}.{1}.{2}.{3}", HostOrder >> 24, (HostOrder >> 16) & 255, (HostOrder >> 8) & 255, HostOrder & 255);
        }

        [STAThread]
        static void Main(string[] args)
        {
            Controller controller = new Controller();

            // The name is set before the refresh, so the camera list below already shows the new
            // name. A non-numeric N makes Convert.ToInt32 throw.
            if (args.Length == 3 && args[0] == "name")
                controller.SetUserName(Convert.ToInt32(args[1]), args[2]);
            // The reset flag is true only when there is exactly one argument and it equals
            // "reset". A failed refresh is reported, but the listing still runs.
            if (!controller.GetAndParseXmlFromService(args.Length == 1 && args[0] == "reset"))
                Console.WriteLine("The GigE service did not answer.");

            Console.WriteLine("Network adapters:");
            for (int i = 0; i < controller.GetNumberOfAdapters(); i++)
                Console.WriteLine("  {0} ({1}): {2} mask {3} gateway {4}{5}{6}", controller.NicConnectionName(i), controller.NicPhysicalName(i),
                    controller.NicIpAddressString(i), controller.NicSubnetMaskString(i), controller.NicGatewayString(i),
                    controller.NicDhcpState(i) != 0 ? ", DHCP" : "", controller.NicConflictExists(i) ? "  ** subnet conflict with another adapter **" : "");

            // Each board type is counted from zero separately, and every system gets the display
            // name of its type.
            for (UInt32 i = 0; i < controller.GetNumMtxGige(); i++)
                controller.AddSystem(MtxBoardType.eMtxGigeType, i, controller.GetSystemName(MtxBoardType.eMtxGigeType));
            for (UInt32 i = 0; i < controller.GetNumSoliosGige(); i++)
                controller.AddSystem(MtxBoardType.eSoliosGigeType, i, controller.GetSystemName(MtxBoardType.eSoliosGigeType));
            Console.WriteLine("Systems (installed: {0}, licences OK: {1}):", controller.AreSystemsInstalled(), controller.AreLicensesOk());
            // Runs from 0 to the sum of both counts, which is the number of AddSystem calls made
            // above.
            for (UInt32 i = 0; i < controller.GetNumMtxGige() + controller.GetNumSoliosGige(); i++)
                Console.WriteLine("  {0} (M_DEV{1})", controller.GetSystemInfo(i).DisplayName, controller.GetSystemInfo(i).SystemNum);

            Console.WriteLine("Cameras:");
            // The MAC is printed as 4 hex digits of the high part followed by 8 of the low part,
            // so MacHigh 0x12 and MacLow 0x3456 print as 001200003456.
            for (int i = 0; i < controller.GetNumberOfCameras(); i++)
                Console.WriteLine("  {0}: {1} {2} \"{3}\" serial {4}, MAC {5:X4}{6:X8}, {7} on {8} (M_DEV{9}, M_DEV{10}) through {11}, mask {12}, gateway {13}, packet size {14}{15}",
                    i, controller.CamManufacturer(i), controller.CamModel(i), controller.CamUserName(i), controller.CamSerial(i),
                    controller.CamMacHigh(i), controller.CamMacLow(i), Ip(controller.CamDevIp(i)),
                    controller.GetSystemName(controller.CamSystemType(i)), controller.CamSystemNum(i), controller.CamDigNum(i),
                    Ip(controller.CamNicIp(i)), Ip(controller.CamMask(i)), Ip(controller.CamGateway(i)), controller.CamPacketSize(i),
                    controller.IsActive(i) ? "" : " (inactive)");

            Console.WriteLine("Messages:");
            // Drains the queue; carriage returns become spaces so each message stays on one
            // console line.
            while (controller.NewMessages())
                Console.WriteLine("  " + controller.GetMessage().Replace("\r", " "));
        }
    }
}
