/*
 * Calls one remote SOAP operation, WhoAreYou, and returns its string reply, either blocking or
 * through a Begin/End pair. The inherited SoapHttpClientProtocol builds the literal, wrapped
 * request, sends it over HTTP to the Url set in the constructor, and deserializes the reply.
 */
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System;
using System.Xml.Serialization;


[System.Web.Services.WebServiceBindingAttribute(Name="SecureSampleSoap", Namespace="http://tempuri.org/")]
public class SecureSample : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    public SecureSample() {
        // Callers may reassign Url before calling to target another server.
        this.Url = "http://localhost/dorbevel/4885/WebServices/Consume/BasicAuthentication/Server/Secure.asmx";
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/WhoAreYou", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string WhoAreYou() {
        // The operation takes no arguments, so the array is empty; its return value comes back as
        // element zero.
        object[] results = this.Invoke("WhoAreYou", new object[0]);
        return ((string)(results[0]));
    }
    
    public System.IAsyncResult BeginWhoAreYou(System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("WhoAreYou", new object[0], callback, asyncState);
    }
    
    /// <summary>
    /// Pass the IAsyncResult returned by BeginWhoAreYou; EndInvoke blocks until the reply arrives.
    /// </summary>
    public string EndWhoAreYou(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }
}
