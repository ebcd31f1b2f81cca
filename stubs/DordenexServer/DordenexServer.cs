// Stand-in for the dordenex.com web service. It answers the requests the app makes, reached
// through a proxy setting that points at it, from the data files beside it:
//   observations.txt  station lines, name,lat,lon,celsius (-99: no reading)
//   messages.txt      Messages of the Day, appID<TAB>Dated<TAB>URL<TAB>Text
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace Dordenex.StandIn
{
    public class DordenexServer
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Service = "http://dordenex.com/ws/";

        [DataContract]
        class Motd
        {
            [DataMember(Order = 0)] public long Dated;
            [DataMember(Order = 1)] public string Text;
            [DataMember(Order = 2)] public string URL;
        }

        readonly HttpListener listener = new HttpListener();
        readonly string dataDirectory;

        public DordenexServer(int port, string dataDirectory)
        {
            this.dataDirectory = dataDirectory;
            listener.Prefixes.Add("http://*:" + port + "/");
        }

        public static void Main(string[] args)
        {
            var port = int.Parse(args[0]);
            var server = new DordenexServer(port, args.Length > 1 ? args[1] : AppDomain.CurrentDomain.BaseDirectory);
            server.Start();
            Console.WriteLine("Dordenex stand-in listening on port {0}", port);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            new Thread(() => {
                while (listener.IsListening) {
                    HttpListenerContext context;
                    try {
                        context = listener.GetContext();
                    }
                    catch (Exception) {
                        return;
                    }
                    ThreadPool.QueueUserWorkItem(state => Answer(context));
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        void Answer(HttpListenerContext context)
        {
            var request = context.Request;
            var response = context.Response;
            try {
                var path = request.Url.AbsolutePath;
                if (request.HttpMethod == "GET" && path == "/test/wxcurobs.aspx") {
                    Send(response, 200, "text/plain", ReadShared("observations.txt"));
                }
                else if (request.HttpMethod == "GET" && path == "/ws/fl3.asmx/MotD") {
                    var motd = NewestMotd(long.Parse(request.QueryString["appID"]), long.Parse(request.QueryString["asof"]));
                    if (motd == null) {
                        Send(response, 404, "text/plain", "No message");
                        return;
                    }
                    var json = new MemoryStream();
                    new DataContractJsonSerializer(typeof(Motd)).WriteObject(json, motd);
                    Send(response, 200, "application/json", Encoding.UTF8.GetString(json.ToArray()));
                }
                else if (request.HttpMethod == "POST" && path == "/ws/fl3.asmx") {
                    AnswerSoap(request, response);
                }
                else {
                    Send(response, 404, "text/plain", "Not found");
                }
            }
            catch (Exception e) {
                Send(response, 400, "text/plain", e.Message);
            }
        }

        void AnswerSoap(HttpListenerRequest request, HttpListenerResponse response)
        {
            XElement envelope;
            using (var reader = new StreamReader(request.InputStream)) {
                envelope = XElement.Parse(reader.ReadToEnd());
            }
            var action = (request.Headers["SOAPAction"] ?? "").Trim('"');
            XElement answer;
            int status = 200;
            if (action == "http://dordenex.com/ws/MotD") {
                Func<string, long> argument = name => long.Parse(envelope.Descendants().First(e => e.Name.LocalName == name).Value);
                var motd = NewestMotd(argument("appID"), argument("asof"));
                var result = new XElement(Service + "MotDResult");
                if (motd != null) {
                    result.Add(new XElement(Service + "Dated", motd.Dated), new XElement(Service + "Text", motd.Text), new XElement(Service + "URL", motd.URL));
                }
                answer = new XElement(Service + "MotDResponse", motd == null ? null : result);
            }
            else {
                status = 500;
                answer = new XElement(Soap + "Fault",
                    new XElement("faultcode", "soap:Client"),
                    new XElement("faultstring", "The stand-in does not serve " + action));
            }
            var document = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", answer));
            Send(response, status, "text/xml; charset=utf-8", document.ToString(SaveOptions.DisableFormatting));
        }

        /// <summary>The newest message for appID dated at or after asof, or null.</summary>
        Motd NewestMotd(long appID, long asof)
        {
            return ReadShared("messages.txt").Split('\n')
                .Select(line => line.TrimEnd('\r').Split('\t'))
                .Where(fields => fields.Length == 4 && long.Parse(fields[0]) == appID && long.Parse(fields[1]) >= asof)
                .Select(fields => new Motd { Dated = long.Parse(fields[1]), URL = fields[2], Text = fields[3] })
                .OrderByDescending(motd => motd.Dated)
                .FirstOrDefault();
        }

        /// <summary>A data file's text; the file may be rewritten while it is read.</summary>
        string ReadShared(string name)
        {
            using (var reader = new StreamReader(new FileStream(Path.Combine(dataDirectory, name), FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))) {
                return reader.ReadToEnd();
            }
        }

        static void Send(HttpListenerResponse response, int status, string contentType, string body)
        {
            var bytes = Encoding.UTF8.GetBytes(body);
            response.StatusCode = status;
            response.ContentType = contentType;
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }
    }
}
