// Stand-in for the vendor's UI suite: only what FenveTor uses.
//
// The report layouts (.repx) are read in this plain XML form, and only in it:
//
//   <?xml version="1.0" encoding="utf-8"?>
//   <Report Title="Devis">
//     <Header Table="Req_Imprimer_Informations_Cabinet">
//       <Field Name="Nom" Caption="Cabinet" />
//     </Header>
//     <Detail>
//       <Field Name="Date_Acte" Caption="Date" Format="dd/MM/yyyy" />
//       <Field Name="Montant" Caption="Montant" Format="N2" />
//     </Detail>
//     <Footer Table="Req_Imprimer_Devis">
//       <Field Name="Lettre" Caption="Arrêté à la somme de" />
//     </Footer>
//   </Report>
//
// - Report: the root; Title (optional) is printed first, in bold.
// - Header, Detail, Footer: bands, printed in the order they are written, as many as needed.
//   Table names a table of the DataSet given as DataSource; without it, the band reads the
//   report's DataMember table (or the DataSource itself when it is a DataTable).
//   A Header or Footer prints its fields from the table's first row, one "Caption: value" line
//   each (the value alone when there is no Caption). A Detail prints a table: the captions as
//   column heads, then one line per row of the table.
// - Field: Name is the column; Caption (optional) the label; Format (optional) a .NET format
//   string for dates and numbers. A column the table lacks prints as an empty value.
// Nothing is sent to a printer: ShowPreviewDialog shows the document in a plain preview window
// and blocks until it is closed, as Form.ShowDialog does.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Xml;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Component
    {
        private XmlElement layout;
        private PreviewDocument document;

        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public object DataAdapter { get; set; }
        public bool RequestParameters { get; set; }

        /// <summary>Reads a layout file (see the format above).</summary>
        public void LoadLayout(string fileName)
        {
            string file = File.Exists(fileName) ? fileName : fileName.Replace('\\', Path.DirectorySeparatorChar);
            XmlDocument xml = new XmlDocument();
            xml.Load(file);
            if (xml.DocumentElement == null || xml.DocumentElement.Name != "Report")
                throw new InvalidDataException("Le modèle " + Path.GetFileName(file) + " n'est pas un état valide.");
            layout = xml.DocumentElement;
            document = null;
        }

        public void CreateDocument()
        {
            if (layout == null)
                throw new InvalidOperationException("Aucun modèle d'état n'est chargé.");
            string title = layout.GetAttribute("Title");
            PreviewDocument made = new PreviewDocument(title);
            if (title.Length > 0)
            {
                LinesBlock titleBlock = new LinesBlock(new Font(FontFamily.GenericSansSerif, 14f, FontStyle.Bold));
                titleBlock.Add("", title, "");
                titleBlock.Add("");
                made.Blocks.Add(titleBlock);
            }
            foreach (XmlNode node in layout.ChildNodes)
            {
                XmlElement band = node as XmlElement;
                if (band == null)
                    continue;
                DataTable table = FindTable(band.GetAttribute("Table"));
                List<XmlElement> fields = new List<XmlElement>();
                foreach (XmlNode child in band.ChildNodes)
                {
                    XmlElement field = child as XmlElement;
                    if (field != null && field.Name == "Field")
                        fields.Add(field);
                }
                if (band.Name == "Detail")
                    made.Blocks.Add(DetailBlock(table, fields));
                else if (band.Name == "Header" || band.Name == "Footer")
                    made.Blocks.Add(LinesBlockOf(table, fields));
            }
            document = made;
        }

        public void ShowPreviewDialog()
        {
            if (document == null)
                CreateDocument();
            document.Show(true);
        }

        private DataTable FindTable(string name)
        {
            DataSet set = DataSource as DataSet;
            if (set != null)
            {
                string wanted = name.Length > 0 ? name : DataMember;
                if (!string.IsNullOrEmpty(wanted) && set.Tables.Contains(wanted))
                    return set.Tables[wanted];
                return null;
            }
            DataTable table = DataSource as DataTable;
            if (table != null && (name.Length == 0 || name == table.TableName))
                return table;
            return null;
        }

        private static string Caption(XmlElement field)
        {
            string caption = field.GetAttribute("Caption");
            return caption.Length > 0 ? caption : field.GetAttribute("Name");
        }

        private static string ValueOf(DataRow row, XmlElement field)
        {
            string column = field.GetAttribute("Name");
            if (row == null || !row.Table.Columns.Contains(column))
                return "";
            object value = row[column];
            string format = field.GetAttribute("Format");
            IFormattable formattable = value as IFormattable;
            if (format.Length > 0 && formattable != null)
                return formattable.ToString(format, CultureInfo.CurrentCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        private static PreviewBlock LinesBlockOf(DataTable table, List<XmlElement> fields)
        {
            LinesBlock block = new LinesBlock(new Font(FontFamily.GenericSansSerif, 10f));
            DataRow row = table != null && table.Rows.Count > 0 ? table.Rows[0] : null;
            foreach (XmlElement field in fields)
            {
                string caption = field.GetAttribute("Caption");
                string value = ValueOf(row, field);
                block.Add(caption.Length > 0 ? caption + " : " + value : value);
            }
            block.Add("");
            return block;
        }

        private static PreviewBlock DetailBlock(DataTable table, List<XmlElement> fields)
        {
            string[] headers = new string[fields.Count];
            for (int i = 0; i < fields.Count; i++)
                headers[i] = Caption(fields[i]);
            List<string[]> rows = new List<string[]>();
            if (table != null)
            {
                foreach (DataRow row in table.Rows)
                {
                    string[] cells = new string[fields.Count];
                    for (int i = 0; i < fields.Count; i++)
                        cells[i] = ValueOf(row, fields[i]);
                    rows.Add(cells);
                }
            }
            return new TableBlock(headers, rows);
        }
    }
}
