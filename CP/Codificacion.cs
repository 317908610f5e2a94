/*
 * Renders the given text as a DataMatrix symbol with the Neodynamic barcode control and saves it
 * as a PNG under the application's startup folder.
 */
using System.Drawing.Imaging;
using System.Windows.Forms;
using Neodynamic.WinControls.BarcodeProfessional;
namespace EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.CP
{
    public class Codificacion
    {       
        public static void GenerarMatrizPuntos(string datos)
        {
            BarcodeProfessional b = new BarcodeProfessional{
                Text = "Código de Barras",
                Symbology = Symbology.DataMatrix,
                Pdf417Columns =22,
                Pdf417CompactionType = Pdf417CompactionType.Auto,
                Pdf417ErrorCorrectionLevel= Pdf417ErrorCorrection.Auto,
                Pdf417Truncated = false,
                QuietZoneWidth = 0,                
                BarWidth =0.02,
                BarRatio = 1,
                DisplayStartStopChar = true,
                Code = datos
            };                          
            // Every call writes the same file, Imagenes\Codigo.png beside the executable; the
            // Imagenes folder is not created here.
            string ruta = Application.StartupPath + @"\Imagenes\" + "Codigo.png";            
            b.Save(ruta, ImageFormat.Png);
        }
    }
}
