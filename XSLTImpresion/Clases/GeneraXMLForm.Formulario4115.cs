/*
 * Builds an in-memory XML description of how form 4115 is printed, filled from a Formulario4115
 * object. The tree nests reporte, formulario and pagina, then numbered sections made by
 * AgregarRubro, rows made by AgregarFila and cells made by AgregarCasilla, with most cells
 * labelled by AgregarTitulo. Each helper returns the node that the next call takes as its parent,
 * so the order of the calls fixes the order of the elements. Header, dispatch point, recipient,
 * carrier, cargo, route and dispatched products come first. An annex then repeats the header and
 * signature block under ids ending in "_A" and adds three more product tables, and the filled
 * document is returned unsaved.
 */
using System.Xml;
using EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector;
using EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ;

namespace EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.XSLTImpresion.Clases
{
    public partial class GeneraXMLForm
    {
        /// <summary>
        /// Reads form4115.Cabecera, form4115.PuntoDespacho with its PuntoSalida and PuntoLlegada,
        /// and form4115.ColeccionTransporte without checking those objects for null, so each must
        /// be set before the call. Only the string properties beneath them are guarded: a null
        /// string becomes an empty cell value and the cell is still written.
        /// </summary>
        public XmlDocument GeneraXML4115(Formulario4115 form4115)
        {
            // A new document is created on every call, so nothing is shared between calls and the
            // caller owns the returned instance.
            XmlDocument documento = new XmlDocument();
            // Passing null for encoding and standalone leaves both out of the declaration. The
            // encoding is then set on the declaration node afterwards, which changes only the text
            // written in the declaration.
            XmlDeclaration xmldecl = documento.CreateXmlDeclaration("1.0", null, null);
            xmldecl.Encoding = "ISO-8859-1";
            // XmlDocument accepts a declaration only as its first child, so this append must stay
            // ahead of the root element; reversing the two appends makes the framework throw.
            documento.AppendChild(xmldecl);

            // reporte is the single document element and everything else hangs below it, because
            // an XmlDocument allows only one element at top level.
            XmlNode nodoReporte = documento.CreateElement("reporte");
            documento.AppendChild(nodoReporte);

            // The formulario attributes that follow are fixed literals and none depend on the
            // input: id and codigo both carry 4115, and sigla, version and the display settings
            // are constant.
            XmlNode nodoFormulario = documento.CreateElement("formulario");

            var atributoID = documento.CreateAttribute("id");
            atributoID.Value = "4115";
            nodoFormulario.Attributes.Append(atributoID);

            var atributoCodigo = documento.CreateAttribute("codigo");
            atributoCodigo.Value = "4115";
            nodoFormulario.Attributes.Append(atributoCodigo);

            var atributoSigla = documento.CreateAttribute("sigla");
            atributoSigla.Value = "GTM";
            nodoFormulario.Attributes.Append(atributoSigla);

            var atributoNombre = documento.CreateAttribute("nombre");
            atributoNombre.Value = string.Empty;
            nodoFormulario.Attributes.Append(atributoNombre);

            var atributoVersion = documento.CreateAttribute("version");
            atributoVersion.Value = "1.0";
            nodoFormulario.Attributes.Append(atributoVersion);

            // numeroOrden is written as an empty string; the real order number from Cabecera
            // appears only as cell values further down. valorCasilla starts empty here and is then
            // reused as the scratch value for almost every cell in the method.
            var atributoNroOrden = documento.CreateAttribute("numeroOrden");
            var valorCasilla = string.Empty;
            atributoNroOrden.Value = valorCasilla;
            nodoFormulario.Attributes.Append(atributoNroOrden);

            // The flag and mode attributes use Spanish yes/no words and plain words as strings
            // ("si", "no", "normal", "Original"), the same style the helper calls below use for
            // their flag arguments.
            var atributoVisibleNroOrden = documento.CreateAttribute("nroOrdenVisible");
            atributoVisibleNroOrden.Value = "si";
            nodoFormulario.Attributes.Append(atributoVisibleNroOrden);

            var atributoTipoImp = documento.CreateAttribute("tipoImpresion");
            atributoTipoImp.Value = "Original";
            nodoFormulario.Attributes.Append(atributoTipoImp);

            var atributoCorrelativo = documento.CreateAttribute("correlativo");
            atributoCorrelativo.Value = "1";
            nodoFormulario.Attributes.Append(atributoCorrelativo);

            var atributoEncabezado = documento.CreateAttribute("encabezado");
            atributoEncabezado.Value = "no";
            nodoFormulario.Attributes.Append(atributoEncabezado);

            var atributoEstadoFisico = documento.CreateAttribute("estadoFuncional");
            atributoEstadoFisico.Value = "normal";
            nodoFormulario.Attributes.Append(atributoEstadoFisico);

            // The width keeps its percent sign inside the string, like every width passed to the
            // section, row and cell helpers below.
            var atributoAncho = documento.CreateAttribute("ancho");
            atributoAncho.Value = "98%";
            nodoFormulario.Attributes.Append(atributoAncho);

            var atributoTipoDiseno = documento.CreateAttribute("tipoDiseno");
            atributoTipoDiseno.Value = "V";
            nodoFormulario.Attributes.Append(atributoTipoDiseno);

            // formulario is attached to reporte before its page is built. AppendChild inserts the
            // node itself, so children added to it later still show in the tree.
            nodoReporte.AppendChild(nodoFormulario);

            // A single page holds every section, the annex included, so the whole printed form is
            // described under pagina001.
            var nodoPagina = documento.CreateElement("pagina");

            var atributoIDPagina = documento.CreateAttribute("id");
            atributoIDPagina.Value = "pagina001";
            nodoPagina.Attributes.Append(atributoIDPagina);

            // The page correlativo is the zero-padded "01", while the formulario correlativo is
            // "1"; both are plain strings and are not computed.
            var atributoCorrelativoPagina = documento.CreateAttribute("correlativo");
            atributoCorrelativoPagina.Value = "01";
            nodoPagina.Attributes.Append(atributoCorrelativoPagina);

            var atributoTituloPagina = documento.CreateAttribute("tituloPagina");
            atributoTituloPagina.Value = string.Empty;
            nodoPagina.Attributes.Append(atributoTituloPagina);

            // Setting InnerText on an element replaces all of its children, so this must run
            // before any section is added to the page; moved below the AgregarRubro calls it would
            // wipe them out.
            nodoPagina.InnerText = string.Empty;
            nodoFormulario.AppendChild(nodoPagina);

            // First section, the header. The section node returned by AgregarRubro is the parent
            // for AgregarFila, whose row node is in turn the parent for the cells. The same
            // chaining of returned nodes holds for every section below.
            XmlNode nodoRubroI = AgregarRubro(documento, nodoPagina, "1", "01", "normal", "100%", "no");
            // Each row gets its row number first, then fixed layout values; rows in this method
            // pass "2" or "3" as the third value and empty strings for the last three.
            XmlNode nodoFilaI01 = AgregarFila(documento, nodoRubroI, "1", "normal", "2", string.Empty, string.Empty, string.Empty);

            // The logo cell carries the image file name as its value with type img, and unlike the
            // text cells after it, it gets no title.
            XmlNode nodoCasilla = AgregarCasilla(documento, nodoFilaI01, "imgLogo", "6", "LOGO_4115.jpg", "img", "titulo", "01", "1", "10%", string.Empty, "no", "1", "left");

            // nodoCasilla is reassigned for every cell so the next AgregarTitulo call labels the
            // cell just created; a title call placed before its AgregarCasilla would attach to the
            // previous cell instead.
            nodoCasilla = AgregarCasilla(documento, nodoFilaI01, "txtForm", string.Empty, "4115", "txt", "titulo", "01", "1", "10%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "FORM.", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            // NumeroOrden is turned into text with ToString before it becomes the cell value; Nit
            // and the other non-string fields below follow the same pattern.
            valorCasilla = form4115.Cabecera.NumeroOrden.ToString() != null ? form4115.Cabecera.NumeroOrden.ToString() : string.Empty;

            // The order number cell takes 20% of the row and the NIT cell after it 30%, both left
            // aligned like the form number cell.
            nodoCasilla = AgregarCasilla(documento, nodoFilaI01, "txtNroOrden", string.Empty, valorCasilla, "txt", "titulo", "01", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "N° DE ORDEN", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            valorCasilla = form4115.Cabecera.Nit.ToString() != null ? form4115.Cabecera.Nit.ToString() : string.Empty;
            nodoCasilla = AgregarCasilla(documento, nodoFilaI01, "txtNIT", string.Empty, valorCasilla, "txt", "titulo", "01", "1", "30%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "NIT", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            // Day, month and year start at zero and stay zero when FechaEnvio holds
            // DateTime.MinValue, which this code treats as no date; the three boxes then each
            // print 0.
            int diaFechaEnvio = 0;
            int mesFechaEnvio = 0;
            int gestionFechaEnvio = 0;

            // For any other date the three parts are taken as plain integers and printed without
            // padding, so the fifth day of a month shows as 5, not 05, and the year keeps all its
            // digits.
            if (form4115.Cabecera.FechaEnvio != System.DateTime.MinValue)
            {
                diaFechaEnvio = form4115.Cabecera.FechaEnvio.Day;
                mesFechaEnvio = form4115.Cabecera.FechaEnvio.Month;
                gestionFechaEnvio = form4115.Cabecera.FechaEnvio.Year;
            }

            // The date cells use order values 02, 03 and 04 and are centred, while the earlier
            // header cells share order 01 and are left aligned.
            nodoCasilla = AgregarCasilla(documento, nodoFilaI01, "txtDia", string.Empty, diaFechaEnvio.ToString(), "txt", "titulo", "02", "1", "10%", string.Empty, "no", "1", "center");
            AgregarTitulo(documento, nodoCasilla, "DIA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaI01, "txtMes", string.Empty, mesFechaEnvio.ToString(), "txt", "titulo", "03", "1", "10%", string.Empty, "no", "1", "center");
            AgregarTitulo(documento, nodoCasilla, "MES", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaI01, "txtGestion", string.Empty, gestionFechaEnvio.ToString(), "txt", "titulo", "04", "1", "10%", string.Empty, "no", "1", "center");
            AgregarTitulo(documento, nodoCasilla, "ANO", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            // The free-form and folio cells have empty values, so only their titles print.
            nodoCasilla = AgregarCasilla(documento, nodoFilaI01, "labFormGratuito", string.Empty, string.Empty, "txt", "titulo", "05", "1", "10%", string.Empty, "no", "1", "center");
            AgregarTitulo(documento, nodoCasilla, "FORMULARIO GRATUITO", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaI01, "txtFolio", string.Empty, string.Empty, "txt", "titulo", "06", "1", "10%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "FOLIO", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            // A second header row carries only the taxpayer name, passing 8 where the other header
            // cells pass 1, and taking 90% of the width.
            XmlNode nodoFilaI02 = AgregarFila(documento, nodoRubroI, "1", "normal", "2", string.Empty, string.Empty, string.Empty);

            // A null NombreRazonSocial becomes an empty string, so the cell is still emitted with
            // an empty value rather than skipped.
            valorCasilla = form4115.Cabecera.NombreRazonSocial != null ? form4115.Cabecera.NombreRazonSocial : string.Empty;
            nodoCasilla = AgregarCasilla(documento, nodoFilaI02, "txtNombreRazonSocial", string.Empty, valorCasilla, "txt", "titulo", "01", "8", "90%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "NOMBRES Y APELLIDOS O RAZON SOCIAL:", "left", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            // Section 03 holds the dispatch point, taken from PuntoDespacho.PuntoSalida.
            XmlNode nodoRubroII = AgregarRubro(documento, nodoPagina, "3", "03", "normal", "100%", "no");
            XmlNode nodoFilaII01 = AgregarFila(documento, nodoRubroII, "1", "normal", "2", string.Empty, string.Empty, string.Empty);

            // Street, number and zone are null-guarded one by one and then joined with single
            // spaces. With street "A", a null number and zone "Z" the cell reads "A  Z" with two
            // spaces, and with all three null it holds just two spaces.
            string calleSalida = form4115.PuntoDespacho.PuntoSalida.CalleAvenida != null ? form4115.PuntoDespacho.PuntoSalida.CalleAvenida : string.Empty;
            string numeroSalida = form4115.PuntoDespacho.PuntoSalida.NumeroDomicilio != null ? form4115.PuntoDespacho.PuntoSalida.NumeroDomicilio : string.Empty;
            string zonaSalida = form4115.PuntoDespacho.PuntoSalida.Zona != null ? form4115.PuntoDespacho.PuntoSalida.Zona : string.Empty;

            nodoCasilla = AgregarCasilla(documento, nodoFilaII01, "txtDomicilioDespacho", string.Empty, calleSalida + " " + numeroSalida + " " + zonaSalida, "txt", "titulo", "01", "2", "100%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "DOMICILIO DEL PUNTO DE DESPACHO", "left", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            // Row numbers passed to AgregarFila count up inside each section, here 2 after 1, and
            // start again at 1 in the next section.
            XmlNode nodoFilaII02 = AgregarFila(documento, nodoRubroII, "2", "normal", "2", string.Empty, string.Empty, string.Empty);

            valorCasilla = form4115.PuntoDespacho.PuntoSalida.Distrito != null ? form4115.PuntoDespacho.PuntoSalida.Distrito : string.Empty;
            // District and locality share this row at 40% and 60%, together the full width.
            nodoCasilla = AgregarCasilla(documento, nodoFilaII02, "txtDistrito", string.Empty, valorCasilla, "txt", "titulo", "01", "1", "40%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "DISTRITO  ", "left", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            valorCasilla = form4115.PuntoDespacho.PuntoSalida.Localidad != null ? form4115.PuntoDespacho.PuntoSalida.Localidad : string.Empty;
            nodoCasilla = AgregarCasilla(documento, nodoFilaII02, "txtLocalidad", string.Empty, valorCasilla, "txt", "titulo", "02", "1", "60%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "LOCALIDAD", "left", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            XmlNode nodoFilaII03 = AgregarFila(documento, nodoRubroII, "3", "normal", "2", string.Empty, string.Empty, string.Empty);

            // PorDia is printed through ToString, so the cell shows whatever text that value
            // produces.
            valorCasilla = form4115.PuntoDespacho.PorDia.ToString() != null ? form4115.PuntoDespacho.PorDia.ToString() : string.Empty;
            nodoCasilla = AgregarCasilla(documento, nodoFilaII03, "txtDias", string.Empty, valorCasilla, "txt", "titulo", "01", "1", "50%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "TRANSITO VALIDO POR (DIAS)", "left", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            // The invoice number and the DuiDue text are joined with no separator, so number 123
            // and DuiDue "X9" print as "123X9"; a null DuiDue leaves only the number.
            valorCasilla = form4115.PuntoDespacho.NroFactura.ToString() != null ? form4115.PuntoDespacho.NroFactura.ToString() : string.Empty;
            string duiDue = form4115.PuntoDespacho.DuiDue != null ? form4115.PuntoDespacho.DuiDue : string.Empty;
            nodoCasilla = AgregarCasilla(documento, nodoFilaII03, "txtFacturaPoliza", string.Empty, valorCasilla + duiDue, "txt", "titulo", "02", "1", "50%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "FACTURA, POLIZA EXPORT./IMPORT. Nro.", "left", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            // From here on, several sections get their title attached to the section node itself,
            // with 14px text and "rubro" as the last argument, instead of to a cell.
            XmlNode nodoRubroIII = AgregarRubro(documento, nodoPagina, "4", "04", "normal", "100%", "no");
            AgregarTitulo(documento, nodoRubroIII, "DATOS EL DESTINATARIO", "left", "bold", "1", string.Empty, "no", "14px", "arial", "1px", "1", "rubro");

            // This section is 40% wide instead of 100% and holds only the two check boxes.
            XmlNode nodoRubroIV = AgregarRubro(documento, nodoPagina, "5", "05", "normal", "40%", "no");
            XmlNode nodoFilaIV01 = AgregarFila(documento, nodoRubroIV, "1", "normal", "3", string.Empty, string.Empty, string.Empty);

            // Exactly one of the two marks ends up "true": UnicoDestinatario true gives UNICO
            // "true" and VARIOS "false", and false gives the reverse. They are strings because
            // every cell value is passed as text.
            string marcaUnico = "false";
            string marcaVarios = "false";
            if (form4115.PuntoDespacho.UnicoDestinatario)
            {
                marcaUnico = "true";
            }
            else
            {
                marcaVarios = "true";
            }

            // AgregarCasillaColumnas2 receives the caption as an argument of its own plus four
            // trailing values, so these two cells get no separate AgregarTitulo call.
            nodoCasilla = AgregarCasillaColumnas2(documento, nodoFilaIV01, "chkUnicoDestinatario01", "UNICO", marcaUnico, "chk", "columnas", "01", "1", "20%", string.Empty, "no", "1", "left", string.Empty, "1%", "10%", "10%");
            nodoCasilla = AgregarCasillaColumnas2(documento, nodoFilaIV01, "chkVariosDestinatarios01", "VARIOS", marcaVarios, "chk", "columnas", "02", "1", "20%", string.Empty, "no", "1", "left", string.Empty, "1%", "10%", "10%");

            // Recipient data comes from the buyer fields of PuntoDespacho and from PuntoLlegada,
            // mirroring the dispatch address built from PuntoSalida.
            XmlNode nodoRubroV = AgregarRubro(documento, nodoPagina, "6", "06", "normal", "100%", "no");
            XmlNode nodoFilaV01 = AgregarFila(documento, nodoRubroV, "1", "normal", "3", string.Empty, string.Empty, string.Empty);

            valorCasilla = form4115.PuntoDespacho.NombreRazonSocialComprador != null ? form4115.PuntoDespacho.NombreRazonSocialComprador : string.Empty;
            nodoCasilla = AgregarCasilla(documento, nodoFilaV01, "txtNombreDestinatario1", string.Empty, valorCasilla, "txt", "titulo", "01", "3", "100%", string.Empty, "no", "1", "left");
            // This title passes "A" and 3 where most cell titles pass an empty string and 1,
            // matching the 3 given when the cell itself was created.
            AgregarTitulo(documento, nodoCasilla, "NOMBRES Y APELLIDOS O RAZON SOCIAL", "left", "normal", "1", "A", "no", "12px", "arial", "1px", "3", string.Empty);

            XmlNode nodoFilaV02 = AgregarFila(documento, nodoRubroV, "2", "normal", "2", string.Empty, string.Empty, string.Empty);

            // NITCIComprador is a string, so it is null-guarded directly, unlike the header NIT
            // that goes through ToString.
            valorCasilla = form4115.PuntoDespacho.NITCIComprador != null ? form4115.PuntoDespacho.NITCIComprador : string.Empty;
            nodoCasilla = AgregarCasilla(documento, nodoFilaV02, "txtNitDestinatario", string.Empty, valorCasilla, "txt", "titulo", "01", "1", "40%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "NIT", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            // Same null-guarded join as the dispatch address, now from PuntoLlegada; empty parts
            // still leave their separating spaces.
            string calleLlegada = form4115.PuntoDespacho.PuntoLlegada.CalleAvenida != null ? form4115.PuntoDespacho.PuntoLlegada.CalleAvenida : string.Empty;
            string numeroLlegada = form4115.PuntoDespacho.PuntoLlegada.NumeroDomicilio != null ? form4115.PuntoDespacho.PuntoLlegada.NumeroDomicilio : string.Empty;
            string zonaLlegada = form4115.PuntoDespacho.PuntoLlegada.Zona != null ? form4115.PuntoDespacho.PuntoLlegada.Zona : string.Empty;

            nodoCasilla = AgregarCasilla(documento, nodoFilaV02, "txtDomicilioDest1", string.Empty, calleLlegada + " " + numeroLlegada + " " + zonaLlegada, "txt", "titulo", "02", "2", "60%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "DOMICILIO", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            XmlNode nodoFilaV03 = AgregarFila(documento, nodoRubroV, "3", "normal", "3", string.Empty, string.Empty, string.Empty);

            // The row splits 50%, 25% and 25% among department, district and locality of the
            // arrival point.
            valorCasilla = form4115.PuntoDespacho.PuntoLlegada.Departamento != null ? form4115.PuntoDespacho.PuntoLlegada.Departamento : string.Empty;
            nodoCasilla = AgregarCasilla(documento, nodoFilaV03, "txtDepartamentoDest1", string.Empty, valorCasilla, "txt", "titulo", "01", "1", "50%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "DEPARTAMENTO", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            valorCasilla = form4115.PuntoDespacho.PuntoLlegada.Distrito != null ? form4115.PuntoDespacho.PuntoLlegada.Distrito : string.Empty;
            nodoCasilla = AgregarCasilla(documento, nodoFilaV03, "txtDistritoDest1", string.Empty, valorCasilla, "txt", "titulo", "02", "1", "25%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "DISTRITO", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            valorCasilla = form4115.PuntoDespacho.PuntoLlegada.Localidad != null ? form4115.PuntoDespacho.PuntoLlegada.Localidad : string.Empty;
            nodoCasilla = AgregarCasilla(documento, nodoFilaV03, "txtLocalidadDest1", string.Empty, valorCasilla, "txt", "titulo", "02", "1", "25%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "LOCALIDAD", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            // Carrier data is read from the first element of ColeccionTransporte only. The
            // collection must hold at least one entry, and any further entries are not printed.
            XmlNode nodoRubroVI = AgregarRubro(documento, nodoPagina, "7", "07", "normal", "100%", "no");
            AgregarTitulo(documento, nodoRubroVI, "DATOS DEL TRANSPORTISTA", "left", "bold", "1", "A", "no", "14px", "arial", "1px", "5", "rubro");

            XmlNode nodoFilaVI01 = AgregarFila(documento, nodoRubroVI, "1", "normal", "4", string.Empty, string.Empty, string.Empty);

            // Driver name and identity card share the first carrier row at 70% and 30%.
            valorCasilla = form4115.ColeccionTransporte[0].Conductor != null ? form4115.ColeccionTransporte[0].Conductor : string.Empty;
            nodoCasilla = AgregarCasilla(documento, nodoFilaVI01, "txtNombreTransportista", string.Empty, valorCasilla, "txt", "titulo", "01", "4", "70%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "NOMBRES Y APELLIDOS O RAZON SOCIAL", "left", "normal", "1", "A", "no", "12px", "arial", "1px", "4", string.Empty);

            valorCasilla = form4115.ColeccionTransporte[0].CI != null ? form4115.ColeccionTransporte[0].CI : string.Empty;
            nodoCasilla = AgregarCasilla(documento, nodoFilaVI01, "txtCITransp", string.Empty, valorCasilla, "txt", "titulo", "02", "1", "30%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "CI", "left", "normal", "1", "A", "no", "12px", "arial", "1px", "1", string.Empty);

            XmlNode nodoFilaVI02 = AgregarFila(documento, nodoRubroVI, "2", "normal", "2", string.Empty, string.Empty, string.Empty);

            // NitEmpresaTransportadora goes through ToString like the header NIT.
            valorCasilla = form4115.ColeccionTransporte[0].NitEmpresaTransportadora.ToString() != null ? form4115.ColeccionTransporte[0].NitEmpresaTransportadora.ToString() : string.Empty;
            nodoCasilla = AgregarCasilla(documento, nodoFilaVI02, "txtNITTransp", string.Empty, valorCasilla, "txt", "titulo", "01", "1", "25%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "NIT", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            // The NIT, vehicle type, brand and plate fill the row in four 25% cells; the vehicle
            // type cell passes 2 where its neighbours pass 1, and its title does the same.
            valorCasilla = form4115.ColeccionTransporte[0].TipoVehiculo != null ? form4115.ColeccionTransporte[0].TipoVehiculo : string.Empty;
            nodoCasilla = AgregarCasilla(documento, nodoFilaVI02, "txtTipoVehiculo", string.Empty, valorCasilla, "txt", "titulo", "02", "2", "25%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "TIPO DE VEHICULO", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            valorCasilla = form4115.ColeccionTransporte[0].Marca != null ? form4115.ColeccionTransporte[0].Marca : string.Empty;
            nodoCasilla = AgregarCasilla(documento, nodoFilaVI02, "txtMarca", string.Empty, valorCasilla, "txt", "titulo", "03", "1", "25%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "MARCA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            valorCasilla = form4115.ColeccionTransporte[0].Placa != null ? form4115.ColeccionTransporte[0].Placa : string.Empty;
            nodoCasilla = AgregarCasilla(documento, nodoFilaVI02, "txtPlaca", string.Empty, valorCasilla, "txt", "titulo", "04", "1", "25%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "PLACA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            // The cargo and route sections each hold a single full-width cell without a title of
            // its own; the section title above serves as its caption.
            XmlNode nodoRubroVII = AgregarRubro(documento, nodoPagina, "8", "08", "normal", "100%", "no");
            AgregarTitulo(documento, nodoRubroVII, "SE TRANSPORTA", "left", "bold", "1", string.Empty, "no", "14px", "arial", "1px", "1", "rubro");

            XmlNode nodoFilaVII01 = AgregarFila(documento, nodoRubroVII, "1", "normal", "3", string.Empty, string.Empty, string.Empty);

            valorCasilla = form4115.ColeccionTransporte[0].SeTransporta != null ? form4115.ColeccionTransporte[0].SeTransporta : string.Empty;
            nodoCasilla = AgregarCasilla(documento, nodoFilaVII01, "txtSeTransporta", string.Empty, valorCasilla, "txt", "titulo", "01", "1", "100%", string.Empty, "no", "1", "left");

            XmlNode nodoRubroVIII = AgregarRubro(documento, nodoPagina, "9", "09", "normal", "100%", "no");
            AgregarTitulo(documento, nodoRubroVIII, "POR VIA", "left", "bold", "1", string.Empty, "no", "14px", "arial", "1px", "1", "rubro");

            XmlNode nodoFilaVIII01 = AgregarFila(documento, nodoRubroVIII, "1", "normal", "3", string.Empty, string.Empty, string.Empty);

            // PorVia comes from the same first transport entry as the other carrier fields.
            valorCasilla = form4115.ColeccionTransporte[0].PorVia != null ? form4115.ColeccionTransporte[0].PorVia : string.Empty;
            nodoCasilla = AgregarCasilla(documento, nodoFilaVIII01, "txtPorVia", string.Empty, valorCasilla, "txt", "titulo", "01", "1", "100%", string.Empty, "no", "1", "left");

            // Section 10 opens the dispatched-product table: a row of nine column headings, then
            // the rows generated from ColeccionProductoDespachado.
            XmlNode nodoRubroIX = AgregarRubro(documento, nodoPagina, "10", "10", "normal", "100%", "no");
            AgregarTitulo(documento, nodoRubroIX, "DETALLE DE PRODUCTO DESPACHADO", "left", "normal", "1", string.Empty, "no", "14px", "arial", "1px", "9", "rubro");

            XmlNode nodoFilaIX01 = AgregarFila(documento, nodoRubroIX, "1", "normal", "3", string.Empty, string.Empty, string.Empty);

            // Heading cells have empty ids, the literal value "Valor", type lbl and class
            // tituloColumnas. Their widths of 5, 20, six times 10 and 15 add up to 100%, and their
            // titles use 8pt text where the other cells use 12px.
            nodoCasilla = AgregarCasilla(documento, nodoFilaIX01, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "01", "1", "5%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "Nro", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaIX01, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "02", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "TIPO DE PRODUCTO", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaIX01, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "03", "1", "10%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "TIPO DE ENVASE", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaIX01, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "04", "1", "10%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "CAPACIDAD DEL ENVASE", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaIX01, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "05", "1", "10%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "UNIDAD DE MEDIDA", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaIX01, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "06", "1", "10%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "CANTIDAD DE UNIDADES POR CONTENEDOR DE SALIDA DEL PRODUCTO", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaIX01, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "07", "1", "10%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "CANTIDAD DE CONTENEDORES DE SALIDA", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaIX01, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "08", "1", "10%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "TOTAL UNIDADES PRODUCTO", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaIX01, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "09", "1", "15%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "CANTIDAD TOTAL EN UNIDADES DE MEDIDA", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            // The heading row is built first and the collection is handed over afterwards with the
            // same section node, so the helper receives a section that already holds its column
            // headings.
            GeneraDetalleDespachado(documento, nodoRubroIX, form4115.ColeccionProductoDespachado);

            // Signature block of the main part: despacho in the left half, retorno in the right
            // half, across three rows.
            XmlNode nodoRubroX = AgregarRubro(documento, nodoPagina, "14", "14", "normal", "100%", "no");
            XmlNode nodoFilaX01 = AgregarFila(documento, nodoRubroX, "1", "normal", "2", string.Empty, string.Empty, string.Empty);

            // Both cells carry the fixed sworn statement as their value; their ids and the order
            // values 01 and 02 tell them apart.
            nodoCasilla = AgregarCasilla(documento, nodoFilaX01, "txtDatosDespacho", string.Empty, "JURO LA EXACTITUD DE LA PRESENTE DECLARACION", "txt", "titulo", "01", "4", "50%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "DATOS DE DESPACHO", "center", "bold", "1", string.Empty, "no", "14px", "arial", "1px", "4", "rubro");

            nodoCasilla = AgregarCasilla(documento, nodoFilaX01, "txtDatosretorno", string.Empty, "JURO LA EXACTITUD DE LA PRESENTE DECLARACION", "txt", "titulo", "02", "1", "50%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "DATOS DE RETORNO", "center", "bold", "1", string.Empty, "no", "14px", "arial", "1px", "1", "rubro");

            XmlNode nodoFilaX02 = AgregarFila(documento, nodoRubroX, "2", "normal", "2", string.Empty, string.Empty, string.Empty);

            // The despacho signature cell passes "Firma responsable" in the slot where every other
            // cell passes an empty string. The retorno cells of this block pass "si" in the next
            // slot, where the despacho cells pass "no".
            nodoCasilla = AgregarCasilla(documento, nodoFilaX02, "txtFirmaDespacho", string.Empty, string.Empty, "txt", "titulo", "01", "4", "50%", "Firma responsable", "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "Firma responsable:", "left", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "4", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaX02, "txtFirmaRetorno", string.Empty, string.Empty, "txt", "titulo", "02", "1", "50%", string.Empty, "si", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "Firma responsable:", "left", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            XmlNode nodoFilaX03 = AgregarFila(documento, nodoRubroX, "3", "normal", "2", string.Empty, string.Empty, string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaX03, "txtAclaracionDespacho", string.Empty, string.Empty, "txt", "titulo", "01", "4", "50%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "Aclaración de Firma:", "left", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "4", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaX03, "txtAclaracionRetorno", string.Empty, string.Empty, "txt", "titulo", "02", "1", "50%", string.Empty, "si", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "Aclaración de Firma:", "left", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            XmlNode nodoFilaX04 = AgregarFila(documento, nodoRubroX, "4", "normal", "2", string.Empty, string.Empty, string.Empty);

            // An empty half-width cell with no title fills the left side, so the return date cell
            // sits in the right half of the row.
            nodoCasilla = AgregarCasilla(documento, nodoFilaX04, "txtEspacio", string.Empty, string.Empty, "txt", "titulo", "01", "4", "50%", string.Empty, "no", "1", "left");
            nodoCasilla = AgregarCasilla(documento, nodoFilaX04, "txtFechaRetorno", string.Empty, string.Empty, "txt", "titulo", "02", "1", "50%", string.Empty, "si", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "Fecha de Retorno:", "left", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            // Section 15 starts the annex. The header rows are rebuilt with the same values, and
            // every cell id gets the suffix "_A" so ids in the two halves do not repeat.
            XmlNode nodoRubroXI = AgregarRubro(documento, nodoPagina, "15", "15", "normal", "100%", "no");
            XmlNode nodoFilaXI01 = AgregarFila(documento, nodoRubroXI, "1", "normal", "2", string.Empty, string.Empty, string.Empty);

            // The annex logo uses the same image file and settings as the first header, differing
            // only in its id.
            nodoCasilla = AgregarCasilla(documento, nodoFilaXI01, "imgLogo_A", "6", "LOGO_4115.jpg", "img", "titulo", "01", "1", "10%", string.Empty, "no", "1", "left");

            nodoCasilla = AgregarCasilla(documento, nodoFilaXI01, "txtForm_A", string.Empty, "4115", "txt", "titulo", "01", "1", "10%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "FORM.", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            // Order number and NIT are read again from Cabecera rather than reused from the first
            // header; the cells get the same text.
            valorCasilla = form4115.Cabecera.NumeroOrden.ToString() != null ? form4115.Cabecera.NumeroOrden.ToString() : string.Empty;
            nodoCasilla = AgregarCasilla(documento, nodoFilaXI01, "txtNroOrden_A", string.Empty, valorCasilla, "txt", "titulo", "01", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "N° DE ORDEN", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            valorCasilla = form4115.Cabecera.Nit.ToString() != null ? form4115.Cabecera.Nit.ToString() : string.Empty;
            nodoCasilla = AgregarCasilla(documento, nodoFilaXI01, "txtNIT_A", string.Empty, valorCasilla, "txt", "titulo", "01", "1", "30%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "NIT", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            // The date parts are reset to zero and recomputed with the same MinValue test, so the
            // annex header shows the same day, month and year boxes as the first.
            diaFechaEnvio = 0;
            mesFechaEnvio = 0;
            gestionFechaEnvio = 0;

            if (form4115.Cabecera.FechaEnvio != System.DateTime.MinValue)
            {
                diaFechaEnvio = form4115.Cabecera.FechaEnvio.Day;
                mesFechaEnvio = form4115.Cabecera.FechaEnvio.Month;
                gestionFechaEnvio = form4115.Cabecera.FechaEnvio.Year;
            }

            nodoCasilla = AgregarCasilla(documento, nodoFilaXI01, "txtDia_A", string.Empty, diaFechaEnvio.ToString(), "txt", "titulo", "02", "1", "10%", string.Empty, "no", "1", "center");
            AgregarTitulo(documento, nodoCasilla, "DIA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaXI01, "txtMes_A", string.Empty, mesFechaEnvio.ToString(), "txt", "titulo", "03", "1", "10%", string.Empty, "no", "1", "center");
            AgregarTitulo(documento, nodoCasilla, "MES", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaXI01, "txtGestion_A", string.Empty, gestionFechaEnvio.ToString(), "txt", "titulo", "04", "1", "10%", string.Empty, "no", "1", "center");
            AgregarTitulo(documento, nodoCasilla, "ANO", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaXI01, "labFormGratuito_A", string.Empty, string.Empty, "txt", "titulo", "05", "1", "10%", string.Empty, "no", "1", "center");
            AgregarTitulo(documento, nodoCasilla, "FORMULARIO GRATUITO", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaXI01, "txtFolio_A", string.Empty, string.Empty, "txt", "titulo", "06", "1", "10%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "FOLIO", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            XmlNode nodoFilaXI02 = AgregarFila(documento, nodoRubroXI, "1", "normal", "2", string.Empty, string.Empty, string.Empty);

            // Same null-to-empty rule for the name as in the first header, again at 90% width.
            valorCasilla = form4115.Cabecera.NombreRazonSocial != null ? form4115.Cabecera.NombreRazonSocial : string.Empty;
            nodoCasilla = AgregarCasilla(documento, nodoFilaXI02, "txtNombreRazonSocial_A", string.Empty, valorCasilla, "txt", "titulo", "01", "8", "90%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "NOMBRES Y APELLIDOS O RAZON SOCIAL:", "left", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            // The ANEXO section holds only its centred bold title and no rows.
            XmlNode nodoRubroXII = AgregarRubro(documento, nodoPagina, "17", "17", "normal", "100%", "no");
            AgregarTitulo(documento, nodoRubroXII, "ANEXO", "center", "bold", "1", string.Empty, "no", "14px", "arial", "1px", "1", "rubro");

            // Section 18 has the same nine headings and widths as the dispatched table and is
            // followed by rows from ColeccionRetornoProducto.
            XmlNode nodoRubroXIII = AgregarRubro(documento, nodoPagina, "18", "18", "normal", "100%", "no");
            AgregarTitulo(documento, nodoRubroXIII, "DETALLE DE RETORNO DE PRODUCTO (CASO DISTRIBUCION DIRECTA Y/O PREVENTA)", "left", "normal", "1", string.Empty, "no", "14px", "arial", "1px", "9", "rubro");

            XmlNode nodoFilaXIII01 = AgregarFila(documento, nodoRubroXIII, "1", "normal", "3", string.Empty, string.Empty, string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaXIII01, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "01", "1", "5%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "Nro", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaXIII01, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "02", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "TIPO DE PRODUCTO", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaXIII01, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "03", "1", "10%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "TIPO DE ENVASE", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaXIII01, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "04", "1", "10%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "CAPACIDAD DEL ENVASE", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaXIII01, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "05", "1", "10%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "UNIDAD DE MEDIDA", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaXIII01, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "06", "1", "10%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "CANTIDAD DE UNIDADES POR CONTENEDOR DE SALIDA DEL PRODUCTO", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaXIII01, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "07", "1", "10%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "CANTIDAD DE CONTENEDORES DE SALIDA", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaXIII01, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "08", "1", "10%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "TOTAL UNIDADES PRODUCTO", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaXIII01, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "09", "1", "15%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "CANTIDAD TOTAL EN UNIDADES DE MEDIDA", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            // Each annex table passes its own section node and its own collection, so returned,
            // picked-up and delivered rows stay under their own headings.
            GeneraDetalleRetorno(documento, nodoRubroXIII, form4115.ColeccionRetornoProducto);

            // Section 19 repeats the heading layout for ColeccionProductoRecogido.
            XmlNode nodoRubroXIV = AgregarRubro(documento, nodoPagina, "19", "19", "normal", "100%", "no");
            AgregarTitulo(documento, nodoRubroXIV, "DETALLE DE PRODUCTO RECOGIDO EN TRAYECTO", "left", "normal", "1", string.Empty, "no", "14px", "arial", "1px", "9", "rubro");

            XmlNode nodoFilaXIV01 = AgregarFila(documento, nodoRubroXIV, "1", "normal", "3", string.Empty, string.Empty, string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaXIV01, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "01", "1", "5%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "Nro", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaXIV01, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "02", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "TIPO DE PRODUCTO", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaXIV01, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "03", "1", "10%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "TIPO DE ENVASE", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaXIV01, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "04", "1", "10%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "CAPACIDAD DEL ENVASE", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaXIV01, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "05", "1", "10%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "UNIDAD DE MEDIDA", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaXIV01, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "06", "1", "10%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "CANTIDAD DE UNIDADES POR CONTENEDOR DE SALIDA DEL PRODUCTO", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaXIV01, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "07", "1", "10%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "CANTIDAD DE CONTENEDORES DE SALIDA", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaXIV01, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "08", "1", "10%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "TOTAL UNIDADES PRODUCTO", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaXIV01, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "09", "1", "15%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "CANTIDAD TOTAL EN UNIDADES DE MEDIDA", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            // Called after the nine headings of section 19 are in place, like the other detail
            // helpers.
            GeneraDetalleRecogido(documento, nodoRubroXIV, form4115.ColeccionProductoRecogido);

            // Section 20 repeats the heading layout for ColeccionProductoEntregado.
            XmlNode nodoRubroXV = AgregarRubro(documento, nodoPagina, "20", "20", "normal", "100%", "no");
            AgregarTitulo(documento, nodoRubroXV, "DETALLE DE PRODUCTO ENTREGADO A CONSIGNATARIOS", "left", "normal", "1", string.Empty, "no", "14px", "arial", "1px", "9", "rubro");

            XmlNode nodoFilaXV01 = AgregarFila(documento, nodoRubroXV, "1", "normal", "3", string.Empty, string.Empty, string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaXV01, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "01", "1", "5%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "Nro", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaXV01, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "02", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "TIPO DE PRODUCTO", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaXV01, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "03", "1", "10%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "TIPO DE ENVASE", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaXV01, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "04", "1", "10%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "CAPACIDAD DEL ENVASE", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaXV01, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "05", "1", "10%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "UNIDAD DE MEDIDA", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaXV01, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "06", "1", "10%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "CANTIDAD DE UNIDADES POR CONTENEDOR DE SALIDA DEL PRODUCTO", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaXV01, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "07", "1", "10%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "CANTIDAD DE CONTENEDORES DE SALIDA", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaXV01, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "08", "1", "10%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "TOTAL UNIDADES PRODUCTO", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaXV01, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "09", "1", "15%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "CANTIDAD TOTAL EN UNIDADES DE MEDIDA", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            GeneraDetalleEntregado(documento, nodoRubroXV, form4115.ColeccionProductoEntregado);

            // The annex signature block copies the layout and argument values of section 14, with
            // "_A" ids.
            XmlNode nodoRubroXVI = AgregarRubro(documento, nodoPagina, "21", "21", "normal", "100%", "no");
            XmlNode nodoFilaXVI01 = AgregarFila(documento, nodoRubroXVI, "1", "normal", "2", string.Empty, string.Empty, string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaXVI01, "txtDatosDespacho_A", string.Empty, "JURO LA EXACTITUD DE LA PRESENTE DECLARACION", "txt", "titulo", "01", "4", "50%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "DATOS DE DESPACHO", "center", "bold", "1", string.Empty, "no", "14px", "arial", "1px", "4", "rubro");

            nodoCasilla = AgregarCasilla(documento, nodoFilaXVI01, "txtDatosretorno_A", string.Empty, "JURO LA EXACTITUD DE LA PRESENTE DECLARACION", "txt", "titulo", "02", "1", "50%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "DATOS DE RETORNO", "center", "bold", "1", string.Empty, "no", "14px", "arial", "1px", "1", "rubro");

            XmlNode nodoFilaXVI02 = AgregarFila(documento, nodoRubroXVI, "2", "normal", "2", string.Empty, string.Empty, string.Empty);

            // As in the first block, only the despacho signature cell passes "Firma responsable",
            // and the retorno cells carry "si" in the following slot.
            nodoCasilla = AgregarCasilla(documento, nodoFilaXVI02, "txtFirmaDespacho_A", string.Empty, string.Empty, "txt", "titulo", "01", "4", "50%", "Firma responsable", "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "Firma responsable:", "left", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "4", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaXVI02, "txtFirmaRetorno_A", string.Empty, string.Empty, "txt", "titulo", "02", "1", "50%", string.Empty, "si", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "Firma responsable:", "left", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            XmlNode nodoFilaXVI03 = AgregarFila(documento, nodoRubroXVI, "3", "normal", "2", string.Empty, string.Empty, string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaXVI03, "txtAclaracionDespacho_A", string.Empty, string.Empty, "txt", "titulo", "01", "4", "50%", string.Empty, "no", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "Aclaración de Firma:", "left", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "4", string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaXVI03, "txtAclaracionRetorno_A", string.Empty, string.Empty, "txt", "titulo", "02", "1", "50%", string.Empty, "si", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "Aclaración de Firma:", "left", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            XmlNode nodoFilaXVI04 = AgregarFila(documento, nodoRubroXVI, "4", "normal", "2", string.Empty, string.Empty, string.Empty);

            // The empty left cell again keeps the return date in the right half of the row.
            nodoCasilla = AgregarCasilla(documento, nodoFilaXVI04, "txtEspacio_A", string.Empty, string.Empty, "txt", "titulo", "01", "4", "50%", string.Empty, "no", "1", "left");
            nodoCasilla = AgregarCasilla(documento, nodoFilaXVI04, "txtFechaRetorno_A", string.Empty, string.Empty, "txt", "titulo", "02", "1", "50%", string.Empty, "si", "1", "left");
            AgregarTitulo(documento, nodoCasilla, "Fecha de Retorno:", "left", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            // The last section holds one full-width image cell whose value is the file name
            // Codigo.png, with no title.
            XmlNode nodoRubroXVII = AgregarRubro(documento, nodoPagina, "22", "22", "normal", "100%", "no");
            XmlNode nodoFilaXVII01 = AgregarFila(documento, nodoRubroXVII, "1", "normal", "2", string.Empty, string.Empty, string.Empty);

            nodoCasilla = AgregarCasilla(documento, nodoFilaXVII01, "imgCodigo_A", "6", "Codigo.png", "img", "titulo", "01", "1", "100%", string.Empty, "no", "1", "left");

            // The document is returned without being saved or checked; writing it out is left to
            // the caller.
            return documento;
        }
    }
}
