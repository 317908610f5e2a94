// Stand-in for Neodynamic's BarcodeProfessional, a commercial barcode control that can't be had
// here. It has the members that Codificacion sets; Save draws the DataMatrix symbol of Code with
// the ZXing.Net package. The other settings are kept but do not change the drawing.
using System.Drawing.Imaging;
using System.IO;
using ZXing;

namespace Neodynamic.WinControls.BarcodeProfessional
{
    public enum Symbology
    {
        DataMatrix
    }

    public enum Pdf417CompactionType
    {
        Auto
    }

    public enum Pdf417ErrorCorrection
    {
        Auto
    }

    public class BarcodeProfessional
    {
        public string Text { get; set; }

        public Symbology Symbology { get; set; }

        public int Pdf417Columns { get; set; }

        public Pdf417CompactionType Pdf417CompactionType { get; set; }

        public Pdf417ErrorCorrection Pdf417ErrorCorrectionLevel { get; set; }

        public bool Pdf417Truncated { get; set; }

        public double QuietZoneWidth { get; set; }

        public double BarWidth { get; set; }

        public double BarRatio { get; set; }

        public bool DisplayStartStopChar { get; set; }

        public string Code { get; set; }

        /// <summary>Draws the DataMatrix symbol of Code and saves it to the file in that format.</summary>
        public void Save(string fileName, ImageFormat imageFormat)
        {
            var escritor = new BarcodeWriter { Format = BarcodeFormat.DATA_MATRIX };
            using (var imagen = escritor.Write(Code))
            using (var archivo = File.Create(fileName))
            {
                imagen.Save(archivo, imageFormat);
            }
        }
    }
}
