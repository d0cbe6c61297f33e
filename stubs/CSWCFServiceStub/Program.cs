// Stands in for the company's CS WCF Service, which runs on a server this machine lacks.
// Listens on localhost at the port given as the first argument (8080 when none), on the path
// /CS%20WCF%20Service/CS%20WCF%20Service.svc, and answers GetUser, CH_ST_GetStockArea and
// UP_ST_Submit (SOAP 1.1, document/literal) from users.txt and areas.txt beside it; accepted
// submissions are appended to submissions.txt there.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

namespace CSWCFServiceStub
{
    public static class Program
    {
        private const string Ns = "http://tempuri.org/";
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        public const string ServicePath = "/CS%20WCF%20Service/CS%20WCF%20Service.svc";
        public static readonly string DataFolder = AppDomain.CurrentDomain.BaseDirectory;
        public static readonly string SubmissionsFile = Path.Combine(DataFolder, "submissions.txt");

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8080;
            Start(port);
            Console.WriteLine("Listening on http://localhost:" + port + ServicePath);
            Thread.Sleep(Timeout.Infinite);
        }

        public static HttpListener Start(int port)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://localhost:" + port + "/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (Exception) { return; }
                    Answer(context);
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        private static void Answer(HttpListenerContext context)
        {
            using (HttpListenerResponse response = context.Response)
            {
                if (context.Request.Url.AbsolutePath != ServicePath || context.Request.HttpMethod != "POST")
                {
                    response.StatusCode = 404;
                    Console.WriteLine(context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath + ": 404");
                    return;
                }
                var request = new XmlDocument();
                request.Load(context.Request.InputStream);
                XmlElement call = request.GetElementsByTagName("Body", SoapNs).OfType<XmlElement>().First()
                    .ChildNodes.OfType<XmlElement>().First();
                response.ContentType = "text/xml; charset=utf-8";
                using (XmlWriter writer = XmlWriter.Create(response.OutputStream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                {
                    writer.WriteStartElement("soap", "Envelope", SoapNs);
                    writer.WriteStartElement("Body", SoapNs);
                    writer.WriteStartElement(call.LocalName + "Response", Ns);
                    // An operation this switch does not name still gets an empty Response element
                    // and status 200 here, whereas a WCF service answers an unknown operation with
                    // a SOAP fault.
                    switch (call.LocalName)
                    {
                        case "GetUser":
                            WriteTable(writer, "GetUserResult", ReadList("users.txt", "USER", "ID"));
                            break;
                        case "CH_ST_GetStockArea":
                            WriteTable(writer, "CH_ST_GetStockAreaResult", ReadList("areas.txt", "STOCK_AREA", "ST_AREA"));
                            break;
                        case "UP_ST_Submit":
                            string errMsg;
                            bool done = Submit(call, out errMsg);
                            writer.WriteElementString("UP_ST_SubmitResult", Ns, done ? "true" : "false");
                            writer.WriteElementString("errMsg", Ns, errMsg);
                            break;
                    }
                    writer.WriteEndDocument();
                }
                Console.WriteLine(call.LocalName + " answered");
            }
        }

        private static DataTable ReadList(string file, string tableName, string column)
        {
            var table = new DataTable(tableName);
            table.Columns.Add(column, typeof(string));
            foreach (string line in File.ReadAllLines(Path.Combine(DataFolder, file)))
                if (line.Trim().Length > 0)
                    table.Rows.Add(line.Trim());
            return table;
        }

        private static void WriteTable(XmlWriter writer, string element, DataTable table)
        {
            new XmlSerializer(typeof(DataTable), new XmlRootAttribute(element) { Namespace = Ns }).Serialize(writer, table);
        }

        private static bool Submit(XmlElement call, out string errMsg)
        {
            string area = Value(call, "stArea");
            string user = Value(call, "userID");
            var serializer = new XmlSerializer(typeof(DataTable), new XmlRootAttribute("dt") { Namespace = Ns });
            var table = (DataTable)serializer.Deserialize(new XmlNodeReader(call["dt", Ns]));
            errMsg = "";
            if (area.Trim().Length == 0)
                errMsg = "Please select ST Area.";
            else if (table.Rows.Count == 0)
                errMsg = "No data to submit.";
            if (errMsg.Length > 0)
                return false;
            string[] columns = { "ITEM", "SCAN_DATA", "MAT_NO", "ST_AREA", "TAG", "QTY", "WT" };
            File.AppendAllLines(SubmissionsFile, table.Rows.Cast<DataRow>().Select(row =>
                string.Join("\t", columns.Select(c => row[c].ToString()).Concat(new[] { area, user }))));
            return true;
        }

        private static string Value(XmlElement call, string name)
        {
            XmlElement element = call[name, Ns];
            return element == null ? "" : element.InnerText;
        }
    }
}
