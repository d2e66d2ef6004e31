using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Jalmevo.Server
{
    /// <summary>
    /// The print form of a docflow: a plain one-page PDF that names its documents.
    /// </summary>
    public static class PrintForm
    {
        /// <summary>
        /// The PDF, or null when the docflow holds no document with a card.
        /// </summary>
        public static byte[] Make(DocflowRecord record)
        {
            List<string> lines;
            lock (record)
            {
                var documents = record.Docflow.Documents.Where(d => d.Card != null).ToList();
                if (documents.Count == 0)
                    return null;
                lines = new List<string> { "Docflow " + record.Id, "Status: " + record.Status };
                lines.AddRange(documents.Select(d => d.Card.GetActualDocumentTypeName() + " " + d.InternalId + " " + d.MainImage?.Name));
            }

            var text = new StringBuilder("BT /F1 11 Tf 50 800 Td 14 TL");
            foreach (var line in lines)
                text.Append(" (").Append(Escape(line)).Append(") '");
            text.Append(" ET");

            var objects = new[]
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>",
                "<< /Length " + text.Length + " >>\nstream\n" + text + "\nendstream"
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (var i = 0; i < objects.Length; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }

            var xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (var offset in offsets)
                pdf.Append(offset.ToString("D10", CultureInfo.InvariantCulture)).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }

        /// <summary>
        /// PDF string text in the standard font: brackets and backslashes escaped, letters beyond ASCII as '?'.
        /// </summary>
        private static string Escape(string line)
        {
            var result = new StringBuilder();
            foreach (var c in line)
            {
                if (c == '(' || c == ')' || c == '\\')
                    result.Append('\\').Append(c);
                else
                    result.Append(c < 128 ? c : '?');
            }

            return result.ToString();
        }
    }
}
