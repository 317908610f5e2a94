/*
 * Turns an XML string into HTML by applying an XSLT stylesheet read from a file path. The
 * constructor or the property setters store the XML text and the stylesheet path. GenerarHTML
 * reads both each time it runs and loads and compiles the stylesheet again on every call. Load and
 * transform failures are swallowed, so the caller gets whatever output was produced, which may be
 * an empty string.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Xsl;

namespace EVRITEC.Galileo.Gestores.Formularios.Motor.IU.Clases
{
    public class TransformaStringXml
    {
        #region Atributos *************************************************************

        private string strXmlField;
        private string pathXsltField;

        #endregion

        #region Constructores *********************************************************

        public TransformaStringXml(string paramXml, string paramPathXslt)
        {
            StrXml = paramXml;
            PathXslt = paramPathXslt;
        }
        #endregion

        #region Propiedades ***********************************************************

        public string StrXml
        {
            get { return strXmlField; }
            set { strXmlField = value; }
        }

        public string PathXslt
        {
            get { return pathXsltField; }
            set { pathXsltField = value; }
        }
        #endregion

        #region Metodos ***************************************************************
        /// <summary>
        /// A null StrXml makes Encoding.UTF8.GetBytes throw before the try block, so that error
        /// reaches the caller, unlike load or transform errors.
        /// </summary>
        public string GenerarHTML()
        {

            StringBuilder htmlResultado = new StringBuilder();

            // The text is parsed as UTF-8 through a reader, so accented and other non-ASCII
            // characters survive whatever encoding the XML declaration names.
            byte[] byteArray = Encoding.UTF8.GetBytes(StrXml);
            MemoryStream stream = new MemoryStream(byteArray);
            XmlTextReader reader = new XmlTextReader(new StreamReader(stream, Encoding.UTF8));
            // With a null resolver the reader does not fetch external DTDs or entities that the
            // XML refers to.
            reader.XmlResolver = null;

            XmlTextWriter writer = new XmlTextWriter(new StringWriter(htmlResultado));
            XslCompiledTransform oTransform = new XslCompiledTransform();

            try
            {
                oTransform.Load(PathXslt);
                oTransform.Transform(reader, writer);

            }
            catch (Exception)
            {
            }


            // If Load fails nothing has been written and the result is empty; if Transform fails
            // partway, the partial output written so far is returned.
            return htmlResultado.ToString();
        }

        #endregion
    }
}
