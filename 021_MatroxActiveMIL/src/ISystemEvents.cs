/*
 * Declares a dispatch-only event interface whose three methods arrive through IDispatch under ids
 * 1 to 3, and three delegates whose parameter lists mirror those methods one for one, so changing
 * a method's parameters means changing its delegate too.
 */
namespace Matrox.ActiveMIL {


	using System;
	using System.Runtime.InteropServices;

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("6D9F7F73-9658-11D0-BDB5-00608CC9F9FB"), TypeLibType((short)0x1000), ComImport]
	public interface ISystemEvents
	{
		[PreserveSig, DispId(1)]
		void UserBitChanged(int UserBit);
		
		[PreserveSig, DispId(2)]
		void SerialPortData(int SerialPort);
		
		[PreserveSig, DispId(3)]
		void WatchdogWarning();
	}

	[ComVisible(false)]
	public delegate void ISystemEvents_SerialPortDataEventHandler(int SerialPort);

	[ComVisible(false)]
	public delegate void ISystemEvents_UserBitChangedEventHandler(int UserBit);

	[ComVisible(false)]
	public delegate void ISystemEvents_WatchdogWarningEventHandler();
}
