/*
 * Exercises the printing path of the two forms: GeneraXMLForm turns a 4115 or 4116 form built by
 * Formularios into an XmlDocument of casilla elements that hold their values in a
 * valorPredeterminado attribute, and Valor reads those values back by id. The same documents go
 * through TransformacionXmlXslt to check the Windows and web HTML, and TransformaStringXml is
 * checked against a stylesheet file on disk. A last test has Codificacion write a Data Matrix
 * image into the Imagenes folder and decodes it with ZXing to confirm the text comes back
 * unchanged.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using EVRITEC.Galileo.Gestores.Formularios.Motor.IU.Clases;
using EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.CP;
using EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.XSLTImpresion.Clases;
using Xunit;
using ZXing;

namespace EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.Tests
{
    public class ImpresionTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for every test, so each test gets its own
        /// generator.
        /// </summary>
        private readonly GeneraXMLForm generador = new GeneraXMLForm();

        [Fact]
        public void Xml4115ConLosValoresDelFormulario()
        {
            XmlDocument documento = generador.GeneraXML4115(Formularios.Nuevo4115());
            Assert.Equal("1023456789", Valor(documento, "txtNIT"));
            Assert.Equal("1027654321", Valor(documento, "txtNroOrden"));
            Assert.Equal("COMERCIAL ANDINA SRL", Valor(documento, "txtNombreRazonSocial"));
            Assert.Equal("DISTRIBUIDORA ORURO", Valor(documento, "txtNombreDestinatario1"));
            Assert.Equal("ALCOHOL ETILICO", Valor(documento, "R10_Fila2_Val2"));
            Assert.Equal("PLACA-1", Valor(documento, "txtPlaca"));
            // The caption of a casilla sits in the texto attribute of its titulo child, not in
            // valorPredeterminado, so it is read with its own XPath.
            Assert.Equal("NOMBRES Y APELLIDOS O RAZON SOCIAL", documento.SelectSingleNode("//casilla[@id='txtNombreDestinatario1']/titulo/@texto").Value);
        }

        [Fact]
        public void Xml4116ConLosValoresDelFormulario()
        {
            XmlDocument documento = generador.GeneraXML4116(Formularios.Nuevo4116());
            Assert.Equal("1023456789", Valor(documento, "txtNIT"));
            Assert.Equal("TRANSPORTES DEL SUR SA", Valor(documento, "txtNombreRazonSocial"));
            // Checkbox state is written as the strings "true" and "false"; appending 1 to 4 after
            // the "0" gives the ids chkSectorEconomico01 to chkSectorEconomico04.
            Assert.Equal(new[] { "true", "false", "true", "false" }, Enumerable.Range(1, 4).Select(i => Valor(documento, "chkSectorEconomico0" + i)).ToArray());
            // The product cell is compared after trimming, so surrounding spaces in the value do
            // not matter.
            Assert.Equal("GASOLINA ESPECIAL", Valor(documento, "R8_Fila2_Val1").Trim());
            Assert.Equal("GLP", Valor(documento, "R9_Fila2_Val1").Trim());
            Assert.Equal("PLACA-2", Valor(documento, "txtPlaca2"));
        }

        [Fact]
        public void XmlMasivoConElSufijoEnCadaId()
        {
            XmlDocument documento4115 = generador.GeneraXML4115Masivo(Formularios.Nuevo4115());
            // Six legs: the fifth and sixth go to the annex.
            var formulario4116 = Formularios.Nuevo4116();
            // Each pass appends the legs of a fresh 4116, so the form ends with its own legs
            // followed by two more copies.
            for (int i = 0; i < 2; i++)
                formulario4116.ColeccionTransporte.AddRange(Formularios.Nuevo4116().ColeccionTransporte);
            XmlDocument documento4116 = generador.GeneraXML4116Masivo(formulario4116);
            Assert.Equal("1023456789", Valor(documento4115, "txtNIT_[i]"));
            Assert.Equal("CERVEZA PILSENER", Valor(documento4115, "R10_[i]_Fila1_Val2"));
            Assert.Equal("CONDUCTOR 2", Valor(documento4116, "txtNombreTransportista2_[i]"));
            // Leg 5 is the first leg of the second appended copy, so it repeats the first form's
            // driver, CONDUCTOR 1.
            Assert.Equal("CONDUCTOR 1", Valor(documento4116, "txtNombreTransportista5_[i]"));
            Assert.Equal("NOMBRES Y APELLIDOS O RAZON SOCIAL", documento4115.SelectSingleNode("//casilla[@id='txtNombreDestinatario1_[i]']/titulo/@texto").Value);
            foreach (var documento in new[] { documento4115, documento4116 })
            {
                // Casillas with an empty id are left out; every remaining id must carry the _[i]
                // suffix.
                var ids = documento.SelectNodes("//casilla/@id").Cast<XmlNode>().Select(n => n.Value).Where(id => id != string.Empty).ToList();
                Assert.NotEmpty(ids);
                Assert.All(ids, id => Assert.Contains("_[i]", id));
            }
        }

        [Fact]
        public void HtmlWindowsYWebMuestranLosValores()
        {
            XmlDocument documento = generador.GeneraXML4115(Formularios.Nuevo4115());
            var transformacion = new TransformacionXmlXslt();

            string windows = transformacion.GenerarHtmlImpresionWindows(documento);
            Assert.Contains("<td id=\"txtNombreRazonSocial\"", windows);
            Assert.Contains("COMERCIAL ANDINA SRL", windows);
            Assert.Contains("N° DE ORDEN", windows);
            // The Windows HTML swaps the [appPath] placeholder for Application.StartupPath so
            // images load from disk, while the web HTML keeps the relative path.
            Assert.Contains("src=\"" + Application.StartupPath + "/Imagenes/LOGO_4115.jpg\"", windows);
            Assert.DoesNotContain("[appPath]", windows);

            string web = transformacion.GenerarHtmlImpresionWeb(documento);
            Assert.Contains("COMERCIAL ANDINA SRL", web);
            Assert.Contains("src=\"Imagenes/LOGO_4115.jpg\"", web);
            Assert.Contains("TRANSPORTES DEL SUR SA", transformacion.GenerarHtmlImpresionWeb(generador.GeneraXML4116(Formularios.Nuevo4116())));
        }

        [Fact]
        public void TransformaStringXmlConUnaHojaEnDisco()
        {
            var formulario = Formularios.Nuevo4115();
            // An accented name checks that non-ASCII text survives OuterXml and the transform.
            formulario.Cabecera.NombreRazonSocial = "COMPAÑÍA ANDINA SRL";
            string xml = generador.GeneraXML4115(formulario).OuterXml;
            string hoja = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ImprimirWeb.xslt");

            string html = new TransformaStringXml(xml, hoja).GenerarHTML();
            Assert.Contains("<table", html);
            Assert.Contains("COMPAÑÍA ANDINA SRL", html);
            // A stylesheet path that does not exist makes GenerarHTML return an empty string
            // instead of throwing.
            Assert.Equal(string.Empty, new TransformaStringXml(xml, hoja + ".no-existe").GenerarHTML());
        }

        [Fact]
        public void CodigoDeBarrasSeLeeConElTextoDado()
        {
            // The program ships its Imagenes folder beside it; here the program is the test host.
            string imagenes = Path.Combine(Application.StartupPath, "Imagenes");
            // GenerarMatrizPuntos writes Codigo.png into this folder, so the folder has to exist
            // first; CreateDirectory does nothing if it is already there.
            Directory.CreateDirectory(imagenes);

            Codificacion.GenerarMatrizPuntos("1021234567|9001|SEG-1");

            // The bytes are copied into a MemoryStream, so the Bitmap does not keep the PNG file
            // open.
            using (var imagen = new Bitmap(new MemoryStream(File.ReadAllBytes(Path.Combine(imagenes, "Codigo.png")))))
            {
                Result leido = new BarcodeReader().Decode(imagen);
                Assert.Equal(BarcodeFormat.DATA_MATRIX, leido.BarcodeFormat);
                Assert.Equal("1021234567|9001|SEG-1", leido.Text);
            }
        }

        private static string Valor(XmlDocument documento, string id)
        {
            // If no casilla has that id or it lacks the attribute, SelectSingleNode returns null
            // and .Value throws, which fails the test.
            return documento.SelectSingleNode("//casilla[@id='" + id + "']/@valorPredeterminado").Value;
        }
    }
}
