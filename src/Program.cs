using System;
using System.Windows.Forms;
using MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes;

namespace PELNORO
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // MigraDocCore reads every image through this source; it is set once, before any PDF.
            ImageSource.ImageSourceImpl = new PdfSharpCore.Utils.ImageSharpImageSource<SixLabors.ImageSharp.PixelFormats.Rgba32>();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmPrincipal());
        }
    }
}
