// Stand-in for Secure.asmx: demands Basic credentials, lets any name in and answers WhoAreYou with it.
using System.Net;
using System.Security;
using System.Text;

class Secure {
    static void Main() {
        var listener = new HttpListener();
        listener.Prefixes.Add("http://localhost/dorbevel/4885/WebServices/Consume/BasicAuthentication/Server/Secure.asmx/");
        listener.AuthenticationSchemes = AuthenticationSchemes.Basic;
        listener.Start();
        while (true) {
            var context = listener.GetContext();
            var body = Encoding.UTF8.GetBytes("<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><WhoAreYouResponse xmlns=\"http://tempuri.org/\"><WhoAreYouResult>" + SecurityElement.Escape(context.User.Identity.Name) + "</WhoAreYouResult></WhoAreYouResponse></soap:Body></soap:Envelope>");
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }
}
