using System.Dynamic;
using System.Windows.Forms;
using Peldevio.SelbeRel.ActiveX.Printing;
using Peldevio.SelbeRel.Helpers;

namespace Peldevio.SelbeRel.Desktop
{
    static partial class Program
    {
        /// <summary>
        /// Prints the printout for the verification token on the default printer; when the service
        /// has none, shows its error and prints nothing.
        /// </summary>
        static void PrintPrintout(SelbeRelApiHelper apiHelper, string verificationToken)
        {
            var printoutData = apiHelper.GetPrintoutData(verificationToken);
            if (printoutData is ExpandoObject)
            {
                MessageBox.Show(apiHelper.LastError, "Print");
                return;
            }

            using (var printoutDocument = new PrintoutDocument(printoutData))
            {
                printoutDocument.Print();
            }
        }
    }
}
