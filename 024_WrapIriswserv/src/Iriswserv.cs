/*
 * Turns six operations of one SOAP service into typed methods. Each method packs its arguments
 * into an array in parameter order and passes them to SoapHttpClientProtocol.Invoke under the
 * operation name. It then returns the first value of the response. Apart from the constant
 * Namespace the class adds no fields, so every call posts to whatever Url holds at that moment.
 */
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

/**
 * SOAP client proxy of the camera's web service (document/literal, namespace urn:Iriswserv). The
 * calls are posted to the URL given to the constructor.
 */
[WebServiceBinding(Name = "IriswservSoap", Namespace = Iriswserv.Namespace)]
public class Iriswserv : SoapHttpClientProtocol
{
    public const string Namespace = "urn:Iriswserv";

    /// <summary>
    /// Sets the endpoint that every later call posts to; it can still be changed afterwards through
    /// Url.
    /// </summary>
    public Iriswserv(string url)
    {
        this.Url = url;
    }

    /// <summary>
    /// The SOAPAction becomes urn:Iriswserv/SetStoreApiDataComplex, and Wrapped with Literal sends
    /// the arguments as child elements of one element named after the operation.
    /// </summary>
    [SoapDocumentMethod(Namespace + "/SetStoreApiDataComplex", RequestNamespace = Namespace, ResponseNamespace = Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
    public int SetStoreApiDataComplex(int Global_ID, string SubKey, object newVal)
    {
        // Invoke returns the response values with the return value first, so index 0 is unboxed
        // here to int.
        return (int)this.Invoke("SetStoreApiDataComplex", new object[] { Global_ID, SubKey, newVal })[0];
    }

    [SoapDocumentMethod(Namespace + "/GetStoreApiDataComplexOLE", RequestNamespace = Namespace, ResponseNamespace = Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
    public object GetStoreApiDataComplexOLE(int Global_ID, int ComplexIndex)
    {
        return this.Invoke("GetStoreApiDataComplexOLE", new object[] { Global_ID, ComplexIndex })[0];
    }

    [SoapDocumentMethod(Namespace + "/FlushStoreApiData", RequestNamespace = Namespace, ResponseNamespace = Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
    public void FlushStoreApiData(int Global_ID)
    {
        // The response carries no value, so it is dropped; a SOAP fault still surfaces from Invoke
        // as a SoapException.
        this.Invoke("FlushStoreApiData", new object[] { Global_ID });
    }

    [SoapDocumentMethod(Namespace + "/SetStoreApiData", RequestNamespace = Namespace, ResponseNamespace = Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
    public int SetStoreApiData(int Global_ID, object newVal)
    {
        return (int)this.Invoke("SetStoreApiData", new object[] { Global_ID, newVal })[0];
    }

    [SoapDocumentMethod(Namespace + "/GetStoreApiDataOLE", RequestNamespace = Namespace, ResponseNamespace = Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
    public object GetStoreApiDataOLE(int Global_ID)
    {
        return this.Invoke("GetStoreApiDataOLE", new object[] { Global_ID })[0];
    }

    [SoapDocumentMethod(Namespace + "/SetAndGetStoreApiDataOLE", RequestNamespace = Namespace, ResponseNamespace = Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
    public object SetAndGetStoreApiDataOLE(int Global_ID, object ValIn)
    {
        return this.Invoke("SetAndGetStoreApiDataOLE", new object[] { Global_ID, ValIn })[0];
    }
}
