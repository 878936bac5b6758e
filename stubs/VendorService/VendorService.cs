// Stand-in for the vendor's web service (TubeToolboxService.asmx), which can't be had here.
// It listens on 127.0.0.1 on the port it is given and answers the SOAP 1.1 operations that the
// project's proxies call:
//   GetVersion       the newest version it was given
//   GetUpgradeFiles  the download addresses of the files in the upgrade folder it was given,
//                    which it serves at /files/<name>
//   LogError, UpdateDataField
//                    records the operation and its values, one tab-separated line each, on its
//                    standard output and in the record file when one is given.
// It has no sign-in or licence operation.
// Start: mono VendorService.exe <port> <upgrade-folder> <newest-version> [record-file]
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace VendorService
{
    public class VendorService
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Service = "http://tempuri.org/";

        private readonly HttpListener listener = new HttpListener();
        private readonly string upgradeFolder;
        private readonly string newestVersion;
        private readonly string recordFile;

        public VendorService(int port, string upgradeFolder, string newestVersion, string recordFile)
        {
            this.upgradeFolder = upgradeFolder;
            this.newestVersion = newestVersion;
            this.recordFile = recordFile;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public static void Main(string[] args)
        {
            var service = new VendorService(int.Parse(args[0]), args[1], args[2], args.Length > 3 ? args[3] : null);
            service.Start();
            Console.WriteLine("Vendor service stand-in listening on 127.0.0.1:" + args[0]);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            listener.BeginGetContext(OnRequest, null);
        }

        public void Stop()
        {
            listener.Close();
        }

        private void OnRequest(IAsyncResult asyncResult)
        {
            HttpListenerContext context;
            try
            {
                context = listener.EndGetContext(asyncResult);
                listener.BeginGetContext(OnRequest, null);
            }
            catch (Exception)
            {
                return;
            }
            try
            {
                if (context.Request.HttpMethod == "GET" && context.Request.Url.AbsolutePath.StartsWith("/files/"))
                    ServeFile(context);
                else
                    Answer(context);
            }
            catch (Exception ex)
            {
                Reply(context, 500, Envelope(new XElement(Soap + "Fault",
                    new XElement("faultcode", "soap:Server"), new XElement("faultstring", ex.Message))));
            }
        }

        private void ServeFile(HttpListenerContext context)
        {
            string path = Path.Combine(upgradeFolder, Path.GetFileName(Uri.UnescapeDataString(context.Request.Url.AbsolutePath)));
            if (!File.Exists(path))
            {
                context.Response.StatusCode = 404;
                context.Response.Close();
                return;
            }
            byte[] bytes = File.ReadAllBytes(path);
            context.Response.ContentType = "application/octet-stream";
            context.Response.Close(bytes, false);
        }

        private void Answer(HttpListenerContext context)
        {
            XElement operation;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                operation = XDocument.Load(reader).Root.Element(Soap + "Body").Elements().First();
            string name = operation.Name.LocalName;
            var result = new XElement(Service + (name + "Response"));
            switch (name)
            {
                case "GetVersion":
                    result.Add(new XElement(Service + "GetVersionResult", newestVersion));
                    break;
                case "GetUpgradeFiles":
                    string site = context.Request.Url.GetLeftPart(UriPartial.Authority);
                    result.Add(new XElement(Service + "GetUpgradeFilesResult",
                        Directory.GetFiles(upgradeFolder).OrderBy(f => f).Select(f =>
                            new XElement(Service + "string", site + "/files/" + Uri.EscapeDataString(Path.GetFileName(f))))));
                    break;
                case "LogError":
                case "UpdateDataField":
                    Record(name + "\t" + string.Join("\t", operation.Elements().Select(e => e.Value)));
                    break;
                default:
                    throw new InvalidOperationException("Unknown operation " + name);
            }
            Reply(context, 200, Envelope(result));
        }

        private void Record(string line)
        {
            lock (this)
            {
                Console.WriteLine(line);
                if (recordFile != null)
                    File.AppendAllText(recordFile, line + Environment.NewLine);
            }
        }

        private static string Envelope(XElement content)
        {
            return new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                new XElement(Soap + "Body", content))).ToString();
        }

        private static void Reply(HttpListenerContext context, int status, string body)
        {
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.Close(Encoding.UTF8.GetBytes(body), false);
        }
    }
}
