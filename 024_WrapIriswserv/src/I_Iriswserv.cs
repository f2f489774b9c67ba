/*
 * Defines a dual interface, callable through IDispatch or the vtable, that COM clients bind to.
 * Its six store-data methods match the Iriswserv proxy's in name and signature, and
 * ConnectIrisWserv reports its outcome as a WRAPIRISWSERVRESULT.
 */
using System.Runtime.InteropServices;

/**
 * COM interface of WrapIriswserv, as VBA code sees it.
 */
[ComVisible(true),
Guid("5B0C1E52-6F0D-4C8A-9E3A-2D7C40A1B6F3"),
InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface I_Iriswserv
{
    WRAPIRISWSERVRESULT ConnectIrisWserv(string wsdl, string username, string psw);
    int SetStoreApiDataComplex(int Global_ID, string SubKey, object newVal);
    object GetStoreApiDataComplexOLE(int Global_ID, int ComplexIndex);
    void FlushStoreApiData(int Global_ID);
    int SetStoreApiData(int Global_ID, object newVal);
    object GetStoreApiDataOLE(int Global_ID);
    object SetAndGetStoreApiDataOLE(int Global_ID, object ValIn);
}
