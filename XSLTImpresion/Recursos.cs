using System.IO;
using System.Text;

namespace EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.XSLTImpresion
{
    /// <summary>
    /// Las hojas de estilo XSLT de impresión, incluidas en la biblioteca como recursos.
    /// </summary>
    internal class Recursos
    {
        /// <summary>Hoja de estilo de la impresión Windows; escribe "[appPath]" antes de las imágenes.</summary>
        internal static string ImprimirWin
        {
            get { return Leer("ImprimirWin.xslt"); }
        }

        /// <summary>Hoja de estilo de la impresión Web.</summary>
        internal static string ImprimirWeb
        {
            get { return Leer("ImprimirWeb.xslt"); }
        }

        private static string Leer(string nombre)
        {
            using (Stream recurso = typeof(Recursos).Assembly.GetManifestResourceStream(typeof(Recursos).Namespace + "." + nombre))
            using (var lector = new StreamReader(recurso, Encoding.GetEncoding("ISO-8859-1")))
            {
                return lector.ReadToEnd();
            }
        }
    }
}
