using System.Windows.Forms;

namespace Nordetro.PROLandscape.Forms
{
    /// <summary>
    /// PDF Booklet Creator: a plain window until the form is written (issue 7); it has the members its callers use.
    /// </summary>
    public class PDFBooketCreator : Form
    {
        public PDFBooketCreator()
        {
            Text = "PDF Booklet Creator";
        }
    }
}
