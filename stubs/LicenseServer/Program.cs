// Stand-in for the maker's licence web service (SOAP, namespace http://webservice.brivivo.com):
// answers HelloWorld, and refuses every licence: queryLicenseUser always answers
// ErrorLicenseKeyDoesNotExist, deleteUserLicense always false.
// Usage: mono LicenseServer.exe [prefix]   (default http://127.0.0.1:8766/webservice/)
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace LicenseServer
{
    internal static class Program
    {
        private const string ServiceNamespace = "http://webservice.brivivo.com";
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        private static int Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8766/webservice/";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("licence service stand-in listening on " + prefix);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    answer(context);
                }
                catch (Exception e)
                {
                    Console.WriteLine("error: " + e.Message);
                    context.Response.StatusCode = 500;
                    context.Response.Close();
                }
            }
        }

        private static void answer(HttpListenerContext context)
        {
            XmlDocument request = new XmlDocument();
            using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
            {
                request.LoadXml(reader.ReadToEnd());
            }
            XmlNamespaceManager ns = new XmlNamespaceManager(request.NameTable);
            ns.AddNamespace("soap", SoapNamespace);
            XmlElement call = (XmlElement)request.SelectSingleNode("/soap:Envelope/soap:Body/*", ns);
            string method = call.LocalName;
            string result;
            switch (method)
            {
                case "HelloWorld":
                    result = "Hello World";
                    break;
                case "queryLicenseUser":
                    result = "ErrorLicenseKeyDoesNotExist";
                    break;
                case "deleteUserLicense":
                    result = "false";
                    break;
                default:
                    context.Response.StatusCode = 400;
                    context.Response.Close();
                    Console.WriteLine(method + ": unknown method");
                    return;
            }
            Console.WriteLine(method + "(" + arguments(call) + ") -> " + result);

            string response =
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                "<soap:Envelope xmlns:soap=\"" + SoapNamespace + "\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">" +
                "<soap:Body><" + method + "Response xmlns=\"" + ServiceNamespace + "\">" +
                "<" + method + "Result>" + result + "</" + method + "Result>" +
                "</" + method + "Response></soap:Body></soap:Envelope>";
            byte[] bytes = Encoding.UTF8.GetBytes(response);
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private static string arguments(XmlElement call)
        {
            StringBuilder text = new StringBuilder();
            foreach (XmlNode argument in call.ChildNodes)
            {
                if (text.Length > 0)
                {
                    text.Append(", ");
                }
                text.Append(argument.LocalName + "=" + argument.InnerText);
            }
            return text.ToString();
        }
    }
}
