using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Xml;

namespace zallelio.UI
{
    public partial class POS_Invoice : Form
    {
        /// <summary>
        /// Writes the invoiceType "1.1" document with a counterpart block, and classifies its lines
        /// and summary as E3_561_001 with category1_1. Every total is copied as text from the form,
        /// so txtTotal, txtSubtotal and textBox19 must already hold the figures in the form wanted
        /// in the XML. Only the per-line values inside FixXMLInvoiceLines are computed here.
        /// </summary>
        public void XMLFILE_TIM_POL()
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.OmitXmlDeclaration = true;

            // A null encoding makes XmlTextWriter write UTF-8 with no encoding attribute in the
            // declaration. Opening by path creates the file or truncates it, so an earlier
            // BODY.xml is replaced.
            var writer = new XmlTextWriter(@"C://myDATA//BODY.xml", null);
            // WriteStartDocument(true) emits the declaration with standalone="yes" as the first
            // line. The read-back step after Close drops exactly one line, so the declaration must
            // stay the first thing written.
            writer.WriteStartDocument(true);
            // Indented formatting starts the root on its own line after the declaration and puts
            // each element on its own line with two spaces per level. The line-by-line rewrite
            // below depends on this: unindented output would sit on the declaration's line and be
            // dropped with it.
            writer.Formatting = System.Xml.Formatting.Indented;
            writer.Indentation = 2;
            settings.Indent = true;
            settings.IndentChars = "\t";

            // The root declares the default invoice namespace plus the xsi, icls and ecls
            // prefixes. The icls: element names written later are spelled with the prefix in their
            // name, so they resolve only through these root declarations.
            writer.WriteStartElement("InvoicesDoc");
            writer.WriteAttributeString("xmlns", null, "http://www.aade.gr/myDATA/invoice/v1.0");
            writer.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
            writer.WriteAttributeString("xmlns", "icls", null, "https://www.aade.gr/myDATA/incomeClassificaton/v1.0");
            writer.WriteAttributeString("xmlns", "ecls", null, "https://www.aade.gr/myDATA/expensesClassificaton/v1.0");
            writer.WriteAttributeString("xsi", "schemaLocation", null, "http://www.aade.gr/myDATA/invoice/v1.0/InvoicesDoc-v0.6.xsd");
            settings.Indent = true;
            settings.IndentChars = "\r";
            writer.WriteStartElement("invoice");
            writer.WriteStartElement("issuer");
            // The issuer's VAT number is the lblafmekdoti text as shown. Country "GR" and branch
            // "0" are fixed in all five builders.
            writer.WriteElementString("vatNumber", lblafmekdoti.Text);
            writer.WriteElementString("country", "GR");
            writer.WriteElementString("branch", "0");
            writer.WriteEndElement();
            // The counterpart takes its VAT number from lblafm and its city from lbldieythinsi.
            // postalCode is the fixed string "11111" whatever the customer.
            writer.WriteStartElement("counterpart");
            writer.WriteElementString("vatNumber", lblafm.Text);
            writer.WriteElementString("country", "GR");
            writer.WriteElementString("branch", "0");
            writer.WriteStartElement("address");
            writer.WriteElementString("postalCode", "11111");
            writer.WriteElementString("city", lbldieythinsi.Text);
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteStartElement("invoiceHeader");
            writer.WriteElementString("series", textBox18.Text);
            // The sequence number is _CurrentInvoiceNumber as it stands at call time. Nothing in
            // this method advances it.
            writer.WriteElementString("aa", Convert.ToString(_CurrentInvoiceNumber));
            // DateTime.Parse reads the picker's displayed text under the current culture and
            // throws FormatException if it cannot parse it. The date is then rewritten as
            // four-digit year, two-digit month and two-digit day joined by hyphens, so the
            // picker's display format never reaches the XML.
            DateTime tim = DateTime.Parse(dateTimePicker1.Text);
            writer.WriteElementString("issueDate", tim.ToString("yyyy-MM-dd"));
            writer.WriteElementString("invoiceType", "1.1");
            writer.WriteElementString("currency", "EUR");
            writer.WriteEndElement();
            // A single payment entry with fixed type "3" carries the whole gross total from
            // txtTotal, and the comboBox2 text goes into paymentMethodInfo.
            writer.WriteStartElement("paymentMethods");
            writer.WriteStartElement("paymentMethodDetails");
            writer.WriteElementString("type", "3");
            writer.WriteElementString("amount", txtTotal.Text);
            writer.WriteElementString("paymentMethodInfo", this.comboBox2.Text);
            writer.WriteEndElement();
            writer.WriteEndElement();

            // The pair travels to FixXMLInvoiceLines in a dictionary because every line repeats it
            // in its own incomeClassification. The keys must match the lookups in that helper
            // exactly, or its indexer throws KeyNotFoundException halfway through the document.
            string classificationType = "E3_561_001";
            string classificationCategory = "category1_1";
            Dictionary<string, string> prms = new Dictionary<string, string>()
            {
                {"classificationType", classificationType},
                {"classificationCategory", classificationCategory}
            };
            // The lines land between paymentMethods and invoiceSummary, inside the still-open
            // invoice element. The helper opens and closes only its own elements, so the nesting
            // depth here is unchanged when it returns.
            FixXMLInvoiceLines(writer, prms);

            // The summary totals are the form's text boxes, not sums of the lines just written. If
            // the rounded line values add up to something other than txtSubtotal, the document
            // carries both figures as they are. The withheld, fees, stamp duty, other taxes and
            // deductions totals are always "0.00".
            writer.WriteStartElement("invoiceSummary");
            writer.WriteElementString("totalNetValue", txtSubtotal.Text);
            writer.WriteElementString("totalVatAmount", this.textBox19.Text);
            writer.WriteElementString("totalWithheldAmount", "0.00");
            writer.WriteElementString("totalFeesAmount", "0.00");
            writer.WriteElementString("totalStampDutyAmount", "0.00");
            writer.WriteElementString("totalOtherTaxesAmount", "0.00");
            writer.WriteElementString("totalDeductionsAmount", "0.00");
            writer.WriteElementString("totalGrossValue", txtTotal.Text);

            // The summary classification amount is txtSubtotal, so it equals the sum of the line
            // classification amounts only when the lines' net values add up to that text.
            writer.WriteStartElement("incomeClassification");
            writer.WriteElementString("icls:classificationType", classificationType);
            // The summary category is the literal "category1_1", which equals the local
            // classificationCategory. Changing that local alone would give the lines and the
            // summary different categories.
            writer.WriteElementString("icls:classificationCategory", "category1_1");
            writer.WriteElementString("icls:amount", txtSubtotal.Text);
            // These three WriteEndElement calls close incomeClassification, invoiceSummary and
            // invoice, in that order.
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndElement();
            // WriteEndDocument closes the element still open, the root InvoicesDoc.
            writer.WriteEndDocument();
            // Close flushes the writer's buffer and releases the file. The StreamReader below
            // needs the complete content on disk.
            writer.Close();
            // The post-processing drops the first line of BODY.xml written above, the XML
            // declaration, and rewrites the rest with "\n" endings. Any failure is silently
            // ignored.
            try
            {
                System.IO.StreamReader reader = new System.IO.StreamReader(@"C://myDATA//BODY.xml");
                reader.ReadLine();
                // If BODY.xml has only one line, ordercontent stays null and WriteAllText writes
                // an empty file.
                string ordercontent = null;
                string line = reader.ReadLine();
                while (line != null)
                {
                    // Each kept line gains "\n", so a body of three lines becomes three
                    // "\n"-terminated lines and the file ends with a newline.
                    ordercontent += line + "\n";
                    line = reader.ReadLine();
                }
                reader.Close();
                // File.WriteAllText rewrites the same path as UTF-8 without a byte order mark. The
                // reader has to be closed first because it holds the file open.
                System.IO.File.WriteAllText(@"C://myDATA//BODY.xml", ordercontent);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same structure as XMLFILE_TIM_POL, but with invoiceType "2.1" and category1_3 under
        /// E3_561_001. Here the summary classification reads the two locals, so editing
        /// classificationCategory changes the lines and the summary together.
        /// </summary>
        public void XMLFILE_TIM_PAR()
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.OmitXmlDeclaration = true;
            var writer = new XmlTextWriter(@"C://myDATA//BODY.xml", null);
            writer.WriteStartDocument(true);
            writer.Formatting = System.Xml.Formatting.Indented;
            writer.Indentation = 2;
            settings.Indent = true;
            settings.IndentChars = "\t";
            writer.WriteStartElement("InvoicesDoc");
            writer.WriteAttributeString("xmlns", null, "http://www.aade.gr/myDATA/invoice/v1.0");
            writer.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
            writer.WriteAttributeString("xmlns", "icls", null, "https://www.aade.gr/myDATA/incomeClassificaton/v1.0");
            writer.WriteAttributeString("xmlns", "ecls", null, "https://www.aade.gr/myDATA/expensesClassificaton/v1.0");
            writer.WriteAttributeString("xsi", "schemaLocation", null, "http://www.aade.gr/myDATA/invoice/v1.0/InvoicesDoc-v0.6.xsd");
            settings.Indent = true;
            settings.IndentChars = "\r";
            writer.WriteStartElement("invoice");
            writer.WriteStartElement("issuer");
            writer.WriteElementString("vatNumber", lblafmekdoti.Text);
            writer.WriteElementString("country", "GR");
            writer.WriteElementString("branch", "0");
            writer.WriteEndElement();
            writer.WriteStartElement("counterpart");
            writer.WriteElementString("vatNumber", lblafm.Text);
            writer.WriteElementString("country", "GR");
            writer.WriteElementString("branch", "0");
            writer.WriteStartElement("address");
            writer.WriteElementString("postalCode", "11111");
            writer.WriteElementString("city", lbldieythinsi.Text);
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteStartElement("invoiceHeader");
            writer.WriteElementString("series", textBox18.Text);
            writer.WriteElementString("aa", Convert.ToString(_CurrentInvoiceNumber));
            DateTime tim = DateTime.Parse(dateTimePicker1.Text);
            writer.WriteElementString("issueDate", tim.ToString("yyyy-MM-dd"));
            // This invoiceType value is the only header difference from XMLFILE_TIM_POL.
            writer.WriteElementString("invoiceType", "2.1");
            writer.WriteElementString("currency", "EUR");
            writer.WriteEndElement();
            writer.WriteStartElement("paymentMethods");
            writer.WriteStartElement("paymentMethodDetails");
            writer.WriteElementString("type", "3");
            writer.WriteElementString("amount", txtTotal.Text);
            writer.WriteElementString("paymentMethodInfo", this.comboBox2.Text);
            writer.WriteEndElement();
            writer.WriteEndElement();

            string classificationType = "E3_561_001";
            string classificationCategory = "category1_3";
            Dictionary<string, string> prms = new Dictionary<string, string>()
            {
                {"classificationType", classificationType},
                {"classificationCategory", classificationCategory}
            };
            FixXMLInvoiceLines(writer, prms);

            writer.WriteStartElement("invoiceSummary");
            writer.WriteElementString("totalNetValue", txtSubtotal.Text);
            writer.WriteElementString("totalVatAmount", this.textBox19.Text);
            writer.WriteElementString("totalWithheldAmount", "0.00");
            writer.WriteElementString("totalFeesAmount", "0.00");
            writer.WriteElementString("totalStampDutyAmount", "0.00");
            writer.WriteElementString("totalOtherTaxesAmount", "0.00");
            writer.WriteElementString("totalDeductionsAmount", "0.00");
            writer.WriteElementString("totalGrossValue", txtTotal.Text);

            writer.WriteStartElement("incomeClassification");
            writer.WriteElementString("icls:classificationType", classificationType);
            writer.WriteElementString("icls:classificationCategory", classificationCategory);
            writer.WriteElementString("icls:amount", txtSubtotal.Text);
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndDocument();
            writer.Close();
            // Same declaration-stripping rewrite as in XMLFILE_TIM_POL.
            try
            {
                System.IO.StreamReader reader = new System.IO.StreamReader(@"C://myDATA//BODY.xml");
                reader.ReadLine();
                string ordercontent = null;
                string line = reader.ReadLine();
                while (line != null)
                {
                    ordercontent += line + "\n";
                    line = reader.ReadLine();
                }
                reader.Close();
                System.IO.File.WriteAllText(@"C://myDATA//BODY.xml", ordercontent);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same structure as XMLFILE_TIM_POL, with a counterpart block, invoiceType "5.2", and
        /// E3_561_001 with category1_2 for both the lines and the summary.
        /// </summary>
        public void XMLFILE_PIST_TIM()
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.OmitXmlDeclaration = true;

            var writer = new XmlTextWriter(@"C://myDATA//BODY.xml", null);
            writer.WriteStartDocument(true);
            writer.Formatting = System.Xml.Formatting.Indented;
            writer.Indentation = 2;
            settings.Indent = true;
            settings.IndentChars = "\t";
            writer.WriteStartElement("InvoicesDoc");
            writer.WriteAttributeString("xmlns", null, "http://www.aade.gr/myDATA/invoice/v1.0");
            writer.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
            writer.WriteAttributeString("xmlns", "icls", null, "https://www.aade.gr/myDATA/incomeClassificaton/v1.0");
            writer.WriteAttributeString("xmlns", "ecls", null, "https://www.aade.gr/myDATA/expensesClassificaton/v1.0");
            writer.WriteAttributeString("xsi", "schemaLocation", null, "http://www.aade.gr/myDATA/invoice/v1.0/InvoicesDoc-v0.6.xsd");
            settings.Indent = true;
            settings.IndentChars = "\r";
            writer.WriteStartElement("invoice");
            writer.WriteStartElement("issuer");
            writer.WriteElementString("vatNumber", lblafmekdoti.Text);
            writer.WriteElementString("country", "GR");
            writer.WriteElementString("branch", "0");
            writer.WriteEndElement();
            writer.WriteStartElement("counterpart");
            writer.WriteElementString("vatNumber", lblafm.Text);
            writer.WriteElementString("country", "GR");
            writer.WriteElementString("branch", "0");
            writer.WriteStartElement("address");
            writer.WriteElementString("postalCode", "11111");
            writer.WriteElementString("city", lbldieythinsi.Text);
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteStartElement("invoiceHeader");
            writer.WriteElementString("series", textBox18.Text);
            writer.WriteElementString("aa", Convert.ToString(_CurrentInvoiceNumber));
            DateTime tim = DateTime.Parse(dateTimePicker1.Text);
            writer.WriteElementString("issueDate", tim.ToString("yyyy-MM-dd"));
            // The only header value that differs among the three builders that write a counterpart
            // is invoiceType.
            writer.WriteElementString("invoiceType", "5.2");
            writer.WriteElementString("currency", "EUR");
            writer.WriteEndElement();
            writer.WriteStartElement("paymentMethods");
            writer.WriteStartElement("paymentMethodDetails");
            writer.WriteElementString("type", "3");
            writer.WriteElementString("amount", txtTotal.Text);
            writer.WriteElementString("paymentMethodInfo", this.comboBox2.Text);
            writer.WriteEndElement();
            writer.WriteEndElement();

            string classificationType = "E3_561_001";
            string classificationCategory = "category1_2";
            Dictionary<string, string> prms = new Dictionary<string, string>()
            {
                {"classificationType", classificationType},
                {"classificationCategory", classificationCategory}
            };
            // The lines take category1_2 from the dictionary, and the summary below reads the same
            // locals.
            FixXMLInvoiceLines(writer, prms);

            writer.WriteStartElement("invoiceSummary");
            writer.WriteElementString("totalNetValue", txtSubtotal.Text);
            writer.WriteElementString("totalVatAmount", this.textBox19.Text);
            writer.WriteElementString("totalWithheldAmount", "0.00");
            writer.WriteElementString("totalFeesAmount", "0.00");
            writer.WriteElementString("totalStampDutyAmount", "0.00");
            writer.WriteElementString("totalOtherTaxesAmount", "0.00");
            writer.WriteElementString("totalDeductionsAmount", "0.00");
            writer.WriteElementString("totalGrossValue", txtTotal.Text);

            writer.WriteStartElement("incomeClassification");
            writer.WriteElementString("icls:classificationType", classificationType);
            writer.WriteElementString("icls:classificationCategory", classificationCategory);
            writer.WriteElementString("icls:amount", txtSubtotal.Text);
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndDocument();
            writer.Close();
            // Same declaration-stripping rewrite as in XMLFILE_TIM_POL.
            try
            {
                System.IO.StreamReader reader = new System.IO.StreamReader(@"C://myDATA//BODY.xml");
                reader.ReadLine();
                string ordercontent = null;
                string line = reader.ReadLine();
                while (line != null)
                {
                    ordercontent += line + "\n";
                    line = reader.ReadLine();
                }
                reader.Close();
                System.IO.File.WriteAllText(@"C://myDATA//BODY.xml", ordercontent);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes invoiceType "11.2" with no counterpart element and the fixed series ".", so
        /// textBox18 is not read. The lines and the summary use E3_561_003 with category1_3.
        /// </summary>
        public void XMLFILE_APY()
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.OmitXmlDeclaration = true;
            var writer = new XmlTextWriter(@"C://myDATA//BODY.xml", null);
            writer.WriteStartDocument(true);
            writer.Formatting = System.Xml.Formatting.Indented;
            writer.Indentation = 2;
            settings.Indent = true;
            settings.IndentChars = "\t";
            writer.WriteStartElement("InvoicesDoc");
            writer.WriteAttributeString("xmlns", null, "http://www.aade.gr/myDATA/invoice/v1.0");
            writer.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
            writer.WriteAttributeString("xmlns", "icls", null, "https://www.aade.gr/myDATA/incomeClassificaton/v1.0");
            writer.WriteAttributeString("xmlns", "ecls", null, "https://www.aade.gr/myDATA/expensesClassificaton/v1.0");
            writer.WriteAttributeString("xsi", "schemaLocation", null, "http://www.aade.gr/myDATA/invoice/v1.0/InvoicesDoc-v0.6.xsd");
            settings.Indent = true;
            settings.IndentChars = "\r";
            writer.WriteStartElement("invoice");
            writer.WriteStartElement("issuer");
            writer.WriteElementString("vatNumber", lblafmekdoti.Text);
            writer.WriteElementString("country", "GR");
            writer.WriteElementString("branch", "0");
            writer.WriteEndElement();
            // With no counterpart, invoiceHeader follows issuer directly.
            writer.WriteStartElement("invoiceHeader");
            writer.WriteElementString("series", ".");
            writer.WriteElementString("aa", Convert.ToString(_CurrentInvoiceNumber));
            DateTime tim = DateTime.Parse(dateTimePicker1.Text);
            writer.WriteElementString("issueDate", tim.ToString("yyyy-MM-dd"));
            writer.WriteElementString("invoiceType", "11.2");
            writer.WriteElementString("currency", "EUR");
            writer.WriteEndElement();
            writer.WriteStartElement("paymentMethods");
            writer.WriteStartElement("paymentMethodDetails");
            writer.WriteElementString("type", "3");
            writer.WriteElementString("amount", txtTotal.Text);
            writer.WriteElementString("paymentMethodInfo", this.comboBox2.Text);
            writer.WriteEndElement();
            writer.WriteEndElement();

            // These locals feed both FixXMLInvoiceLines and the summary's incomeClassification
            // below.
            string classificationType = "E3_561_003";
            string classificationCategory = "category1_3";
            Dictionary<string, string> prms = new Dictionary<string, string>()
            {
                {"classificationType", classificationType},
                {"classificationCategory", classificationCategory}
            };
            FixXMLInvoiceLines(writer, prms);

            writer.WriteStartElement("invoiceSummary");
            writer.WriteElementString("totalNetValue", txtSubtotal.Text);
            writer.WriteElementString("totalVatAmount", this.textBox19.Text);
            writer.WriteElementString("totalWithheldAmount", "0.00");
            writer.WriteElementString("totalFeesAmount", "0.00");
            writer.WriteElementString("totalStampDutyAmount", "0.00");
            writer.WriteElementString("totalOtherTaxesAmount", "0.00");
            writer.WriteElementString("totalDeductionsAmount", "0.00");
            writer.WriteElementString("totalGrossValue", txtTotal.Text);

            writer.WriteStartElement("incomeClassification");
            writer.WriteElementString("icls:classificationType", classificationType);
            writer.WriteElementString("icls:classificationCategory", classificationCategory);
            writer.WriteElementString("icls:amount", txtSubtotal.Text);
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndDocument();
            writer.Close();
            // Same declaration-stripping rewrite as in XMLFILE_TIM_POL.
            try
            {
                System.IO.StreamReader reader = new System.IO.StreamReader(@"C://myDATA//BODY.xml");
                reader.ReadLine();
                string ordercontent = null;
                string line = reader.ReadLine();
                while (line != null)
                {
                    ordercontent += line + "\n";
                    line = reader.ReadLine();
                }
                reader.Close();
                System.IO.File.WriteAllText(@"C://myDATA//BODY.xml", ordercontent);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Retail receipt, type "11.1". There is no counterpart, and the series is ".". The lines
        /// and the summary are classified E3_561_003 / category1_1, retail sales of goods.
        /// </summary>
        public void XMLFILE_ALP()
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.OmitXmlDeclaration = true;
            var writer = new XmlTextWriter(@"C://myDATA//BODY.xml", null);
            writer.WriteStartDocument(true);
            writer.Formatting = System.Xml.Formatting.Indented;
            writer.Indentation = 2;
            settings.Indent = true;
            settings.IndentChars = "\t";
            writer.WriteStartElement("InvoicesDoc");
            writer.WriteAttributeString("xmlns", null, "http://www.aade.gr/myDATA/invoice/v1.0");
            writer.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
            writer.WriteAttributeString("xmlns", "icls", null, "https://www.aade.gr/myDATA/incomeClassificaton/v1.0");
            writer.WriteAttributeString("xmlns", "ecls", null, "https://www.aade.gr/myDATA/expensesClassificaton/v1.0");
            writer.WriteAttributeString("xsi", "schemaLocation", null, "http://www.aade.gr/myDATA/invoice/v1.0/InvoicesDoc-v0.6.xsd");
            settings.Indent = true;
            settings.IndentChars = "\r";
            writer.WriteStartElement("invoice");
            writer.WriteStartElement("issuer");
            writer.WriteElementString("vatNumber", lblafmekdoti.Text);
            writer.WriteElementString("country", "GR");
            writer.WriteElementString("branch", "0");
            writer.WriteEndElement();
            writer.WriteStartElement("invoiceHeader");
            writer.WriteElementString("series", ".");
            writer.WriteElementString("aa", Convert.ToString(_CurrentInvoiceNumber));
            DateTime tim = DateTime.Parse(dateTimePicker1.Text);
            writer.WriteElementString("issueDate", tim.ToString("yyyy-MM-dd"));
            writer.WriteElementString("invoiceType", "11.1");
            writer.WriteElementString("currency", "EUR");
            writer.WriteEndElement();
            writer.WriteStartElement("paymentMethods");
            writer.WriteStartElement("paymentMethodDetails");
            writer.WriteElementString("type", "3");
            writer.WriteElementString("amount", txtTotal.Text);
            writer.WriteElementString("paymentMethodInfo", this.comboBox2.Text);
            writer.WriteEndElement();
            writer.WriteEndElement();

            string classificationType = "E3_561_003";
            string classificationCategory = "category1_1";
            Dictionary<string, string> prms = new Dictionary<string, string>()
            {
                {"classificationType", classificationType},
                {"classificationCategory", classificationCategory}
            };
            FixXMLInvoiceLines(writer, prms);

            writer.WriteStartElement("invoiceSummary");
            writer.WriteElementString("totalNetValue", txtSubtotal.Text);
            writer.WriteElementString("totalVatAmount", this.textBox19.Text);
            writer.WriteElementString("totalWithheldAmount", "0.00");
            writer.WriteElementString("totalFeesAmount", "0.00");
            writer.WriteElementString("totalStampDutyAmount", "0.00");
            writer.WriteElementString("totalOtherTaxesAmount", "0.00");
            writer.WriteElementString("totalDeductionsAmount", "0.00");
            writer.WriteElementString("totalGrossValue", txtTotal.Text);

            writer.WriteStartElement("incomeClassification");
            // These literals repeat the local pair passed to the lines. They must be edited
            // together with it to keep the lines and the summary aligned.
            writer.WriteElementString("icls:classificationType", "E3_561_003");
            writer.WriteElementString("icls:classificationCategory", "category1_1");
            writer.WriteElementString("icls:amount", txtSubtotal.Text);
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndDocument();
            writer.Close();
            // Same declaration-stripping rewrite as in XMLFILE_TIM_POL.
            try
            {
                System.IO.StreamReader reader = new System.IO.StreamReader(@"C://myDATA//BODY.xml");
                reader.ReadLine();
                string ordercontent = null;
                string line = reader.ReadLine();
                while (line != null)
                {
                    ordercontent += line + "\n";
                    line = reader.ReadLine();
                }
                reader.Close();
                System.IO.File.WriteAllText(@"C://myDATA//BODY.xml", ordercontent);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes one invoiceDetails element per row of dataGridView, in row order, at the writer's
        /// current position. prms supplies the classification pair copied into each line. Each
        /// line's net value is fixed as text first and reused for vatAmount and the classification
        /// amount, so those figures agree within a line. An empty row collection writes no lines at
        /// all.
        /// </summary>
        private void FixXMLInvoiceLines(System.Xml.XmlTextWriter writer, Dictionary<string, string> prms)
        {
            foreach (DataRow row in dataGridView.Rows)
            {
                //lineNumber
                writer.WriteStartElement("invoiceDetails");
                // lineNumber is the row's index plus one, so the first row is 1 and the numbering
                // follows row order with no gaps.
                writer.WriteElementString("lineNumber", Convert.ToString(dataGridView.Rows.IndexOf(row) + 1));

                //netValue 
                string netValue = string.Empty;
                // In the "A4+" layout the net value is the "Αξία Μετά Εκπτ" cell. In any other
                // layout it is "Τιμή" times "Ποσ".
                if (txtPrinter.Text != "A4+")
                {
                    // For example, 2.50 times 3 gives 7.50, written "7.50", and 1.333 times 3
                    // gives 3.999, written "4.00". The decimal separator follows the current
                    // culture.
                    netValue = (Convert.ToDecimal(row["Τιμή"]) * Convert.ToDecimal(row["Ποσ"])).ToString("0.00");
                }
                else
                {
                    // The cell is copied as text with no rounding here. vatAmount below still
                    // parses it back with Convert.ToDecimal.
                    netValue = Convert.ToString(row["Αξία Μετά Εκπτ"]);
                }
                writer.WriteElementString("netValue", netValue);

                //vatCategory
                string vatCategory = ResolveVatCategory(Convert.ToString(row["ΦΠΑ"]));
                // The category comes from ResolveVatCategory on the row's rate text. A rate that
                // has no case there gives null.
                writer.WriteElementString("vatCategory", vatCategory);

                //vatAmount
                decimal vatAmount = Convert.ToDecimal(netValue) * Convert.ToDecimal(row["ΦΠΑ"]) / 100;
                // vatAmount is net times rate divided by 100, shown with two decimals. A net of
                // "7.50" at rate 24 gives 1.80, written "1.80"; a net of "10.00" at rate 13 gives
                // 1.3, written "1.30".
                writer.WriteElementString("vatAmount", vatAmount.ToString("0.00"));

                // Only category "7", which ResolveVatCategory returns for a rate of 0, gets a
                // vatExemptionCategory, fixed at "2".
                if (vatCategory == "7") writer.WriteElementString("vatExemptionCategory", "2");

                // discountOption is "true" on every line, whatever the layout.
                writer.WriteElementString("discountOption", "true");

                //incomeClassification
                writer.WriteStartElement("incomeClassification");
                writer.WriteElementString("icls:classificationType", prms["classificationType"]);
                writer.WriteElementString("icls:classificationCategory", prms["classificationCategory"]);
                // The line amount is the line's net value, as the VAT above.
                writer.WriteElementString("icls:amount", netValue);
                // Closes the line's incomeClassification; the next call closes invoiceDetails, so
                // each iteration ends at the depth where it began.
                writer.WriteEndElement();

                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Turns a VAT rate given as text into the code written in vatCategory. Null or empty input
        /// gives "8" before any parsing takes place.
        /// </summary>
        private string ResolveVatCategory(string vatVal)
        {
            if (string.IsNullOrEmpty(vatVal)) return "8";

            // decimal.Parse uses the current culture and throws FormatException on text that is
            // not a number, which aborts FixXMLInvoiceLines mid-document. The case constants
            // compare as decimals, so trailing zeros don't matter: "13.0" parses to 13.0 and
            // matches case 13.
            switch (decimal.Parse(vatVal))
            {
                case 24:
                    return "1";
                case 13:
                    return "2";
                case 6:
                    return "3";
                case 17:
                    return "4";
                case 9:
                    return "5";
                case 4:
                    return "6";
                case 0:
                    return "7";
            }
            // Rates with no case, such as 23 or 24.5, fall through to null.
            return null;
        }

        private void DataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int RowIndex = e.RowIndex;
            // A negative index comes from a header click; returning here avoids reading Rows[-1].
            if (RowIndex < 0) return;
            // Column positions depend on the layout. In "A4+" the product code is in column 0, so
            // the name, price and rate shift right by one, quantity comes from column 8 and
            // comboBox3 from column 4. Otherwise the name starts at column 0, quantity is in
            // column 4 and comboBox3 takes column 3.
            if (txtPrinter.Text == "A4+")
            {
                lblkwdikos.Text = dataGridView1.Rows[RowIndex].Cells[0].Value.ToString();
                txtProductName.Text = dataGridView1.Rows[RowIndex].Cells[1].Value.ToString();
                txtPrice.Text = dataGridView1.Rows[RowIndex].Cells[2].Value.ToString();
                txtTaxRate.Text = dataGridView1.Rows[RowIndex].Cells[3].Value.ToString();
                txtQuantity.Text = dataGridView1.Rows[RowIndex].Cells[8].Value.ToString();
                comboBox3.Text = dataGridView1.Rows[RowIndex].Cells[4].Value.ToString();
            }
            else
            {
                txtProductName.Text = dataGridView1.Rows[RowIndex].Cells[0].Value.ToString();
                txtPrice.Text = dataGridView1.Rows[RowIndex].Cells[1].Value.ToString();
                txtTaxRate.Text = dataGridView1.Rows[RowIndex].Cells[2].Value.ToString();
                txtQuantity.Text = dataGridView1.Rows[RowIndex].Cells[4].Value.ToString();
                comboBox3.Text = dataGridView1.Rows[RowIndex].Cells[3].Value.ToString();
            }
        }

        /// <summary>
        /// Runs on every change to textBox16. It looks up products whose code contains the typed
        /// text and copies the match into the entry fields.
        /// </summary>
        private void TextBox16_TextChanged(object sender, EventArgs e)
        {
            string num = textBox16.Text;
            SqlConnection sqlCon = new SqlConnection(myconnstrng);
            DataTable dt = new DataTable();
            try
            {
                sqlCon.Open();
                // The parameter sits between two wildcards, so "12" matches codes such as "120"
                // and "312". Empty text matches every product.
                string Query = "SELECT Barcode, Κωδικός_Προιόντος, Περιγραφή, Τιμή_Τιμολ, Μον_Μέτρησης, Ποσοστό_ΦΠΑ, Ποσότητα FROM tbl_products WHERE Κωδικός_Προιόντος LIKE '%' + @num + '%'";
                SqlCommand cmd = new SqlCommand(Query, sqlCon);
                cmd.Parameters.AddWithValue("@num", num);
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                // Fill leaves an already-open connection open, which lets ExecuteReader reuse it.
                // The same query therefore runs twice.
                ad.Fill(dt);
                SqlDataReader sqlReader = cmd.ExecuteReader();

                // Each row read overwrites the same fields, so with several matches the fields end
                // up with the last row. With no match they keep their previous values. Without
                // ORDER BY, which row comes last is up to the server.
                while (sqlReader.Read())
                {
                    // In the A4+ layout the line carries the product code too.
                    if (txtPrinter.Text == "A4+")
                    {
                        lblkwdikos.Text = sqlReader["Κωδικός_Προιόντος"].ToString();
                    }
                    txtProductName.Text = sqlReader["Περιγραφή"].ToString();
                    txtPrice.Text = sqlReader["Τιμή_Τιμολ"].ToString();
                    txtTaxRate.Text = sqlReader["Ποσοστό_ΦΠΑ"].ToString();
                    txtQuantity.Text = sqlReader["Ποσότητα"].ToString();
                    comboBox1.Text = sqlReader["Μον_Μέτρησης"].ToString();
                }
                sqlReader.Close();
            }
            catch (Exception ex)
            {
                // Any failure, from opening the connection to reading, is shown in a message box.
                // This can happen again on each keystroke.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // The finally block closes the connection even when the query or the reader threw.
                sqlCon.Close();
            }
        }

        private void TxtBarcode_TextChanged(object sender, EventArgs e)
        {
            // The lookup runs only when the text is 13 characters or longer. Typing a 13-digit
            // code therefore triggers one lookup, at the last digit, and each further character
            // triggers another.
            if (txtBarcode.Text.Length < 13)
            {

            }
            else
            {
                string input = txtBarcode.Text;
                if (input == "")
                {
                    txtProductName.Text = "";
                    txtPrice.Text = "";
                    txtTaxRate.Text = "";
                    txtQuantity.Text = "";
                }
                else
                {
                    string num = txtBarcode.Text;
                    SqlConnection sqlCon = new SqlConnection(myconnstrng);
                    DataTable dt = new DataTable();
                    try
                    {
                        sqlCon.Open();
                        // An exact match on Barcode, unlike the substring search by product code.
                        string Query = "SELECT Κωδικός_Προιόντος, Περιγραφή, Τιμή_Τιμολ, Ποσοστό_ΦΠΑ, Τμήμα, Ποσότητα, Ομάδα_Τροποποιητών, Καθαρή_Αξία, Ποσό_ΦΠΑ, Κατηγορία, Μον_Μέτρησης FROM tbl_products WHERE Barcode=@barcode";
                        SqlCommand cmd = new SqlCommand(Query, sqlCon);
                        cmd.Parameters.AddWithValue("@barcode", txtBarcode.Text);
                        SqlDataAdapter ad = new SqlDataAdapter(cmd);
                        ad.Fill(dt);
                        SqlDataReader sqlReader = cmd.ExecuteReader();

                        // As in the product-code search, the last matching row read wins, and with
                        // no match the fields keep their old values.
                        while (sqlReader.Read())
                        {
                            if (txtPrinter.Text == "A4+")
                            {
                                lblkwdikos.Text = sqlReader["Κωδικός_Προιόντος"].ToString();
                            }
                            txtProductName.Text = sqlReader["Περιγραφή"].ToString();
                            txtPrice.Text = sqlReader["Τιμή_Τιμολ"].ToString();
                            txtTaxRate.Text = sqlReader["Ποσοστό_ΦΠΑ"].ToString();
                            txtQuantity.Text = sqlReader["Ποσότητα"].ToString();
                            comboBox1.Text = sqlReader["Μον_Μέτρησης"].ToString();

                        }
                        sqlReader.Close();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        sqlCon.Close();
                    }

                // button1 is clicked after every lookup, whether or not a product was found or the
                // query failed. With no match, the fields still hold earlier values when it runs.
                button1.PerformClick();
                }
            }
        }

        private void TxtTax_TextChanged(object sender, EventArgs e)
        {

        }

        private void TextBox19_TextChanged(object sender, EventArgs e)
        {
            // Reformats the VAT total to two decimals on every change; this is the value written
            // as totalVatAmount. "5" becomes "5.00", and unparseable text becomes "0.00" because
            // TryParse yields 0 on failure. Setting Text raises the event again, but reformatting
            // "5.00" gives the same string, so no further change follows. Where '.' is the decimal
            // separator, "1,5" reads ',' as a group separator and becomes "15.00".
            double parsedValue;
            double.TryParse(textBox19.Text, out parsedValue);
            textBox19.Text = parsedValue.ToString("0.00");
        }

        private void ComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void TxtPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks any key that is not a digit, a control character (so Backspace still works),
            // '.' or ','. Each key is judged alone, not the resulting text, so more than one
            // separator can end up in the box.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && (e.KeyChar != '.') && (e.KeyChar != ','))
                e.Handled = true;
        }

        private void TxtTaxRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filter as the price box.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && (e.KeyChar != '.') && (e.KeyChar != ','))
                e.Handled = true;
        }

        private void TxtQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filter as the price box.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && (e.KeyChar != '.') && (e.KeyChar != ','))
                e.Handled = true;
        }

        private void Button15_Click(object sender, EventArgs e)
        {
            // Only on Yes is Retail opened and this form closed. Show comes before Close, so the
            // new window exists before this one goes.
            if (MessageBox.Show("Έχετε επιλέξει να μεταφερθείτε στην Οθόνη Έκδοσης Αποδείξεων Λιανικής..Θέλετε να συνεχίσετε ?", "ΠΡΟΣΟΧΗ.!!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                Retail c = new Retail();
                c.Show();
                this.Close();
            }
            else
            {

            }
        }

        private void Label4_Click(object sender, EventArgs e)
        {
            Parastatika parastatika = new Parastatika();
            // LabelText is set before Show, so Parastatika already has comboBox4's text when it
            // first appears.
            parastatika.LabelText = comboBox4.Text;
            parastatika.Show();
        }

        private void Label4_DoubleClick(object sender, EventArgs e)
        {
            
        }

        private void PictureBox5_Click(object sender, EventArgs e)
        {

        }

        private void Label49_Click(object sender, EventArgs e)
        {
            // Show is modeless and a new instance is created on every click, so several Ektipotes
            // windows can be open at once.
            Ektipotes Ektipot = new Ektipotes();
            Ektipot.Show();
        }

        private void TxtDiscount_Click(object sender, EventArgs e)
        {
            // Every click, not just the first, resets the discount to "0" and discards anything
            // typed there.
            txtDiscount.Text = "0";
        }

        private void TextBox18_TextChanged(object sender, EventArgs e)
        {

        }

        private void TxtPrinter_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void TextBox17_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
