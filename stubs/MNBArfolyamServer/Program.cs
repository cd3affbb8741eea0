// Stand-in for the central bank's (MNB) exchange-rate SOAP service (MNBArfolyamServiceSoap), which
// can't be reached here. A console program that listens on 127.0.0.1 and answers GetExchangeRates, the
// one operation of the service (SOAP 1.1) that the program calls, from a rates file given as its first argument.
//
// Usage: mono MNBArfolyamServer.exe <rates file> [port, default 8731]
// Rates file: one rate a line, "yyyy-MM-dd;CURRENCY;unit;rate" (rate with a decimal comma or point),
// lines starting with # are comments. The file is read again at every request.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Xml.Linq;

namespace MNBArfolyamServer
{
    class Arfolyam
    {
        public DateTime Datum;
        public string Deviza;
        public int Egyseg;
        public decimal Ertek;
    }

    class Program
    {
        const string Ns = "http://www.mnb.hu/webservices/";
        static string arfolyamFile;

        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: MNBArfolyamServer.exe <rates file> [port]");
                return 1;
            }
            arfolyamFile = Path.GetFullPath(args[0]);
            int port = args.Length > 1 ? int.Parse(args[1]) : 8731;
            Beolvas(); // fails early on a bad file

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("MNB stand-in listening on http://127.0.0.1:" + port + "/ (rates: " + arfolyamFile + ")");
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                try
                {
                    Kiszolgal(ctx);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                    try { Valasz(ctx, 500, Fault(ex.Message)); } catch { }
                }
            }
        }

        static List<Arfolyam> Beolvas()
        {
            List<Arfolyam> lista = new List<Arfolyam>();
            foreach (string sor in File.ReadAllLines(arfolyamFile))
            {
                string s = sor.Trim();
                if (s == "" || s.StartsWith("#")) continue;
                string[] r = s.Split(';');
                lista.Add(new Arfolyam
                {
                    Datum = DateTime.ParseExact(r[0].Trim(), "yyyy-MM-dd", CultureInfo.InvariantCulture),
                    Deviza = r[1].Trim().ToUpperInvariant(),
                    Egyseg = int.Parse(r[2].Trim()),
                    Ertek = decimal.Parse(r[3].Trim().Replace(',', '.'), CultureInfo.InvariantCulture)
                });
            }
            return lista;
        }

        static void Kiszolgal(HttpListenerContext ctx)
        {
            if (ctx.Request.HttpMethod != "POST")
            {
                Valasz(ctx, 405, Fault("POST expected"));
                return;
            }
            string body;
            using (StreamReader rd = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                body = rd.ReadToEnd();
            XDocument keres = XDocument.Parse(body);
            XElement soapBody = keres.Root.Elements().First(e => e.Name.LocalName == "Body");
            XElement muvelet = soapBody.Elements().First();
            Func<string, string> param = n =>
            {
                XElement p = muvelet.Elements().FirstOrDefault(e => e.Name.LocalName == n);
                return p == null ? null : p.Value;
            };
            string op = muvelet.Name.LocalName;
            Console.WriteLine(DateTime.Now.ToString("s") + " " + op);

            // The real service also offers operations such as GetCurrencies and
            // GetCurrentExchangeRates; here every name but GetExchangeRates gets a SOAP fault with
            // status 500.
            if (op != "GetExchangeRates")
            {
                Valasz(ctx, 500, Fault("Unknown operation: " + op));
                return;
            }
            string eredmeny = ExchangeRates(Beolvas(), param("startDate"), param("endDate"), param("currencyNames"));

            string valasz = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
                "<" + op + "Response xmlns=\"" + Ns + "\"><" + op + "Result>" + SecurityElement.Escape(eredmeny) +
                "</" + op + "Result></" + op + "Response></soap:Body></soap:Envelope>";
            Valasz(ctx, 200, valasz);
        }

        static string Datum(DateTime d)
        {
            return d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        static string Ertek(decimal d)
        {
            // The service writes rates with a decimal comma.
            return d.ToString("0.00##", CultureInfo.InvariantCulture).Replace('.', ',');
        }

        static XElement Nap(DateTime datum, IEnumerable<Arfolyam> arfolyamok)
        {
            return new XElement("Day", new XAttribute("date", Datum(datum)),
                arfolyamok.OrderBy(a => a.Deviza).Select(a => new XElement("Rate",
                    new XAttribute("unit", a.Egyseg), new XAttribute("curr", a.Deviza), Ertek(a.Ertek))));
        }

        static string ExchangeRates(List<Arfolyam> arfolyamok, string startDate, string endDate, string currencyNames)
        {
            DateTime tol = startDate == null ? DateTime.MinValue : DateTime.Parse(startDate, CultureInfo.InvariantCulture);
            DateTime ig = endDate == null ? DateTime.MaxValue : DateTime.Parse(endDate, CultureInfo.InvariantCulture);
            HashSet<string> devizak = DevizaLista(currencyNames);
            IEnumerable<Arfolyam> talalat = arfolyamok.Where(a => a.Datum >= tol.Date && a.Datum <= ig.Date &&
                (devizak == null || devizak.Contains(a.Deviza)));
            XElement gyoker = new XElement("MNBExchangeRates",
                talalat.GroupBy(a => a.Datum).OrderByDescending(g => g.Key).Select(g => Nap(g.Key, g)));
            return gyoker.ToString(SaveOptions.DisableFormatting);
        }

        static HashSet<string> DevizaLista(string currencyNames)
        {
            if (string.IsNullOrWhiteSpace(currencyNames)) return null;
            return new HashSet<string>(currencyNames.Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(d => d.Trim().ToUpperInvariant()));
        }

        static string Fault(string uzenet)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><soap:Fault>" +
                "<faultcode>soap:Server</faultcode><faultstring>" + SecurityElement.Escape(uzenet) + "</faultstring>" +
                "</soap:Fault></soap:Body></soap:Envelope>";
        }

        static void Valasz(HttpListenerContext ctx, int status, string xml)
        {
            byte[] b = Encoding.UTF8.GetBytes(xml);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.ContentLength64 = b.Length;
            ctx.Response.OutputStream.Write(b, 0, b.Length);
            ctx.Response.Close();
        }
    }
}
