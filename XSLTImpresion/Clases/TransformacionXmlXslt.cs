/*
 * Renders an XmlDocument as HTML for printing, using one of two stylesheets held as text in
 * Recursos: one for web output and one for Windows output. Each public method serializes the
 * document and re-encodes it as ISO-8859-1 bytes. It reads those bytes through an XmlTextReader
 * with external resolution disabled and compiles its stylesheet through the matching private
 * builder. The result is written into a StringBuilder. No state is kept between calls, so the
 * stylesheet is compiled again every time, and any failure is rethrown to the caller.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Xsl;
using System.Windows.Forms;

namespace EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.XSLTImpresion.Clases
{
    /// <summary>
    /// Clase que realiza la transformación de un objeto XML a XHTML con una hoja de estilo
    /// </summary>
    public class TransformacionXmlXslt
    {
        //Generación de HTML para la impresión en la versión Web de los documentos
        public string GenerarHtmlImpresionWeb(XmlDocument documentoXML)
        {
            string rHTMLxslFinal = string.Empty;
            try
            {
                // InnerXml serializes the whole document, including any XML declaration it holds,
                // and the reader decodes the bytes according to what that declaration names.
                string xmlFinal = documentoXML.InnerXml;

                // Characters that ISO-8859-1 cannot represent become '?' under this encoding's
                // default replacement fallback before the reader sees them.
                Encoding encoding = Encoding.GetEncoding("ISO-8859-1");
                byte[] encodedBytes = encoding.GetBytes(xmlFinal);

                StringBuilder xhtml = new StringBuilder(); 
                XmlTextReader reader = new XmlTextReader(new MemoryStream(encodedBytes));
                reader.XmlResolver = null;
                XmlTextWriter writer = new XmlTextWriter(new StringWriter(xhtml));

                // A new compiled transform is built from the embedded web stylesheet on each call;
                // nothing is cached.
                XslCompiledTransform oTransform = ObtenerTransformadorXsltWeb();
                oTransform.Transform(reader, writer);

                rHTMLxslFinal = xhtml.ToString();
            }
            catch (Exception ex)
            {
                // Rethrowing means callers see parse, compile and transform failures instead of an
                // empty string.
                throw ex;
            }
            return rHTMLxslFinal;
        }

        /// <summary>
        /// Follows the same steps as the web variant but uses the Windows stylesheet and adds a
        /// path substitution on the result.
        /// </summary>
        public string GenerarHtmlImpresionWindows(XmlDocument documentoXML)
        {
            string rHTMLxslFinal = string.Empty;
            try
            {
                string xmlFinal = documentoXML.InnerXml;

                Encoding encoding = Encoding.GetEncoding("ISO-8859-1");
                byte[] encodedBytes = encoding.GetBytes(xmlFinal);

                StringBuilder xhtml = new StringBuilder();
                XmlTextReader reader = new XmlTextReader(new MemoryStream(encodedBytes));
                reader.XmlResolver = null;
                XmlTextWriter writer = new XmlTextWriter(new StringWriter(xhtml));

                XslCompiledTransform oTransform = ObtenerTransformadorXsltWin();
                oTransform.Transform(reader, writer);

                rHTMLxslFinal = xhtml.ToString();
                // Each literal [appPath] token in the output is replaced with the folder the
                // application started from, so the HTML can refer to locations under it.
                rHTMLxslFinal = rHTMLxslFinal.Replace("[appPath]", Application.StartupPath);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return rHTMLxslFinal;
        }

        /// <summary>
        /// Crea el transformador de xml a xslt para la vista windows
        /// </summary>
        private XslCompiledTransform ObtenerTransformadorXsltWin()
        {
            XslCompiledTransform oLoadXslt;
            try
            {
                oLoadXslt = new XslCompiledTransform();

                Encoding encoding = Encoding.GetEncoding("ISO-8859-1");
                // Recursos.ImprimirWin holds the stylesheet text itself, which is encoded and
                // parsed like the input document; Load compiles it before any transform can run.
                byte[] encodedBytes = encoding.GetBytes(Recursos.ImprimirWin);

                XmlTextReader txtReader = new XmlTextReader(new MemoryStream(encodedBytes));

                oLoadXslt.Load(txtReader);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return oLoadXslt;
        }

        /// <summary>
        /// Mirrors ObtenerTransformadorXsltWin but compiles the web stylesheet held in
        /// Recursos.ImprimirWeb.
        /// </summary>
        private XslCompiledTransform ObtenerTransformadorXsltWeb()
        {
            XslCompiledTransform oLoadXslt;
            try
            {
                oLoadXslt = new XslCompiledTransform();

                Encoding encoding = Encoding.GetEncoding("ISO-8859-1");
                byte[] encodedBytes = encoding.GetBytes(Recursos.ImprimirWeb);

                XmlTextReader txtReader = new XmlTextReader(new MemoryStream(encodedBytes));

                oLoadXslt.Load(txtReader);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return oLoadXslt;
        }
    }
}
