// Stand-in for the EOL mobile web service (the transport side): SOAP 1.1 over plain HTTP on the
// loopback, as the app's generated WCF client (BasicHttpBinding, Security None for http URLs)
// sends it. Each request's body element names the operation; its child elements are the
// parameters, read with DataContractSerializer under their parameter names in the tempuri
// namespace; the answer is <OpResponse><OpResult/></OpResponse>. The operations themselves and
// the in-memory state are in EolOperations. Sign-in is a plain stand-in: the data file's users.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using System.Xml;

namespace EolService
{
    /// <summary>
    /// The web service on 127.0.0.1. <c>Start(port)</c> returns the service URL (port 0 picks a
    /// free port); <c>Stop()</c> ends it. Tests can start one in-process.
    /// </summary>
    public class EolServer : IDisposable
    {
        public const string ServicePath = "/Services/MobileOrderManagement.svc";
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string ServiceNs = "http://tempuri.org/";
        private const string ActionPrefix = "http://tempuri.org/IMobileOrderManagement/";

        private readonly EolOperations _operations;
        private HttpListener _listener;

        /// <summary>Loads the data file; null means eol-data.json beside the program.</summary>
        public EolServer(string dataFile = null)
        {
            _operations = new EolOperations(EolData.Load(dataFile ?? DefaultDataFile));
        }

        public static string DefaultDataFile
        {
            get { return Path.Combine(AppContext.BaseDirectory, "eol-data.json"); }
        }

        /// <summary>The service URL while started, e.g. http://127.0.0.1:8733/Services/MobileOrderManagement.svc.</summary>
        public string Url { get; private set; }

        /// <summary>Gets one line per call when set (the console program prints them).</summary>
        public Action<string> Log { get; set; }

        public string Start(int port = 0)
        {
            if (_listener != null)
                throw new InvalidOperationException("EolServer is already started");
            // HttpListener cannot pick a port itself: take one the system says is free, and try
            // again should another process take it first.
            for (int attempt = 0; ; attempt++)
            {
                int p = port != 0 ? port : FreePort();
                var listener = new HttpListener();
                listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", p));
                listener.Prefixes.Add(string.Format("http://localhost:{0}/", p));
                try
                {
                    listener.Start();
                }
                catch (HttpListenerException) when (port == 0 && attempt < 5)
                {
                    listener.Close();
                    continue;
                }
                _listener = listener;
                Url = string.Format("http://127.0.0.1:{0}{1}", p, ServicePath);
                Task.Run(() => Listen(listener));
                return Url;
            }
        }

        public void Stop()
        {
            var listener = _listener;
            _listener = null;
            Url = null;
            if (listener != null)
                listener.Close();
        }

        public void Dispose()
        {
            Stop();
        }

        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private async Task Listen(HttpListener listener)
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync();
                }
                catch (Exception) // closed by Stop
                {
                    return;
                }
                _ = Task.Run(() => Serve(context));
            }
        }

        private void Serve(HttpListenerContext context)
        {
            var response = context.Response;
            try
            {
                var request = context.Request;
                if (!string.Equals(request.Url.AbsolutePath.TrimEnd('/'), ServicePath, StringComparison.OrdinalIgnoreCase))
                {
                    WriteText(response, 404, "Not found. The service is at " + ServicePath);
                    return;
                }
                if (request.HttpMethod != "POST")
                {
                    WriteText(response, 405, "EolService: POST SOAP 1.1 requests to this URL.");
                    return;
                }

                byte[] body;
                int status = 200;
                try
                {
                    body = Answer(request.InputStream, (request.Headers["SOAPAction"] ?? string.Empty).Trim('"'));
                }
                catch (Exception ex)
                {
                    var fault = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                    Write("fault: " + fault.Message);
                    bool client = fault is SoapClientException || fault is SerializationException || fault is XmlException;
                    body = Fault(client ? "s:Client" : "s:Server", fault.Message);
                    status = 500;
                }
                response.StatusCode = status;
                response.ContentType = "text/xml; charset=utf-8";
                response.ContentLength64 = body.Length;
                response.OutputStream.Write(body, 0, body.Length);
                response.Close();
            }
            catch (Exception)
            {
                // The client went away; nothing to answer.
                try { response.Abort(); } catch (Exception) { }
            }
        }

        /// <summary>Reads the envelope, runs the operation and writes the answering envelope.</summary>
        private byte[] Answer(Stream input, string soapAction)
        {
            using (var reader = XmlReader.Create(input, new XmlReaderSettings { IgnoreComments = true, IgnoreProcessingInstructions = true }))
            {
                reader.MoveToContent();
                if (reader.LocalName != "Envelope" || reader.NamespaceURI != SoapNs)
                    throw new SoapClientException("Not a SOAP 1.1 envelope");
                // Skip the header, if any, up to the body's first element: the operation.
                while (reader.Read() && !(reader.NodeType == XmlNodeType.Element && reader.LocalName == "Body" && reader.NamespaceURI == SoapNs))
                {
                    if (reader.NodeType == XmlNodeType.Element && reader.LocalName == "Header")
                        reader.Skip();
                }
                if (reader.EOF || reader.IsEmptyElement)
                    throw new SoapClientException("The SOAP body is missing or empty");
                reader.Read();
                reader.MoveToContent();
                string operation = reader.LocalName;
                var method = EolOperations.Find(operation);
                if (method == null || reader.NamespaceURI != ServiceNs)
                    throw new SoapClientException("Unknown operation " + operation);
                if (soapAction.Length > 0 && soapAction != ActionPrefix + operation)
                    throw new SoapClientException(string.Format("SOAPAction {0} does not match the operation {1}", soapAction, operation));

                // Parameters: elements named after the operation's parameters, in any order;
                // a missing one takes its type's default, as WCF does.
                var parameters = method.GetParameters();
                var args = parameters.Select(p => p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray();
                if (!reader.IsEmptyElement)
                {
                    reader.Read();
                    while (reader.MoveToContent() == XmlNodeType.Element)
                    {
                        int index = Array.FindIndex(parameters, p => p.Name == reader.LocalName);
                        if (index < 0 || reader.NamespaceURI != ServiceNs)
                        {
                            reader.Skip();
                            continue;
                        }
                        args[index] = new DataContractSerializer(parameters[index].ParameterType, parameters[index].Name, ServiceNs).ReadObject(reader);
                    }
                }

                using (var output = new MemoryStream())
                {
                    // One lock for the call and the writing of its answer: the state and the
                    // objects the answer shares with it do not change in between.
                    lock (_operations)
                    {
                        object result = method.Invoke(_operations, args);
                        Write(operation + ": " + _operations.LastNote);
                        using (var writer = XmlWriter.Create(output, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                        {
                            writer.WriteStartElement("s", "Envelope", SoapNs);
                            writer.WriteStartElement("s", "Body", SoapNs);
                            writer.WriteStartElement(operation + "Response", ServiceNs);
                            new DataContractSerializer(method.ReturnType, operation + "Result", ServiceNs).WriteObject(writer, result);
                            writer.WriteEndElement();
                            writer.WriteEndElement();
                            writer.WriteEndElement();
                        }
                    }
                    return output.ToArray();
                }
            }
        }

        private static byte[] Fault(string code, string message)
        {
            using (var output = new MemoryStream())
            {
                using (var writer = XmlWriter.Create(output, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                {
                    writer.WriteStartElement("s", "Envelope", SoapNs);
                    writer.WriteStartElement("s", "Body", SoapNs);
                    writer.WriteStartElement("s", "Fault", SoapNs);
                    writer.WriteElementString("faultcode", code);
                    writer.WriteStartElement("faultstring");
                    writer.WriteAttributeString("xml", "lang", null, "en-US");
                    writer.WriteString(message);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                return output.ToArray();
            }
        }

        private static void WriteText(HttpListenerResponse response, int status, string text)
        {
            var bytes = Encoding.UTF8.GetBytes(text + "\n");
            response.StatusCode = status;
            response.ContentType = "text/plain; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }

        private void Write(string line)
        {
            var log = Log;
            if (log != null)
                log(line);
        }

        /// <summary>A request the service cannot read, or a document call with an invalid token: answered with a SOAP Client fault.</summary>
        internal class SoapClientException : Exception
        {
            public SoapClientException(string message) : base(message) { }
        }
    }
}
