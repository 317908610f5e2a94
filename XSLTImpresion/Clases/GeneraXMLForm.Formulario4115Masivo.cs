/*
 * Builds, in memory, one XmlDocument that describes a printed form 4115 as nested nodes, filled
 * from a Formulario4115 object. The form's header sections, despatch point, recipient, first
 * transport entry, four product detail tables and signature block go in that order. The document
 * has a reporte root holding one formulario element, which holds one pagina. Every section is a
 * rubro appended directly to that page. Rows go into the rubro, casillas go into the row, and
 * titles go onto a casilla or a rubro, all through the shared Agregar* helpers of the partial
 * class. Detail rows come from the GeneraDetalle* helpers, and the document is returned to the
 * caller without being saved.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Data.OleDb;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data.SqlClient;
using System.Xml.Xsl;
using EVRITEC.Galileo.General;
using EVRITEC.Galileo.General.RecolectorFormularios.AS;
using EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.XSLTImpresion;
using EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector;
using EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ;


namespace EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.XSLTImpresion.Clases
{
    public partial class GeneraXMLForm
    {
          /// <summary>
          /// Takes a filled Formulario4115 and returns a new XmlDocument. Cabecera, PuntoDespacho
          /// with its PuntoSalida and PuntoLlegada, and ColeccionTransporte must be non-null,
          /// because their members are read without checks. ColeccionTransporte must hold at least
          /// one entry, since only index 0 is read. String fields that are null become empty
          /// casilla text rather than failing.
          /// </summary>
          public XmlDocument GeneraXML4115Masivo(Formulario4115 form4115)
          {
              // Each call builds a fresh document, so the result shares no nodes with earlier
              // calls and can be changed by the caller freely.
              XmlDocument doc = new XmlDocument();
              // The declaration has to be the first child of the document, which is why it is
              // created and appended before the reporte root.
              XmlDeclaration xmldecl = doc.CreateXmlDeclaration("1.0",null,null);
              // When the document is later saved to a stream or file, XmlDocument writes bytes in
              // this declared encoding. Accented labels such as "Aclaración" and "N°" then come
              // out as ISO-8859-1.
              xmldecl.Encoding = "ISO-8859-1";        
              doc.AppendChild(xmldecl);

              // reporte is the single document element. A second top-level element appended to doc
              // would be rejected, so everything else hangs below this node.
              XmlNode reportNode = doc.CreateElement("reporte"); doc.AppendChild(reportNode);

              XmlNode formularioNode = doc.CreateElement("formulario");
              // The attr variable is reused for every attribute. Each CreateAttribute call makes a
              // new node before it is appended, so no attribute is overwritten. Ids throughout
              // carry the literal suffix "_[i]", and nothing in this method replaces it.
              XmlAttribute attr = doc.CreateAttribute("id"); attr.Value = "4115_[i]"; formularioNode.Attributes.Append(attr);
              attr = doc.CreateAttribute("codigo"); attr.Value = "4115"; formularioNode.Attributes.Append(attr);
              attr = doc.CreateAttribute("sigla"); attr.Value = "GTM"; formularioNode.Attributes.Append(attr);
              attr = doc.CreateAttribute("nombre"); attr.Value = ""; formularioNode.Attributes.Append(attr);
              attr = doc.CreateAttribute("version"); attr.Value = "1.0"; formularioNode.Attributes.Append(attr);
              // numeroOrden is written as an empty attribute. The actual order number shows up as
              // the value of the txtNroOrden casilla in the first row, not here.
              attr = doc.CreateAttribute("numeroOrden"); string sNroOrden = "";            
              attr.Value = sNroOrden;
              formularioNode.Attributes.Append(attr);
              attr = doc.CreateAttribute("nroOrdenVisible"); attr.Value = "si"; formularioNode.Attributes.Append(attr);
              attr = doc.CreateAttribute("tipoImpresion"); attr.Value = "Original"; formularioNode.Attributes.Append(attr);
              attr = doc.CreateAttribute("correlativo"); attr.Value = "1"; formularioNode.Attributes.Append(attr);
              attr = doc.CreateAttribute("encabezado"); attr.Value = "no"; formularioNode.Attributes.Append(attr);
              attr = doc.CreateAttribute("estadoFuncional"); attr.Value = "normal"; formularioNode.Attributes.Append(attr);
              attr = doc.CreateAttribute("ancho"); attr.Value = "98%"; formularioNode.Attributes.Append(attr);
              // All formulario attributes are fixed literals. Only the casilla values further down
              // depend on form4115.
              attr = doc.CreateAttribute("tipoDiseno"); attr.Value = "V"; formularioNode.Attributes.Append(attr);

              // The formulario is attached after all its attributes are set, so it enters the tree
              // complete.
              reportNode.AppendChild(formularioNode);

              //Agregar Xml pagina
              XmlNode paginaNode = doc.CreateElement("pagina");
              // The page id follows the same "_[i]" suffix pattern as the form id, and its
              // correlativo "01" is a fixed string.
              attr = doc.CreateAttribute("id"); attr.Value = "pagina001_[i]"; paginaNode.Attributes.Append(attr);
              attr = doc.CreateAttribute("correlativo"); attr.Value = "01"; paginaNode.Attributes.Append(attr);
              attr = doc.CreateAttribute("tituloPagina"); attr.Value = "";
              paginaNode.Attributes.Append(attr);
              // Setting InnerText replaces any children, so this must stay before the rubros are
              // appended to paginaNode. Moved after them, it would delete the whole body of the
              // form.
              paginaNode.InnerText = "";
              // Every later AgregarRubro call receives paginaNode as parent, so each rubro from 1
              // to 14 becomes a direct child of this one page.
              formularioNode.AppendChild(paginaNode);
              //RUBRO 1 - ESPACIO DE LOGO, SERIE 4115 , NIT Y NRO - FORM
              XmlNode rubro1node = AgregarRubro(doc, paginaNode, "1", "01", "normal", "100%", "no");
              // filaA and columnaA are reused for every row and casilla. Each helper call returns
              // the node that the next call uses as parent, so the order of calls is the order of
              // the printed content.
              XmlNode filaA = AgregarFila(doc, rubro1node, "1", "normal", "2", "", "", "");
              // The first casilla is an "img" type whose value is the logo file name. The other
              // casillas in this row are "txt" and carry text values.
              XmlNode columnaA = AgregarCasilla(doc, filaA, "imgLogo_[i]", "6", "LOGO_4115.jpg", "img", "titulo", "01", "1", "10%", "", "no", "1", "left");
              // The form code "4115" is a fixed value. The title "FORM." is then attached to this
              // casilla through the returned columnaA.
              columnaA = AgregarCasilla(doc, filaA, "txtForm_[i]", "", "4115", "txt", "titulo", "01", "1", "10%", "", "no", "1", "left");
              // AgregarTitulo's return value is ignored everywhere in this method. The title only
              // needs to exist under the casilla passed to it.
              AgregarTitulo(doc, columnaA, "FORM.", "center", "normal", "1", "", "no", "12px", "arial", "1px", "1", "");
              // The value printed is Convert.ToString of NumeroOrden. The null comparison is made
              // on the ToString result, so Cabecera and NumeroOrden must already be non-null when
              // this line runs.
              string sNroOrdenText = form4115.Cabecera.NumeroOrden.ToString() != null ? Convert.ToString(form4115.Cabecera.NumeroOrden) : string.Empty;
              // This casilla holds the order number that the numeroOrden attribute on formulario
              // leaves empty.
              columnaA = AgregarCasilla(doc, filaA, "txtNroOrden_[i]", "", sNroOrdenText, "txt", "titulo", "01", "1", "20%", "", "no", "1", "left");
              AgregarTitulo(doc, columnaA, "N° DE ORDEN", "center", "normal", "1", "", "no", "12px", "arial", "1px", "1", "");
              // The NIT is converted the same way as the order number, so Cabecera.Nit has to be
              // non-null here.
              string sNit = form4115.Cabecera.Nit.ToString() != null ? Convert.ToString(form4115.Cabecera.Nit) : string.Empty;
              // Of the casillas in this header row, the NIT casilla receives the largest
              // percentage argument, "30%".
              columnaA = AgregarCasilla(doc, filaA, "txtNIT_[i]", "", sNit, "txt", "titulo", "01", "1", "30%", "", "no", "1", "left");
              AgregarTitulo(doc, columnaA, "NIT", "center", "normal", "1", "", "no", "12px", "arial", "1px", "1", "");                      
              //Buscar parte de FECHA
              int dia;
              // dia, mes and gestion are assigned on both branches below. That satisfies definite
              // assignment before they are printed.
              int mes;
              int gestion;            
              // A form never sent has the default FechaEnvio, and then the day, month and year
              // print as zeros.
              if (form4115.Cabecera.FechaEnvio != DateTime.MinValue)
              {
                  // FechaEnvio is copied once so that Day, Month and Year are read from the same
                  // value.
                  DateTime dtFechaEnvio = form4115.Cabecera.FechaEnvio;
                  // Day and Month are plain ints, so they print without zero padding. A FechaEnvio
                  // of 5 March gives "5" and "3", not "05" and "03".
                  dia = dtFechaEnvio.Day;
                  mes = dtFechaEnvio.Month;
                  gestion = dtFechaEnvio.Year;
              }
              else
              {
                  // These zeros are what the printout shows for a form never sent, as "0", "0",
                  // "0".
                  dia = 0;
                  mes = 0;
                  gestion = 0;
              }
              // Convert.ToString of an int uses the current culture, but for these small
              // non-negative values the result is just the digits.
              columnaA = AgregarCasilla(doc, filaA, "txtDia_[i]", "", Convert.ToString(dia), "txt", "titulo", "02", "1", "10%", "", "no", "1", "center");
              AgregarTitulo(doc, columnaA, "DIA", "center", "normal", "1", "", "no", "12px", "arial", "1px", "1", "");

              // The month casilla sits in the same first row as the day and year. Its ordinal
              // argument is "03".
              columnaA = AgregarCasilla(doc, filaA, "txtMes_[i]", "", Convert.ToString(mes), "txt", "titulo", "03", "1", "10%", "", "no", "1", "center");
              AgregarTitulo(doc, columnaA, "MES", "center", "normal", "1", "", "no", "12px", "arial", "1px", "1", "");

              // gestion holds the four-digit year from FechaEnvio, or 0 when there is none.
              columnaA = AgregarCasilla(doc, filaA, "txtGestion_[i]", "", Convert.ToString(gestion), "txt", "titulo", "04", "1", "10%", "", "no", "1", "center");
              AgregarTitulo(doc, columnaA, "ANO", "center", "normal", "1", "", "no", "12px", "arial", "1px", "1", "");
              // FORMULARIO GRATUITO is a label casilla with an empty value. Only its title carries
              // text.
              columnaA = AgregarCasilla(doc, filaA, "labFormGratuito_[i]", "", "", "txt", "titulo", "05", "1", "10%", "", "no", "1", "center");
              AgregarTitulo(doc, columnaA, "FORMULARIO GRATUITO", "center", "normal", "1", "", "no", "12px", "arial", "1px", "1", "");

              // The folio casilla is also left empty, which gives a blank box on the print.
              columnaA = AgregarCasilla(doc, filaA, "txtFolio_[i]", "", "", "txt", "titulo", "06", "1", "10%", "", "no", "1", "left");
              AgregarTitulo(doc, columnaA, "FOLIO", "center", "normal", "1", "", "no", "12px", "arial", "1px", "1", "");
              //SEGUNDA FILA DEL BLOQUE 1
              filaA = AgregarFila(doc, rubro1node, "1_[i]", "normal", "2", "", "", "");
              // This null-to-empty pattern repeats for each string field below. A null value
              // prints as an empty casilla instead of throwing when the helper uses it.
              string sNombreRazonSocial = form4115.Cabecera.NombreRazonSocial != null ?
                                            form4115.Cabecera.NombreRazonSocial : string.Empty;
              // The name casilla's "8" argument differs from the "1" used by the header casillas
              // above it, and its percentage argument is "90%".
              columnaA = AgregarCasilla(doc, filaA, "txtNombreRazonSocial_[i]", "", sNombreRazonSocial, "txt", "titulo", "01", "8", "90%", "", "no", "1", "left");
              // The title's text is left-aligned, unlike the centered titles of the header row
              // above.
              AgregarTitulo(doc, columnaA, "NOMBRES Y APELLIDOS O RAZON SOCIAL:", "left", "normal", "1", "", "no", "12px", "arial", "1px", "1", "");
              //RUBRO 3 bloques 3 y 4 DEL FORM4115 DATOS DE DESPACHO
              rubro1node = AgregarRubro(doc, paginaNode, "3_[i]", "03", "normal", "100%", "no");
              // rubro1node was reassigned to rubro 3 just before this line, so this row and the
              // next two belong to rubro 3, not rubro 1.
              filaA = AgregarFila(doc, rubro1node, "1", "normal", "2", "", "", "");
              // The despatch address is built from PuntoSalida. The recipient address further down
              // uses PuntoLlegada with the same three fields.
              string sCalleAvenida = form4115.PuntoDespacho.PuntoSalida.CalleAvenida != null ?
                                              form4115.PuntoDespacho.PuntoSalida.CalleAvenida : string.Empty;
              string sNumeroDomicilio = form4115.PuntoDespacho.PuntoSalida.NumeroDomicilio != null ?
                              form4115.PuntoDespacho.PuntoSalida.NumeroDomicilio : string.Empty;
              string sZona = form4115.PuntoDespacho.PuntoSalida.Zona != null ?
                                    form4115.PuntoDespacho.PuntoSalida.Zona : string.Empty;
              // The three parts are joined with single spaces whether or not each is empty.
              // CalleAvenida "Calle A", NumeroDomicilio "12" and a null Zona give "Calle A 12 "
              // with a trailing space. All three null give two spaces.
              columnaA = AgregarCasilla(doc, filaA, "txtDomicilioDespacho_[i]", "",
                                               sCalleAvenida + " " + sNumeroDomicilio + " " + sZona, 
                                               "txt", "titulo", "01", "2", "100%", "", "no", "1", "left");
              // This title goes onto the despatch-address casilla.
              AgregarTitulo(doc, columnaA, "DOMICILIO DEL PUNTO DE DESPACHO", "left", "normal", "1", "", "no", "12px", "arial", "1px", "1", "");
              //SEGUNDA FILA DEL RUBRO 3
              filaA = AgregarFila(doc, rubro1node, "2", "normal", "2", "", "", "");
              // Distrito and Localidad come from the departure point. They are read separately
              // from the street parts joined above.
              string sDistrito = form4115.PuntoDespacho.PuntoSalida.Distrito != null ? 
                                        form4115.PuntoDespacho.PuntoSalida.Distrito : string.Empty;
              // This row's percentage arguments are "40%" and "60%", a total of 100%.
              columnaA = AgregarCasilla(doc, filaA, "txtDistrito_[i]", "", sDistrito, "txt", "titulo", "01", "1", "40%", "", "no", "1", "left");
              AgregarTitulo(doc, columnaA, "DISTRITO  ", "left", "normal", "1", "", "no", "12px", "arial", "1px", "1", "");
              string sLocalidad = form4115.PuntoDespacho.PuntoSalida.Localidad != null ? 
                                      form4115.PuntoDespacho.PuntoSalida.Localidad : string.Empty;
              // The Localidad casilla is the second cell of the row, ordinal "02".
              columnaA = AgregarCasilla(doc, filaA, "txtLocalidad_[i]", "", sLocalidad, "txt", "titulo", "02", "1", "60%", "", "no", "1", "left");
              AgregarTitulo(doc, columnaA, "LOCALIDAD", "left", "normal", "1", "", "no", "12px", "arial", "1px", "1", "");
              //TERCERA FILA DEL RUBRO 3
              filaA = AgregarFila(doc, rubro1node, "3", "normal", "2", "", "", "");
              // PorDia is printed through ToString, so PuntoDespacho must be non-null, and PorDia
              // too if it is a reference type.
              string sPorDia = form4115.PuntoDespacho.PorDia.ToString() != null ? 
                                form4115.PuntoDespacho.PorDia.ToString() : string.Empty;
              // sPorDia is the only value in this casilla, which is titled as transit validity in
              // days.
              columnaA = AgregarCasilla(doc, filaA, "txtDias_[i]", "", sPorDia, "txt", "titulo", "01", "1", "50%", "", "no", "1", "left");
              AgregarTitulo(doc, columnaA, "TRANSITO VALIDO POR (DIAS)", "left", "normal", "1", "", "no", "12px", "arial", "1px", "1", "");
              // NroFactura is printed through ToString, the same way PorDia is.
              string sFactura = form4115.PuntoDespacho.NroFactura.ToString() != null ?
                                        form4115.PuntoDespacho.NroFactura.ToString() : string.Empty;
              // DuiDue is a string read with the usual null-to-empty fallback.
              string sDUI = form4115.PuntoDespacho.DuiDue != null ?
                               form4115.PuntoDespacho.DuiDue : string.Empty;
              // The invoice number and DuiDue are joined with no separator. NroFactura 123 and
              // DuiDue "D1" print as "123D1", and a null DuiDue leaves just "123".
              columnaA = AgregarCasilla(doc, filaA, "txtFacturaPoliza_[i]", "", sFactura + sDUI, "txt", "titulo", "02", "1", "50%", "", "no", "1", "left");
              // This single title covers both joined values in the one casilla.
              AgregarTitulo(doc, columnaA, "FACTURA, POLIZA EXPORT./IMPORT. Nro.", "left", "normal", "1", "", "no", "12px", "arial", "1px", "1", "");
              
              //RUBRO 4 BLOQUE 5 y BLOQUE 6 DATOS DEL DESTINATARIO
              rubro1node = AgregarRubro(doc, paginaNode, "4_[i]", "04", "normal", "100%", "no");
              //TITULO DE RUBRO 4 
              AgregarTitulo(doc, rubro1node, "DATOS EL DESTINATARIO", "left", "bold", "1", "", "no", "14px", "arial", "1px", "1", "rubro");
              //Crear subrubro1 RUBRO 5 checkboxs en el rubro 4
              rubro1node = AgregarRubro(doc, paginaNode, "5_[i]", "05", "normal", "40%", "no");
              // Rubro 5 was created with paginaNode as parent. It is a sibling of rubro 4 on the
              // page, not nested inside it, and rubro 4 holds only its title.
              filaA = AgregarFila(doc, rubro1node, "1", "normal", "3", "", "", "");
              // The two flags start as "false" and exactly one is switched to "true", so the UNICO
              // and VARIOS checkboxes are always opposite.
              string sTipo = "false";
              string sTipo2 = "false";
              Boolean bValor;
              // UnicoDestinatario true gives UNICO "true" and VARIOS "false". False gives the
              // reverse.
              bValor = form4115.PuntoDespacho.UnicoDestinatario;
              if (bValor)
              {
                  sTipo = "true";
              }
              else
              {
                  sTipo2 = "true";
              }
              // AgregarCasillaColumnas2 takes extra trailing arguments that plain AgregarCasilla
              // does not. The checkbox state travels as the string "true" or "false" in the value
              // position.
              columnaA = AgregarCasillaColumnas2(doc, filaA, "chkUnicoDestinatario01_[i]", "UNICO", sTipo, "chk", "columnas", "01", "1", "20%", "", "no", "1", "left", "", "1%", "10%", "10%");
              // The VARIOS checkbox takes the complementary flag sTipo2 at ordinal "02".
              columnaA = AgregarCasillaColumnas2(doc, filaA, "chkVariosDestinatarios01_[i]", "VARIOS", sTipo2, "chk", "columnas", "02", "1", "20%", "", "no", "1", "left", "", "1%", "10%", "10%");

              //Crear subrubro2 RUBRO 6 NOMBRE Y TITULO DEL DESTINATATIO DEL FORM4115
              rubro1node = AgregarRubro(doc, paginaNode, "6_[i]", "06", "normal", "100%", "no");
              // rubro1node now points to rubro 6, which receives the recipient's name, NIT and
              // address rows.
              filaA = AgregarFila(doc, rubro1node, "1", "normal", "3", "", "", "");
              // The recipient name comes from the buyer fields of PuntoDespacho, not from
              // Cabecera.
              string sNombreCompradorDestinatario = form4115.PuntoDespacho.NombreRazonSocialComprador != null ? 
                                                                form4115.PuntoDespacho.NombreRazonSocialComprador : string.Empty;
              columnaA = AgregarCasilla(doc, filaA, "txtNombreDestinatario1_[i]", "", sNombreCompradorDestinatario, "txt", "titulo", "01", "3", "100%", "", "no", "1", "left");
              // This title belongs to the recipient's name casilla, which spans the 3 columns of
              // the row.
              AgregarTitulo(doc, columnaA, "NOMBRES Y APELLIDOS O RAZON SOCIAL", "left", "normal", "1", "A", "no", "12px", "arial", "1px", "3", "");
              
              //Crear subrubro3 de datos de destinatario NIT , DOMICILIO 
              filaA = AgregarFila(doc, rubro1node, "2", "normal", "2", "", "", "");
              // NITCIComprador is a string and keeps the null-to-empty fallback. It is not
              // converted the way the header NIT is.
              string sNITCompradorDestinatario = form4115.PuntoDespacho.NITCIComprador != null ? 
                                                   form4115.PuntoDespacho.NITCIComprador : string.Empty;
              // This row's percentage arguments are "40%" and "60%", which add up to 100%.
              columnaA = AgregarCasilla(doc, filaA, "txtNitDestinatario_[i]", "", sNITCompradorDestinatario, "txt", "titulo", "01", "1", "40%", "", "no", "1", "left");
              AgregarTitulo(doc, columnaA, "NIT", "center", "normal", "1", "", "no", "12px", "arial", "1px", "1", "");

              // These three parts mirror the despatch address but are read from PuntoLlegada.
              string sCalleAvenidaDest = form4115.PuntoDespacho.PuntoLlegada.CalleAvenida != null ?
                                            form4115.PuntoDespacho.PuntoLlegada.CalleAvenida : string.Empty;
              string sNroDomicilioDest = form4115.PuntoDespacho.PuntoLlegada.NumeroDomicilio != null ?
                              form4115.PuntoDespacho.PuntoLlegada.NumeroDomicilio : string.Empty;
              string sZonaDest = form4115.PuntoDespacho.PuntoLlegada.Zona != null ?
                                    form4115.PuntoDespacho.PuntoLlegada.Zona : string.Empty;
              // The parts are joined the same way as the despatch address, so empty parts still
              // leave their separating spaces.
              columnaA = AgregarCasilla(doc, filaA, "txtDomicilioDest1_[i]", "", sCalleAvenidaDest + " " + sNroDomicilioDest + " " + sZonaDest, "txt", "titulo", "02", "2", "60%", "", "no", "1", "left");
              // The domicile title passes "2", matching the "2" given to its casilla.
              AgregarTitulo(doc, columnaA, "DOMICILIO", "center", "normal", "1", "", "no", "12px", "arial", "1px", "2", "");

              //Crear subrubro3 de datos de destinatario departamento,distrito , localidad
              filaA = AgregarFila(doc, rubro1node, "3", "normal", "3", "", "", "");
              // Departamento exists only on the arrival side. The despatch block shows no
              // department.
              string sDepartamento = form4115.PuntoDespacho.PuntoLlegada.Departamento != null ?
                                              form4115.PuntoDespacho.PuntoLlegada.Departamento : string.Empty;
              // This row's percentage arguments are "50%", "25%" and "25%", which add up to 100%.
              columnaA = AgregarCasilla(doc, filaA, "txtDepartamentoDest1_[i]", "", sDepartamento, "txt", "titulo", "01", "1", "50%", "", "no", "1", "left");
              AgregarTitulo(doc, columnaA, "DEPARTAMENTO", "center", "normal", "1", "", "no", "12px", "arial", "1px", "1", "");
              // The destination district is read from PuntoLlegada with the null-to-empty
              // fallback.
              string sDistritoDest = form4115.PuntoDespacho.PuntoLlegada.Distrito != null ?
                                              form4115.PuntoDespacho.PuntoLlegada.Distrito : string.Empty;
              // The district casilla uses ordinal "02".
              columnaA = AgregarCasilla(doc, filaA, "txtDistritoDest1_[i]", "", sDistritoDest, "txt", "titulo", "02", "1", "25%", "", "no", "1", "left");
              AgregarTitulo(doc, columnaA, "DISTRITO", "center", "normal", "1", "", "no", "12px", "arial", "1px", "1", "");

              // The destination locality is read from PuntoLlegada the same way as the district.
              string sLocalidadDest = form4115.PuntoDespacho.PuntoLlegada.Localidad != null ?
                                               form4115.PuntoDespacho.PuntoLlegada.Localidad : string.Empty;
              // The locality casilla also passes ordinal "02", the same as the district casilla
              // before it in this row.
              columnaA = AgregarCasilla(doc, filaA, "txtLocalidadDest1_[i]", "", sLocalidadDest, "txt", "titulo", "02", "1", "25%", "", "no", "1", "left");
              // The locality title is centered like the other titles in this row.
              AgregarTitulo(doc, columnaA, "LOCALIDAD", "center", "normal", "1", "", "no", "12px", "arial", "1px", "1", "");

              //RUBRO 7 ,8 y 9 BLOQUES (EN EL FORM4115) DE DATOS DE TRANPORTISTA QUE SE TRANSPORTA y PORVIA
              rubro1node = AgregarRubro(doc, paginaNode, "7_[i]", "07", "normal", "100%", "no");
              // This rubro title passes "5" where the other rubro titles pass "1" or "9".
              AgregarTitulo(doc, rubro1node, "DATOS DEL TRANSPORTISTA", "left", "bold", "1", "A", "no", "14px", "arial", "1px", "5", "rubro");
              // Only ColeccionTransporte[0] is read in rubros 7 to 9. Any further transport
              // entries do not appear in this document.
              filaA = AgregarFila(doc, rubro1node, "1", "normal", "4", "", "", "");
              // Convert.ToString returns a string value unchanged, so a null Conductor gives an
              // empty casilla through this check.
              string vNombre = Convert.ToString( form4115.ColeccionTransporte[0].Conductor) != null ? 
                                                 form4115.ColeccionTransporte[0].Conductor : string.Empty;
              // The conductor's name casilla passes "4", matching the "4" on its title, and its
              // percentage argument is "70%".
              columnaA = AgregarCasilla(doc, filaA, "txtNombreTransportista_[i]", "", vNombre, "txt", "titulo", "01", "4", "70%", "", "no", "1", "left");
              AgregarTitulo(doc, columnaA, "NOMBRES Y APELLIDOS O RAZON SOCIAL", "left", "normal", "1", "A", "no", "12px", "arial", "1px", "4", "");
              // The CI of the first transport entry goes into a casilla whose percentage argument
              // is "30%".
              string vci = Convert.ToString(form4115.ColeccionTransporte[0].CI) != null ?
                                                   form4115.ColeccionTransporte[0].CI : string.Empty;
              // With the 70% name casilla, this row's percentage arguments add up to 100%.
              columnaA = AgregarCasilla(doc, filaA, "txtCITransp_[i]", "", vci, "txt", "titulo", "02", "1", "30%", "", "no", "1", "left");
              AgregarTitulo(doc, columnaA, "CI", "left", "normal", "1", "A", "no", "12px", "arial", "1px", "1", "");
              // The second transport row holds four casillas whose percentage arguments are each
              // "25%".
              filaA = AgregarFila(doc, rubro1node, "2", "normal", "2", "", "", "");
              // NitEmpresaTransportadora is converted on both sides of the check, so a non-string
              // value is printed through Convert.ToString.
              string vNITtransportista = Convert.ToString(form4115.ColeccionTransporte[0].NitEmpresaTransportadora) !=null ? 
                                                 Convert.ToString(form4115.ColeccionTransporte[0].NitEmpresaTransportadora) : string.Empty;
              // The transport NIT takes the first position in the second row.
              columnaA = AgregarCasilla(doc, filaA, "txtNITTransp_[i]", "", vNITtransportista, "txt", "titulo", "01", "1", "25%", "", "no", "1", "left");
              AgregarTitulo(doc, columnaA, "NIT", "center", "normal", "1", "", "no", "12px", "arial", "1px", "1", "");
              // Vehicle type, make and plate come from the same first transport entry as the
              // driver.
              string vtipovehiculo = form4115.ColeccionTransporte[0].TipoVehiculo != null ?
                                                   form4115.ColeccionTransporte[0].TipoVehiculo : string.Empty;
              // The vehicle-type casilla passes "2", matching the "2" given to its title.
              columnaA = AgregarCasilla(doc, filaA, "txtTipoVehiculo_[i]", "", vtipovehiculo, "txt", "titulo", "02", "2", "25%", "", "no", "1", "left");
              AgregarTitulo(doc, columnaA, "TIPO DE VEHICULO", "center", "normal", "1", "", "no", "12px", "arial", "1px", "2", "");
              // A null Marca becomes an empty string before it is placed in the casilla.
              string vmarca = form4115.ColeccionTransporte[0].Marca != null ? 
                                            form4115.ColeccionTransporte[0].Marca: string.Empty;
              // The make casilla uses ordinal "03".
              columnaA = AgregarCasilla(doc, filaA, "txtMarca_[i]", "", vmarca, "txt", "titulo", "03", "1", "25%", "", "no", "1", "left");
              AgregarTitulo(doc, columnaA, "MARCA", "center", "normal", "1", "", "no", "12px", "arial", "1px", "1", "");
              // A null Placa becomes an empty string before it is placed in the casilla.
              string vplaca = form4115.ColeccionTransporte[0].Placa != null ? 
                                       form4115.ColeccionTransporte[0].Placa : string.Empty;
              // The plate casilla is the fourth and last in this row.
              columnaA = AgregarCasilla(doc, filaA, "txtPlaca_[i]", "", vplaca, "txt", "titulo", "04", "1", "25%", "", "no", "1", "left");
              AgregarTitulo(doc, columnaA, "PLACA", "center", "normal", "1", "", "no", "12px", "arial", "1px", "1", "");
              //Agrega Rubro 
              rubro1node = AgregarRubro(doc, paginaNode, "8_[i]", "08", "normal", "100%", "no");
              // Rubro 8 holds one title and one row with a single casilla.
              AgregarTitulo(doc, rubro1node, "SE TRANSPORTA", "left", "bold", "1", "", "no", "14px", "arial", "1px", "1", "rubro");
              // The row's "3" argument is the same one passed to the rubro 6 rows.
              filaA = AgregarFila(doc, rubro1node, "1", "normal", "3", "", "", "");
              // SeTransporta goes through the same Convert.ToString null check as Conductor.
              string SETRANSPORTA = Convert.ToString(form4115.ColeccionTransporte[0].SeTransporta) != null ?
                                            form4115.ColeccionTransporte[0].SeTransporta: string.Empty;
              // The casilla has no AgregarTitulo call, so the rubro title is its only label.
              columnaA = AgregarCasilla(doc, filaA, "txtSeTransporta_[i]", "", SETRANSPORTA, "txt", "titulo", "01", "1", "100%", "", "no", "1", "left");
              //RUBRO9  PORVIA
              rubro1node = AgregarRubro(doc, paginaNode, "9_[i]", "09", "normal", "100%", "no");
              // Rubro 9 repeats the layout of rubro 8, with the PorVia value.
              AgregarTitulo(doc, rubro1node, "POR VIA", "left", "bold", "1", "", "no", "14px", "arial", "1px", "1", "rubro");
              // The one row in rubro 9 holds the PorVia casilla.
              filaA = AgregarFila(doc, rubro1node, "1", "normal", "3", "", "", "");
              // PorVia is read from the first transport entry with the same fallback.
              string PORVIA = Convert.ToString(form4115.ColeccionTransporte[0].PorVia) != null ?
                                            form4115.ColeccionTransporte[0].PorVia : string.Empty;
              // No title is added to this casilla either. The rubro title labels it.
              columnaA = AgregarCasilla(doc, filaA, "txtPorVia_[i]", "", PORVIA, "txt", "titulo", "01", "1", "100%", "", "no", "1", "left");
              
              //RUBROS 10 BLOQUE 13 DETALLE DE PRODUCTO DESPACHADO
              //CREANDO EL RUBRO 10
              rubro1node = AgregarRubro(doc, paginaNode, "10_[i]", "10", "normal", "100%", "no");
              //CREANDO EL TITULO DEL RUBRO 10
              AgregarTitulo(doc, rubro1node, "DETALLE DE PRODUCTO DESPACHADO", "left", "normal", "1", "", "no", "14px", "arial", "1px", "9", "rubro");       
         
              //SE CREA FILA1 COLUMNAS E TITULO
              filaA = AgregarFila(doc, rubro1node, "1", "normal", "3", "", "", "");
              // The header casillas have empty ids, the fixed value "Valor" and type "lbl". Only
              // their titles differ, so these nine cells act as column headings.
              columnaA = AgregarCasilla(doc, filaA, "", "", "Valor", "lbl", "tituloColumnas", "01", "1", "5%", "", "no", "1", "left");
              // Header titles use "8pt", which differs from the "12px" titles used in the upper
              // sections.
              AgregarTitulo(doc, columnaA, "Nro", "center", "normal", "1", "", "no", "8pt", "arial", "1px", "1", "");
              columnaA = AgregarCasilla(doc, filaA, "", "", "Valor", "lbl", "tituloColumnas", "02", "1", "20%", "", "no", "1", "left");
              // The type-of-product column gets the "20%" argument.
              AgregarTitulo(doc, columnaA, "TIPO DE PRODUCTO", "center", "normal", "1", "", "no", "8pt", "arial", "1px", "1", "");
              columnaA = AgregarCasilla(doc, filaA, "", "", "Valor", "lbl", "tituloColumnas", "03", "1", "10%", "", "no", "1", "left");
              // Columns 03 to 08 each pass "10%".
              AgregarTitulo(doc, columnaA, "PAQUETES DE 10 CAJETILLAS", "center", "normal", "1", "", "no", "8pt", "arial", "1px", "1", "");
              columnaA = AgregarCasilla(doc, filaA, "", "", "Valor", "lbl", "tituloColumnas", "04", "1", "10%", "", "no", "1", "left");
              // The litres heading is column 04.
              AgregarTitulo(doc, columnaA, "LITROS", "center", "normal", "1", "", "no", "8pt", "arial", "1px", "1", "");
              columnaA = AgregarCasilla(doc, filaA, "", "", "Valor", "lbl", "tituloColumnas", "05", "1", "10%", "", "no", "1", "left");
              // This long heading alone uses "6pt" instead of "8pt".
              AgregarTitulo(doc, columnaA, "CANTIDAD DE UNIDADES POR CONTENEDOR DE SALIDA DEL PRODUCTO", "center", "normal", "1", "", "no", "6pt", "arial", "1px", "1", "");
              columnaA = AgregarCasilla(doc, filaA, "", "", "Valor", "lbl", "tituloColumnas", "06", "1", "10%", "", "no", "1", "left");
              // The number of output containers is column 06.
              AgregarTitulo(doc, columnaA, "CANTIDAD DE CONTENEDORES DE SALIDA", "center", "normal", "1", "", "no", "8pt", "arial", "1px", "1", "");
              columnaA = AgregarCasilla(doc, filaA, "", "", "Valor", "lbl", "tituloColumnas", "07", "1", "10%", "", "no", "1", "left");
              // Total units is column 07.
              AgregarTitulo(doc, columnaA, "TOTAL UNIDADES PRODUCTO", "center", "normal", "1", "", "no", "8pt", "arial", "1px", "1", "");
              columnaA = AgregarCasilla(doc, filaA, "", "", "Valor", "lbl", "tituloColumnas", "08", "1", "10%", "", "no", "1", "left");
              // Total packs of 10 cigarette packs is column 08.
              AgregarTitulo(doc, columnaA, "TOTAL PAQUETES DE 10 CAJETILLAS", "center", "normal", "1", "", "no", "8pt", "arial", "1px", "1", "");
              // The percentage arguments of the nine headings are 5, 20, six times 10 and 15,
              // which add up to 100%.
              columnaA = AgregarCasilla(doc, filaA, "", "", "Valor", "lbl", "tituloColumnas", "09", "1", "15%", "", "no", "1", "left");
              // The rubro title's "9" argument equals the nine header columns.
              AgregarTitulo(doc, columnaA, "TOTAL LITROS", "center", "normal", "1", "", "no", "8pt", "arial", "1px", "1", "");
              // The detail helper receives rubro1node while it still points to rubro 10, after the
              // header row was added. Reassigning rubro1node before this call would move the
              // despatched-product detail into the next rubro.
              GeneraDetalleDespachado(doc, rubro1node, form4115.ColeccionProductoDespachado);
              //RUBROS 11 BLOQUE 14 DETALLE DE PRODUCTO DE RETORNO (CASO DISTRIBUCION DIRECTA Y/0 PREVENTA) del form 4115
              //CREANDO EL RUBRO 11
              rubro1node = AgregarRubro(doc, paginaNode, "11_[i]", "11", "normal", "100%", "no");
              //CREANDO EL TITULO DEL RUBRO 11
              AgregarTitulo(doc, rubro1node, "DETALLE DE RETORNO DE PRODUCTO (CASO DISTRIBUCION DIRECTA Y/O PREVENTA)", "left", "normal", "1", "", "no", "14px", "arial", "1px", "9", "rubro");
              //SE CREA FILA1 COLUMNAS E TITULO
              filaA = AgregarFila(doc, rubro1node, "1", "normal", "3", "", "", "");
              // Rubro 11 repeats the nine-column header of rubro 10 exactly. A heading changed in
              // one table has to be changed in the other three as well.
              columnaA = AgregarCasilla(doc, filaA, "", "", "Valor", "lbl", "tituloColumnas", "01", "1", "5%", "", "no", "1", "left");
              // The Nro heading opens the return table, as it does the despatch table.
              AgregarTitulo(doc, columnaA, "Nro", "center", "normal", "1", "", "no", "8pt", "arial", "1px", "1", "");
              columnaA = AgregarCasilla(doc, filaA, "", "", "Valor", "lbl", "tituloColumnas", "02", "1", "20%", "", "no", "1", "left");
              // The return table's type-of-product heading repeats the despatch table's.
              AgregarTitulo(doc, columnaA, "TIPO DE PRODUCTO", "center", "normal", "1", "", "no", "8pt", "arial", "1px", "1", "");
              columnaA = AgregarCasilla(doc, filaA, "", "", "Valor", "lbl", "tituloColumnas", "03", "1", "10%", "", "no", "1", "left");
              // This heading matches column 03 of the despatch table.
              AgregarTitulo(doc, columnaA, "PAQUETES DE 10 CAJETILLAS", "center", "normal", "1", "", "no", "8pt", "arial", "1px", "1", "");
              columnaA = AgregarCasilla(doc, filaA, "", "", "Valor", "lbl", "tituloColumnas", "04", "1", "10%", "", "no", "1", "left");
              // This heading matches column 04 of the despatch table.
              AgregarTitulo(doc, columnaA, "LITROS", "center", "normal", "1", "", "no", "8pt", "arial", "1px", "1", "");
              columnaA = AgregarCasilla(doc, filaA, "", "", "Valor", "lbl", "tituloColumnas", "05", "1", "10%", "", "no", "1", "left");
              // The "6pt" size is repeated here for the long container heading.
              AgregarTitulo(doc, columnaA, "CANTIDAD DE UNIDADES POR CONTENEDOR DE SALIDA DEL PRODUCTO", "center", "normal", "1", "", "no", "6pt", "arial", "1px", "1", "");
              columnaA = AgregarCasilla(doc, filaA, "", "", "Valor", "lbl", "tituloColumnas", "06", "1", "10%", "", "no", "1", "left");
              // This heading matches column 06 of the despatch table.
              AgregarTitulo(doc, columnaA, "CANTIDAD DE CONTENEDORES DE SALIDA", "center", "normal", "1", "", "no", "8pt", "arial", "1px", "1", "");
              columnaA = AgregarCasilla(doc, filaA, "", "", "Valor", "lbl", "tituloColumnas", "07", "1", "10%", "", "no", "1", "left");
              // This heading matches column 07 of the despatch table.
              AgregarTitulo(doc, columnaA, "TOTAL UNIDADES PRODUCTO", "center", "normal", "1", "", "no", "8pt", "arial", "1px", "1", "");
              columnaA = AgregarCasilla(doc, filaA, "", "", "Valor", "lbl", "tituloColumnas", "08", "1", "10%", "", "no", "1", "left");
              // This heading matches column 08 of the despatch table.
              AgregarTitulo(doc, columnaA, "TOTAL PAQUETES DE 10 CAJETILLAS", "center", "normal", "1", "", "no", "8pt", "arial", "1px", "1", "");
              columnaA = AgregarCasilla(doc, filaA, "", "", "Valor", "lbl", "tituloColumnas", "09", "1", "15%", "", "no", "1", "left");
              // This is the last heading before GeneraDetalleRetorno receives rubro 11 together
              // with ColeccionRetornoProducto.
              AgregarTitulo(doc, columnaA, "TOTAL LITROS", "center", "normal", "1", "", "no", "8pt", "arial", "1px", "1", "");
              //AGREGAR VARIOS XmlNOde de RUBROS y FILAS CON COLUMNAS DE CASILLAS tipo producto,paquetes de 10 cajetillas, litros 
              //cantidad de unidades por contenedor , cantidad de contenedores, total unidades de producto                                    
              GeneraDetalleRetorno(doc, rubro1node, form4115.ColeccionRetornoProducto);
              //RUBROS 12 BLOQUE 15 DETALLE DE PRODUCTO RECOGIDO EN TRAYECTO del form 4115
              //CREANDO EL RUBRO 12
              rubro1node = AgregarRubro(doc, paginaNode, "12_[i]", "12", "normal", "100%", "no");
              //CREANDO EL TITULO DEL RUBRO 12
              AgregarTitulo(doc, rubro1node, "DETALLE DE PRODUCTO RECOGIDO EN TRAYECTO", "left", "normal", "1", "", "no", "14px", "arial", "1px", "9", "rubro");        
              //SE CREA FILA1 COLUMNAS E TITULO
              filaA = AgregarFila(doc, rubro1node, "1", "normal", "3", "", "", "");
              // Rubro 12 uses the same nine headings, for product collected along the way.
              columnaA = AgregarCasilla(doc, filaA, "", "", "Valor", "lbl", "tituloColumnas", "01", "1", "5%", "", "no", "1", "left");
              // The collected-product table opens with the same Nro heading.
              AgregarTitulo(doc, columnaA, "Nro", "center", "normal", "1", "", "no", "8pt", "arial", "1px", "1", "");
              columnaA = AgregarCasilla(doc, filaA, "", "", "Valor", "lbl", "tituloColumnas", "02", "1", "20%", "", "no", "1", "left");
              // Column 02 keeps the "20%" argument.
              AgregarTitulo(doc, columnaA, "TIPO DE PRODUCTO", "center", "normal", "1", "", "no", "8pt", "arial", "1px", "1", "");
              columnaA = AgregarCasilla(doc, filaA, "", "", "Valor", "lbl", "tituloColumnas", "03", "1", "10%", "", "no", "1", "left");
              // Column 03 is the packs heading.
              AgregarTitulo(doc, columnaA, "PAQUETES DE 10 CAJETILLAS", "center", "normal", "1", "", "no", "8pt", "arial", "1px", "1", "");
              columnaA = AgregarCasilla(doc, filaA, "", "", "Valor", "lbl", "tituloColumnas", "04", "1", "10%", "", "no", "1", "left");
              // Column 04 is the litres heading.
              AgregarTitulo(doc, columnaA, "LITROS", "center", "normal", "1", "", "no", "8pt", "arial", "1px", "1", "");
              columnaA = AgregarCasilla(doc, filaA, "", "", "Valor", "lbl", "tituloColumnas", "05", "1", "10%", "", "no", "1", "left");
              // The "6pt" size is kept for column 05.
              AgregarTitulo(doc, columnaA, "CANTIDAD DE UNIDADES POR CONTENEDOR DE SALIDA DEL PRODUCTO", "center", "normal", "1", "", "no", "6pt", "arial", "1px", "1", "");
              columnaA = AgregarCasilla(doc, filaA, "", "", "Valor", "lbl", "tituloColumnas", "06", "1", "10%", "", "no", "1", "left");
              // Column 06 is the container-count heading.
              AgregarTitulo(doc, columnaA, "CANTIDAD DE CONTENEDORES DE SALIDA", "center", "normal", "1", "", "no", "8pt", "arial", "1px", "1", "");
              columnaA = AgregarCasilla(doc, filaA, "", "", "Valor", "lbl", "tituloColumnas", "07", "1", "10%", "", "no", "1", "left");
              // Column 07 is the total-units heading.
              AgregarTitulo(doc, columnaA, "TOTAL UNIDADES PRODUCTO", "center", "normal", "1", "", "no", "8pt", "arial", "1px", "1", "");
              columnaA = AgregarCasilla(doc, filaA, "", "", "Valor", "lbl", "tituloColumnas", "08", "1", "10%", "", "no", "1", "left");
              // Column 08 is the total-packs heading.
              AgregarTitulo(doc, columnaA, "TOTAL PAQUETES DE 10 CAJETILLAS", "center", "normal", "1", "", "no", "8pt", "arial", "1px", "1", "");
              columnaA = AgregarCasilla(doc, filaA, "", "", "Valor", "lbl", "tituloColumnas", "09", "1", "15%", "", "no", "1", "left");
              // Column 09 keeps the "15%" argument.
              AgregarTitulo(doc, columnaA, "TOTAL LITROS", "center", "normal", "1", "", "no", "8pt", "arial", "1px", "1", "");
              // The collected-product detail is added under rubro 12, after its header row.
              GeneraDetalleRecogido(doc, rubro1node, form4115.ColeccionProductoRecogido);
              //RUBROS 13 BLOQUE 16 DETALLE DE PRODUCTO ENTREGADO A CONSIGNATARIOS del form 4115
              //CREANDO EL RUBRO 13
              rubro1node = AgregarRubro(doc, paginaNode, "13_[i]", "13", "normal", "100%", "no");
              //CREANDO EL TITULO DEL RUBRO 13
              AgregarTitulo(doc, rubro1node, "DETALLE DE PRODUCTO ENTREGADO A CONSIGNATARIOS", "left", "normal", "1", "", "no", "14px", "arial", "1px", "9", "rubro");        
              //SE CREA FILA1 COLUMNAS E TITULO
              filaA = AgregarFila(doc, rubro1node, "1", "normal", "3", "", "", "");
              // Rubro 13 repeats the same header once more, for product delivered to consignees.
              columnaA = AgregarCasilla(doc, filaA, "", "", "Valor", "lbl", "tituloColumnas", "01", "1", "5%", "", "no", "1", "left");
              // The delivered-product table starts with the Nro heading.
              AgregarTitulo(doc, columnaA, "Nro", "center", "normal", "1", "", "no", "8pt", "arial", "1px", "1", "");
              columnaA = AgregarCasilla(doc, filaA, "", "", "Valor", "lbl", "tituloColumnas", "02", "1", "20%", "", "no", "1", "left");
              // The type-of-product heading keeps its "20%" argument here too.
              AgregarTitulo(doc, columnaA, "TIPO DE PRODUCTO", "center", "normal", "1", "", "no", "8pt", "arial", "1px", "1", "");
              columnaA = AgregarCasilla(doc, filaA, "", "", "Valor", "lbl", "tituloColumnas", "03", "1", "10%", "", "no", "1", "left");
              // Column 03 repeats the packs heading.
              AgregarTitulo(doc, columnaA, "PAQUETES DE 10 CAJETILLAS", "center", "normal", "1", "", "no", "8pt", "arial", "1px", "1", "");
              columnaA = AgregarCasilla(doc, filaA, "", "", "Valor", "lbl", "tituloColumnas", "04", "1", "10%", "", "no", "1", "left");
              // Column 04 repeats the litres heading.
              AgregarTitulo(doc, columnaA, "LITROS", "center", "normal", "1", "", "no", "8pt", "arial", "1px", "1", "");
              columnaA = AgregarCasilla(doc, filaA, "", "", "Valor", "lbl", "tituloColumnas", "05", "1", "10%", "", "no", "1", "left");
              // Column 05 again uses the smaller "6pt" font.
              AgregarTitulo(doc, columnaA, "CANTIDAD DE UNIDADES POR CONTENEDOR DE SALIDA DEL PRODUCTO", "center", "normal", "1", "", "no", "6pt", "arial", "1px", "1", "");
              columnaA = AgregarCasilla(doc, filaA, "", "", "Valor", "lbl", "tituloColumnas", "06", "1", "10%", "", "no", "1", "left");
              // Column 06 repeats the container-count heading.
              AgregarTitulo(doc, columnaA, "CANTIDAD DE CONTENEDORES DE SALIDA", "center", "normal", "1", "", "no", "8pt", "arial", "1px", "1", "");
              columnaA = AgregarCasilla(doc, filaA, "", "", "Valor", "lbl", "tituloColumnas", "07", "1", "10%", "", "no", "1", "left");
              // Column 07 repeats the total-units heading.
              AgregarTitulo(doc, columnaA, "TOTAL UNIDADES PRODUCTO", "center", "normal", "1", "", "no", "8pt", "arial", "1px", "1", "");
              columnaA = AgregarCasilla(doc, filaA, "", "", "Valor", "lbl", "tituloColumnas", "08", "1", "10%", "", "no", "1", "left");
              // Column 08 repeats the total-packs heading.
              AgregarTitulo(doc, columnaA, "TOTAL PAQUETES DE 10 CAJETILLAS", "center", "normal", "1", "", "no", "8pt", "arial", "1px", "1", "");
              columnaA = AgregarCasilla(doc, filaA, "", "", "Valor", "lbl", "tituloColumnas", "09", "1", "15%", "", "no", "1", "left");
              // Column 09 repeats the total-litres heading with "15%".
              AgregarTitulo(doc, columnaA, "TOTAL LITROS", "center", "normal", "1", "", "no", "8pt", "arial", "1px", "1", "");
              // ColeccionProductoEntregado fills rubro 13. This is the last of the four detail
              // tables before the signature block.
              GeneraDetalleEntregado(doc, rubro1node, form4115.ColeccionProductoEntregado);
              //RUBROS 14 BLOQUE 17 FIRMAS DE RESPONSABLES del form 4115
              //CREANDO EL RUBRO 14
              rubro1node = AgregarRubro(doc, paginaNode, "14_[i]", "14", "normal", "100%", "no");
              //SE CREA FILA1 COLUMNAS E TITULO
              filaA = AgregarFila(doc, rubro1node, "1", "normal", "2", "", "", "");
              // The signature block has two columns, despatch on the left and return on the right.
              // Both first cells carry the same fixed sworn-statement text as their value.
              columnaA = AgregarCasilla(doc, filaA, "txtDatosDespacho_[i]", "",                                  
                                  "JURO LA EXACTITUD DE LA PRESENTE DECLARACION", "txt", "titulo", "01", "4", "50%", "", "no", "1", "left");
              // The despatch-side casilla and its title both pass "4", while the return side
              // passes "1".
              AgregarTitulo(doc, columnaA, "DATOS DE DESPACHO", "center", "bold", "1", "", "no", "14px", "arial", "1px", "4", "rubro");
              // The return-side header casilla repeats the sworn text at ordinal "02".
              columnaA = AgregarCasilla(doc, filaA, "txtDatosretorno_[i]", "",
                               "JURO LA EXACTITUD DE LA PRESENTE DECLARACION", "txt", "titulo", "02", "1", "50%", "", "no", "1", "left");
              // This is a bold "14px" title with the "rubro" style, like the despatch heading
              // beside it.
              AgregarTitulo(doc, columnaA, "DATOS DE RETORNO", "center", "bold", "1", "", "no", "14px", "arial", "1px", "1", "rubro");
              filaA = AgregarFila(doc, rubro1node, "2", "normal", "2", "", "", "");
              // Signature casillas have empty values, leaving space to sign by hand. The despatch
              // cell alone passes "Firma responsable" in the slot the other casillas leave empty.
              columnaA = AgregarCasilla(doc, filaA, "txtFirmaDespacho_[i]", "", "", "txt", "titulo", "01", "4", "50%", "Firma responsable", "no", "1", "left");
              AgregarTitulo(doc, columnaA, "Firma responsable:", "left", "normal", "1", "", "no", "12px", "arial", "1px", "4", "");
              // The return-side casillas in rows 2 to 4 pass "si" where the despatch side passes
              // "no".
              columnaA = AgregarCasilla(doc, filaA, "txtFirmaRetorno_[i]", "", "", "txt", "titulo", "02", "1", "50%", "", "si", "1", "left");
              AgregarTitulo(doc, columnaA, "Firma responsable:", "left", "normal", "1", "", "no", "12px", "arial", "1px", "1", "");          
              // The third row holds the name clarification under each signature.
              filaA = AgregarFila(doc, rubro1node, "3", "normal", "2", "", "", "");
              // The despatch clarification casilla is left empty.
              columnaA = AgregarCasilla(doc, filaA, "txtAclaracionDespacho_[i]", "", "", "txt", "titulo", "01", "4", "50%", "", "no", "1", "left");
              AgregarTitulo(doc, columnaA, "Aclaración de Firma:", "left", "normal", "1", "", "no", "12px", "arial", "1px", "4", "");
              // The return clarification casilla also passes "si".
              columnaA = AgregarCasilla(doc, filaA, "txtAclaracionRetorno_[i]", "", "", "txt", "titulo", "02", "1", "50%", "", "si", "1", "left");
              AgregarTitulo(doc, columnaA, "Aclaración de Firma:", "left", "normal", "1", "", "no", "12px", "arial", "1px", "1", "");
              // The fourth row pairs a blank despatch cell with the return date.
              filaA = AgregarFila(doc, rubro1node, "4", "normal", "2", "", "", "");
              // txtEspacio gets no title. It keeps the left column of this row empty so the return
              // date stays on the right.
              columnaA = AgregarCasilla(doc, filaA, "txtEspacio_[i]", "", "", "txt", "titulo", "01", "4", "50%", "", "no", "1", "left");
              // The return date is left blank and is not filled from FechaEnvio.
              columnaA = AgregarCasilla(doc, filaA, "txtFechaRetorno_[i]", "", "", "txt", "titulo", "02", "1", "50%", "", "si", "1", "left");
              // This is the last title added before the document is returned.
              AgregarTitulo(doc, columnaA, "Fecha de Retorno:", "left", "normal", "1", "", "no", "12px", "arial", "1px", "1", "");
                          
              // The returned document is complete in memory. Writing it out, and applying any
              // XSLT, is left to the caller.
              return doc;
          }

    }
}
