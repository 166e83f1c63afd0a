// Stands in for the tax authority's myDATA REST service (SendInvoices), which cannot be reached here.
// A small HTTP server on 127.0.0.1: it takes the InvoicesDoc that the invoicing screen posts
// (POS_Invoice MakeRequest, headers aade-user-id and Ocp-Apim-Subscription-Key) and answers a
// ResponseDoc with one response per invoice: Success with an invoiceUid (SHA-1 of the invoice's
// identifying fields), an invoiceMark from a counter and a qrUrl carrying the mark, or
// ValidationError with errors/error/message and code when a required element is missing.
// Usage: mono myDATA.exe <port> [state file that keeps the last mark]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace myDATA
{
    public static class Program
    {
        const string InvoiceNs = "http://www.aade.gr/myDATA/invoice/v1.0";

        static int port;
        static string stateFile;
        static long lastMark = 400000000000000;
        // mark -> uid of the documents received since start, for the qrUrl page
        static readonly Dictionary<string, string> issued = new Dictionary<string, string>();

        public static int Main(string[] args)
        {
            if (args.Length < 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: mono myDATA.exe <port> [state file]");
                return 2;
            }
            if (args.Length > 1)
            {
                stateFile = args[1];
                if (File.Exists(stateFile))
                    lastMark = long.Parse(File.ReadAllText(stateFile).Trim(), CultureInfo.InvariantCulture);
            }

            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("myDATA stand-in listening on http://127.0.0.1:" + port + "/SendInvoices");

            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                try
                {
                    Handle(ctx);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                    try { Reply(ctx, 500, "text/plain", ex.Message); } catch { }
                }
            }
        }

        static void Handle(HttpListenerContext ctx)
        {
            HttpListenerRequest req = ctx.Request;
            string path = req.Url.AbsolutePath.TrimEnd('/');
            Console.WriteLine(DateTime.Now.ToString("s") + " " + req.HttpMethod + " " + req.Url.PathAndQuery);

            if (req.HttpMethod == "GET" && path.Equals("/TimologioQR/QRInfo", StringComparison.OrdinalIgnoreCase))
            {
                string mark = req.QueryString["mark"] ?? "";
                string uid;
                if (issued.TryGetValue(mark, out uid))
                    Reply(ctx, 200, "text/plain", "invoiceMark: " + mark + "\ninvoiceUid: " + uid + "\n");
                else
                    Reply(ctx, 404, "text/plain", "Unknown mark " + mark + "\n");
                return;
            }
            if (req.HttpMethod != "POST" || !path.Equals("/SendInvoices", StringComparison.OrdinalIgnoreCase))
            {
                Reply(ctx, 404, "text/plain", "Resource not found\n");
                return;
            }
            // Only the presence of the two headers is checked here. The real myDATA service also
            // turns away a user id or subscription key it does not know, with 401.
            if (string.IsNullOrEmpty(req.Headers["aade-user-id"]) || string.IsNullOrEmpty(req.Headers["Ocp-Apim-Subscription-Key"]))
            {
                Reply(ctx, 401, "text/plain", "Access denied due to missing aade-user-id or Ocp-Apim-Subscription-Key header.\n");
                return;
            }

            string body;
            using (var reader = new StreamReader(req.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();

            var doc = new XmlDocument();
            var responses = new StringBuilder();
            try
            {
                doc.LoadXml(body);
            }
            catch (XmlException ex)
            {
                AppendError(responses, 1, "XMLSyntaxError", new List<string> { ex.Message });
                Reply(ctx, 200, "application/xml", ResponseDoc(responses));
                return;
            }

            var ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("inv", InvoiceNs);
            XmlNodeList invoices = doc.SelectNodes("/inv:InvoicesDoc/inv:invoice", ns);
            if (invoices.Count == 0)
            {
                AppendError(responses, 1, "XMLSyntaxError", new List<string> { "The root element must be InvoicesDoc {" + InvoiceNs + "} with at least one invoice" });
                Reply(ctx, 200, "application/xml", ResponseDoc(responses));
                return;
            }

            int index = 0;
            foreach (XmlNode invoice in invoices)
            {
                index++;
                var errors = Validate(invoice, ns);
                if (errors.Count > 0)
                {
                    AppendError(responses, index, "ValidationError", errors);
                    continue;
                }

                string branch = Text(invoice, "inv:issuer/inv:branch", ns);
                string key = Text(invoice, "inv:issuer/inv:vatNumber", ns) + "-" +
                             Text(invoice, "inv:invoiceHeader/inv:issueDate", ns) + "-" +
                             (branch == "" ? "0" : branch) + "-" +
                             Text(invoice, "inv:invoiceHeader/inv:invoiceType", ns) + "-" +
                             Text(invoice, "inv:invoiceHeader/inv:series", ns) + "-" +
                             Text(invoice, "inv:invoiceHeader/inv:aa", ns);
                string uid;
                using (var sha1 = SHA1.Create())
                    uid = BitConverter.ToString(sha1.ComputeHash(Encoding.UTF8.GetBytes(key))).Replace("-", "");

                lastMark++;
                if (stateFile != null)
                    File.WriteAllText(stateFile, lastMark.ToString(CultureInfo.InvariantCulture));
                string mark = lastMark.ToString(CultureInfo.InvariantCulture);
                issued[mark] = uid;
                // The qrUrl points at this server's own QRInfo page, not at the tax authority's
                // site that the real service links to.
                string qrUrl = "http://127.0.0.1:" + port + "/TimologioQR/QRInfo?mark=" + mark + "&uid=" + uid;

                responses.Append("  <response>\n");
                responses.Append("    <index>" + index + "</index>\n");
                responses.Append("    <invoiceUid>" + uid + "</invoiceUid>\n");
                responses.Append("    <invoiceMark>" + mark + "</invoiceMark>\n");
                responses.Append("    <qrUrl>" + SecurityElement.Escape(qrUrl) + "</qrUrl>\n");
                responses.Append("    <statusCode>Success</statusCode>\n");
                responses.Append("  </response>\n");
                Console.WriteLine("  invoice " + index + ": " + key + " -> mark " + mark + " uid " + uid);
            }
            Reply(ctx, 200, "application/xml", ResponseDoc(responses));
        }

        /// <summary>
        /// Only these elements are checked here: that each is present, and that the amounts and the
        /// date are in the right form. The real service checks each invoice against its full XML
        /// schema and its business rules, so an invoice accepted here can still be rejected there.
        /// </summary>
        static readonly string[] Required =
        {
            "inv:issuer/inv:vatNumber",
            "inv:invoiceHeader/inv:series",
            "inv:invoiceHeader/inv:aa",
            "inv:invoiceHeader/inv:issueDate",
            "inv:invoiceHeader/inv:invoiceType",
            "inv:invoiceSummary/inv:totalNetValue",
            "inv:invoiceSummary/inv:totalVatAmount",
            "inv:invoiceSummary/inv:totalWithheldAmount",
            "inv:invoiceSummary/inv:totalFeesAmount",
            "inv:invoiceSummary/inv:totalStampDutyAmount",
            "inv:invoiceSummary/inv:totalOtherTaxesAmount",
            "inv:invoiceSummary/inv:totalDeductionsAmount",
            "inv:invoiceSummary/inv:totalGrossValue",
        };

        static List<string> Validate(XmlNode invoice, XmlNamespaceManager ns)
        {
            var errors = new List<string>();
            foreach (string xpath in Required)
            {
                string name = xpath.Replace("inv:", "");
                string value = Text(invoice, xpath, ns);
                decimal amount;
                DateTime date;
                if (value == "")
                    errors.Add("Element " + name + " is missing or empty");
                else if (name.StartsWith("invoiceSummary/") &&
                         !decimal.TryParse(value, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out amount))
                    errors.Add("Element " + name + " has the value '" + value + "', which is not a decimal amount");
                else if (name == "invoiceHeader/issueDate" &&
                         !DateTime.TryParseExact(value, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                    errors.Add("Element " + name + " has the value '" + value + "', which is not a date (yyyy-MM-dd)");
            }
            return errors;
        }

        static string Text(XmlNode node, string xpath, XmlNamespaceManager ns)
        {
            XmlNode found = node.SelectSingleNode(xpath, ns);
            return found == null ? "" : found.InnerText.Trim();
        }

        static void AppendError(StringBuilder responses, int index, string statusCode, List<string> messages)
        {
            responses.Append("  <response>\n");
            responses.Append("    <index>" + index + "</index>\n");
            responses.Append("    <statusCode>" + statusCode + "</statusCode>\n");
            responses.Append("    <errors>\n");
            foreach (string message in messages)
            {
                responses.Append("      <error>\n");
                responses.Append("        <message>" + SecurityElement.Escape(message) + "</message>\n");
                // Every error carries code 101 here, whatever its cause. The real service returns
                // a code that depends on the error.
                responses.Append("        <code>101</code>\n");
                responses.Append("      </error>\n");
                Console.WriteLine("  invoice " + index + ": " + statusCode + ": " + message);
            }
            responses.Append("    </errors>\n");
            responses.Append("  </response>\n");
        }

        static string ResponseDoc(StringBuilder responses)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n" +
                   "<ResponseDoc xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\n" +
                   responses +
                   "</ResponseDoc>\n";
        }

        static void Reply(HttpListenerContext ctx, int status, string contentType, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = contentType + "; charset=utf-8";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.OutputStream.Close();
        }
    }
}
