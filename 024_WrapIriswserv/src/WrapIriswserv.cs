using System;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;

/**
 * C# wrapper for the webservice, callable from VBA code.
 */

[ComVisible(true),
Guid("7F57529B-84FD-3750-A4A7-541A4B51D9A1")]
public class WrapIriswserv : I_Iriswserv
{
    private Iriswserv m_isWebService;

	/**
	 * Constructor for uninitialized webservice
	 */
    public WrapIriswserv()
    {
        m_isWebService = null;
    }

	/**
	 * Construct and configure the webservice.
	 * @param String wsdl URL for the wsdl file.
	 * @param String username Username for Windows authentication.
	 * @param String psw Password for Windows authentication.
	 * @return WRAPIRISWSERVRESULT SUCCESS on success, otherwise an error flag.
	 */
    public WRAPIRISWSERVRESULT ConnectIrisWserv(string wsdl, string username, string psw)
    {
        WRAPIRISWSERVRESULT retVal = WRAPIRISWSERVRESULT.SUCCESS;

        // The proxy object is replaced before the probe, so even a failed connect leaves a
        // non-null service without credentials that the other methods will call.
        m_isWebService = new Iriswserv(wsdl);

        try
        {
            // Probe the WSDL URL directly so the failure reason can be classified before any
            // web-service call is made.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(wsdl);
            
            request.Credentials = new NetworkCredential(username, psw);
            WebResponse response = request.GetResponse();
			response.Close();
			// Credentials are attached only after the probe succeeded; on any WebException the
			// service keeps none.
			m_isWebService.Credentials = new NetworkCredential(username, psw);
        }
        catch (WebException e)
        {
            // e.Response is null when no HTTP response arrived (for example on ConnectFailure), so
            // this cast is only dereferenced inside the ProtocolError branch.
            HttpWebResponse response = (HttpWebResponse)e.Response;

            if (e.Status == WebExceptionStatus.ProtocolError)
            {
                // A 401 counts as a credential problem only when both username and password are
                // empty; a 401 with any credential supplied falls through to FILENOTFOUND like
                // every other protocol error.
                if ((response.StatusCode == HttpStatusCode.Unauthorized) && (username == "") && (psw == ""))
                {
                    // Exact string match: a header listing several schemes, or "Negotiate", yields
                    // BADCREDENTIALBASIC.
                    if (response.Headers[HttpResponseHeader.WwwAuthenticate] == "NTLM")
					{
						retVal = WRAPIRISWSERVRESULT.BADCREDENTIALNTLM;
                    }
                    else
					{
						retVal = WRAPIRISWSERVRESULT.BADCREDENTIALBASIC;
					}                        
                }
                else
                {
                    retVal = WRAPIRISWSERVRESULT.FILENOTFOUND;
                }
            }
            else if (e.Status == WebExceptionStatus.ConnectFailure)
            {
                retVal = WRAPIRISWSERVRESULT.CANNOTCONNECT;
            }
            else
            {
                // Covers timeouts, name-resolution failures and every other non-protocol status.
                // Exceptions other than WebException are not caught and reach the caller.
                retVal = WRAPIRISWSERVRESULT.FAIL;
            }
        }

        return retVal;
    }

	/**
	 * This function is called from VBA when VBA code would like to invoke
	 *  SetStoreApiDataComplex.
	 * @param Global_ID The global ID of the datapoint to be changed.
	 * @SubKey The 3 digit key to the part of the information you want to change.
	 * @newVal The variant to set.
	 */
    public int SetStoreApiDataComplex(int Global_ID, string SubKey, object newVal)
    {
        // Throws NullReferenceException if ConnectIrisWserv has not been called first; the same
        // holds for every forwarding method below.
        return m_isWebService.SetStoreApiDataComplex(Global_ID, SubKey, newVal);
    }

	/**
	 * This function is called from VBA when VBA code would like to invoke
	 *  GetStoreApiDataComplexOLE.
	 * @param Global_ID The global ID of the datapoint to be queried.
	 * @ComplexIndex The 3 digit key to the part of the information you want to query.
	 * @return object The requested information.
	 */
    public object GetStoreApiDataComplexOLE(int Global_ID, int ComplexIndex)
    {
        return m_isWebService.GetStoreApiDataComplexOLE(Global_ID, ComplexIndex);
    }

	/**
	 * This function is called from VBA when VBA code would like to invoke
	 *  FlushStoreApiData.
	 * @param Global_ID The global ID of the datapoint to flush.
	 */
	public void FlushStoreApiData(int Global_ID)
   {
      m_isWebService.FlushStoreApiData(Global_ID);
   }

	/**
	 * This function is called from VBA when VBA code would like to invoke
	 *  SetStoreApiData.
	 * @param Global_ID The global ID of the datapoint to change.
	 * @param newVal The variant holding the new value.
	 */
	public int SetStoreApiData(int Global_ID, object newVal)
    {
        return m_isWebService.SetStoreApiData(Global_ID, newVal);
    }

	/**
	 * This function is called from VBA when VBA code would like to invoke
	 *  GetStoreApiDataOLE.
	 * @param Global_ID The global ID of the datapoint to query.
	 * @return object The requested information.
	 */
    public object GetStoreApiDataOLE(int Global_ID)
    {
        return m_isWebService.GetStoreApiDataOLE(Global_ID);
    }

	/**
	 * This function is called from VBA when VBA code would like to invoke
	 *  SetAndGetStoreApiDataOLE.
	 * @param Global_ID The global ID of the datapoint to change.
	 * @param ValIn The variant holding the new value.
	 * @return object The old value.
	 */
    public object SetAndGetStoreApiDataOLE(int Global_ID, object ValIn)
    {
        return m_isWebService.SetAndGetStoreApiDataOLE(Global_ID, ValIn);
    }
}
