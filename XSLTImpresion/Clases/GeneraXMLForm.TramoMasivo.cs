/*
 * Builds the XML layout block for one transport leg (tramo) in a mass print, and offers a helper
 * that splits over-long words into fixed-width chunks. AgregarTramoImpMasiva opens one rubro under
 * the page node and adds rows to it in order. It fills those rows with casillas for the driver,
 * the transport company, the vehicle and the transport type, taking the text from a Transporte
 * object. Each casilla gets its own title node. Every casilla id joins a field prefix, the tramo
 * number and the literal suffix "_[i]", so several legs on one page get different ids.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector;
using EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ;
using System.Linq;

namespace EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.XSLTImpresion.Clases
{
    public partial class GeneraXMLForm
    {
        /// <summary>
        /// Each AgregarCasilla call goes into whichever row elemFilaTramos last received, so a row
        /// must be added before the casillas meant for it. Reordering the AgregarFila calls moves
        /// fields into other rows.
        /// </summary>
        private void AgregarTramoImpMasiva(XmlDocument xmlDoc, XmlNode elemPagina, Transporte transporte, int rubro, int tramo)
        {
            //Inicio del rubro tramos
            XmlNode elemContenidoTramo = AgregarRubro(xmlDoc, elemPagina, rubro + "_[i]", "05", "normal", "100%", "no");

            //Primer fila tramos
            XmlNode elemFilaTramos = AgregarFila(xmlDoc, elemContenidoTramo, "1", "normal", "3", string.Empty, string.Empty, string.Empty);

            //Segunda fila tramos
            elemFilaTramos = AgregarFila(xmlDoc, elemContenidoTramo, "1", "division", "5", "TRAMO " + tramo.ToString(), "#FFFFFF", "#008000");

            //Tercera fila tramos
            elemFilaTramos = AgregarFila(xmlDoc, elemContenidoTramo, "2", "division", "5", "A) DATOS DEL CONDUCTOR", "#000000", "#FFFFFF");

            //Cuarta fila tramos
            elemFilaTramos = AgregarFila(xmlDoc, elemContenidoTramo, "3", "normal", "3", string.Empty, string.Empty, string.Empty);

            //Datos del conductor
            string dato = string.Empty;
            // A null text field becomes an empty string before it reaches the casilla, so absent
            // data gives an empty box rather than a null value.
            dato = transporte.Conductor != null ? transporte.Conductor : string.Empty;
            // For tramo 2 the id here is "txtNombreTransportista2_[i]". The rubro id built above
            // uses the rubro number the same way.
            XmlNode elemCasillaTramo = AgregarCasilla(xmlDoc, elemFilaTramos, "txtNombreTransportista" + tramo + "_[i]", string.Empty, dato,
                                                      "txt", "titulo", "01", "3", "60%", string.Empty, "no", "3", "left");
            // The title is attached to the casilla just returned, so it must be added right after
            // its casilla and before elemCasillaTramo is reassigned.
            AgregarTitulo(xmlDoc, elemCasillaTramo, "NOMBRES Y APELLIDOS DEL CONDUCTOR", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            dato = transporte.CI != null ? transporte.CI : string.Empty;
            elemCasillaTramo = AgregarCasilla(xmlDoc, elemFilaTramos, "txtCITransp" + tramo + "_[i]", string.Empty, dato,
                                              "txt", "titulo", "02", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(xmlDoc, elemCasillaTramo, "CI", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            dato = transporte.Nacionalidad != null ? transporte.Nacionalidad : string.Empty;
            elemCasillaTramo = AgregarCasilla(xmlDoc, elemFilaTramos, "txtNacionalidad" + tramo + "_[i]", string.Empty, dato,
                                              "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(xmlDoc, elemCasillaTramo, "NACIONALIDAD", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            //Fila sobre datos del transporte
            elemFilaTramos = AgregarFila(xmlDoc, elemContenidoTramo, "4", "division", "6", "B) DATOS DEL TRANSPORTE", "#000000", "#FFFFFF");

            //Primer fila datos del transporte
            elemFilaTramos = AgregarFila(xmlDoc, elemContenidoTramo, "5", "normal", "3", string.Empty, string.Empty, string.Empty);

            //Datos de la empresa transportadora
            dato = transporte.EmpresaTransportadora != null ? transporte.EmpresaTransportadora : string.Empty;
            elemCasillaTramo = AgregarCasilla(xmlDoc, elemFilaTramos, "txtNombreTransp" + tramo + "_[i]", string.Empty, dato,
                                              "txt", "titulo", "01", "3", "60%", string.Empty, "no", "1", "left");
            AgregarTitulo(xmlDoc, elemCasillaTramo, "NOMBRE O RAZON SOCIAL DE LA EMPRESA TRANSPORTADORA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "3", string.Empty);

            // The NIT is checked for null and then turned into text with ToString, unlike the
            // other fields, which are already strings.
            dato = transporte.NitEmpresaTransportadora != null ? transporte.NitEmpresaTransportadora.ToString() : string.Empty;
            elemCasillaTramo = AgregarCasilla(xmlDoc, elemFilaTramos, "txtNITTransp" + tramo + "_[i]", string.Empty, dato,
                                              "txt", "titulo", "02", "2", "40%", string.Empty, "no", "1", "left");
            AgregarTitulo(xmlDoc, elemCasillaTramo, "NIT DE LA EMPRESA TRANSPORTADORA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            //Segunda fila datos del transporte
            elemFilaTramos = AgregarFila(xmlDoc, elemContenidoTramo, "6", "normal", "3", string.Empty, string.Empty, string.Empty);

            //Datos del vehiculo
            dato = transporte.Placa != null ? transporte.Placa : string.Empty;
            elemCasillaTramo = AgregarCasilla(xmlDoc, elemFilaTramos, "txtPlaca" + tramo + "_[i]", string.Empty, dato,
                                              "txt", "titulo", "01", "1", "20%", string.Empty, "no", "3", "left");
            AgregarTitulo(xmlDoc, elemCasillaTramo, "PLACA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            dato = transporte.PaisPlaca != null ? transporte.PaisPlaca : string.Empty;
            elemCasillaTramo = AgregarCasilla(xmlDoc, elemFilaTramos, "txtPaisPlaca" + tramo + "_[i]", string.Empty, dato,
                                              "txt", "titulo", "02", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(xmlDoc, elemCasillaTramo, "PAIS DE ORIGEN DE LA PLACA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            dato = transporte.TipoVehiculo != null ? transporte.TipoVehiculo : string.Empty;
            elemCasillaTramo = AgregarCasilla(xmlDoc, elemFilaTramos, "txtTipoVehiculo" + tramo + "_[i]", string.Empty, dato,
                                              "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(xmlDoc, elemCasillaTramo, "TIPO DE VEHICULO", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            dato = transporte.Marca != null ? transporte.Marca : string.Empty;
            elemCasillaTramo = AgregarCasilla(xmlDoc, elemFilaTramos, "txtMarca" + tramo + "_[i]", string.Empty, dato,
                                              "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(xmlDoc, elemCasillaTramo, "MARCA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            // Capacity is turned to text with no null check, then joined to the unit with one
            // space. Capacidad 30 and UnidadMedida "TN" give "30 TN". A null unit gives "30 " with
            // a trailing space.
            string capacidadUnMedida = transporte.Capacidad.ToString();
            dato = transporte.UnidadMedida != null ? transporte.UnidadMedida : string.Empty;
            elemCasillaTramo = AgregarCasilla(xmlDoc, elemFilaTramos, "txtCapacidadCarga" + tramo + "_[i]", string.Empty, capacidadUnMedida + " " + dato,
                                              "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(xmlDoc, elemCasillaTramo, "CAPACIDAD DE CARGA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            //Fila sobre el tipo de transporte
            elemFilaTramos = AgregarFila(xmlDoc, elemContenidoTramo, "7", "division", "5", "C) TIPO DE TRANSPORTE", "#000000", "#FFFFFF");

            //Primera fila tipo de transporte
            elemFilaTramos = AgregarFila(xmlDoc, elemContenidoTramo, "8", "normal", "2", string.Empty, string.Empty, string.Empty);

            //Datos del tipo de transporte
            dato = transporte.PorVia != null ? transporte.PorVia : string.Empty;
            // This last casilla has no AgregarTitulo call, so the transport-type value has no
            // title node of its own.
            elemCasillaTramo = AgregarCasilla(xmlDoc, elemFilaTramos, "txtTipoTransporte" + tramo + "_[i]", string.Empty, dato,
                                              "txt", "titulo", "01", "5", "50%", string.Empty, "no", "1", "left");
        }
        /// <summary>
        /// Returns the paragraph with every word longer than numCaracteres cut into chunks of
        /// numCaracteres characters, with the chunks joined by spaces. Shorter words pass through
        /// unchanged. parrafo must not be null, because Split is called on it directly.
        /// </summary>
        private String SeparadorPalabras(String parrafo, Int32 numCaracteres)
        {
            var result = string.Empty;
            // Splitting on single spaces keeps empty entries. Two spaces in a row give an empty
            // word, and that word adds an extra space to the result.
            var palabras = parrafo.Split(' ');

            foreach (var palabra in palabras)
            {
                var temp = palabra;

                // With numCaracteres 0, every non-empty word is split, one character per chunk.
                // With -1, the modulo below divides by zero and throws.
                if (palabra.Length > numCaracteres)
                {
                    // A space goes in before a character whenever the text built so far has a
                    // length one less than a multiple of numCaracteres + 1. For "ABCDEFG" with 3,
                    // the text grows A, AB, ABC. At length 3, (3+1)%4 is 0, so it becomes "ABC D".
                    // Then it grows to "ABC DEF", and at length 7 it becomes "ABC DEF G".
                    temp = palabra
                            .ToCharArray()
                            .Aggregate(string.Empty,
                                       (acumulado, c) => string.Concat(acumulado,
                                                        (!string.IsNullOrEmpty(acumulado) && (acumulado.Length + 1) % (numCaracteres + 1) == 0
                                                            ? " "
                                                            : string.Empty), c.ToString()));

                }

                // Each word is added after a space, even the first one. So the result always
                // starts with a space: "hola mundo" gives " hola mundo", and an empty paragraph
                // gives " ".
                result = string.Format("{0} {1}", result, temp);
            }

            return result;
        }
    }
}
