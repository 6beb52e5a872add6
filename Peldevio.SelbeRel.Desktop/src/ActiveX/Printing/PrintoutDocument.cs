using System.Drawing;
using System.Drawing.Printing;
using Newtonsoft.Json.Linq;

namespace Peldevio.SelbeRel.ActiveX.Printing
{
    /// <summary>
    /// Lays the printout data out on a page, one "Field: value" line per field; Print() sends it
    /// to the default printer.
    /// </summary>
    public class PrintoutDocument : PrintDocument
    {
        private readonly JObject printoutData;

        public PrintoutDocument(JObject printoutData)
        {
            this.printoutData = printoutData;
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);

            using (var font = new Font(FontFamily.GenericMonospace, 11))
            {
                float y = e.MarginBounds.Top;
                foreach (var field in printoutData.Properties())
                {
                    e.Graphics.DrawString(field.Name + ": " + field.Value, font, Brushes.Black, e.MarginBounds.Left, y);
                    y += font.GetHeight(e.Graphics);
                }
            }
        }
    }
}
