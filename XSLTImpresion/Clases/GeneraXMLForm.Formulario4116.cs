/*
 * Builds an XML layout tree for printing form F-4116 from an already filled Formulario4116 object.
 * The root element "reporte" gets two "formulario" elements. The first is the main form, with
 * header, taxpayer data, rectification data, economic sector, transport, dispatch and arrival
 * points, and product tables. The second is an annex, marked "anexo", that repeats the taxpayer
 * header and lists transport data per tramo. Every section is built by shared helpers of the
 * partial class, such as AgregarRubro, AgregarFila and AgregarCasilla. Each helper takes the
 * document and a parent node, and the node it returns becomes the parent of the next level, so the
 * order of the calls decides the order of the elements. Text fields that may be null are turned
 * into empty strings before they reach a cell.
 */
using System;
using System.Text;
using System.Xml;
using EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector;
using EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ;


namespace EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.XSLTImpresion.Clases
{
    public partial class GeneraXMLForm
    {
        /// <summary>
        /// Returns a new XmlDocument on each call and only reads from form4116. Cabecera,
        /// PuntosDespacho with both PuntoSalida and PuntoLlegada, and ColeccionTransporte are
        /// dereferenced without a check. ColeccionTransporte[0] is read unguarded in the main form
        /// and in annex tramo 1, so the collection must hold at least one entry. Entries beyond the
        /// first are read only behind Count checks.
        /// </summary>
        public XmlDocument GeneraXML4116(Formulario4116 form4116)
        {
            // These locals hold the transport values and are shared by the main form's transport
            // block and by all four annex tramos. Every section assigns them again before use, so
            // a value from one section must not be relied on in the next.
            string UnidadMedida = string.Empty;
            string Placa = string.Empty;
            string PorVia = string.Empty;
            string Conductor = string.Empty;
            string CI = string.Empty;
            string Nacionalidad = string.Empty;
            string EmpresaTransportadora = string.Empty;
            string NitEmpresaTransportadora = string.Empty;
            string PaisPlaca = string.Empty;
            string TipoVehiculo = string.Empty;
            string Marca = string.Empty;
            string Capacidad = string.Empty;



            // Created without an encoding argument; the encoding is set on the next line through
            // the property, so the declaration announces ISO-8859-1.
            var doc = new XmlDocument();
            var xmlDeclaration = doc.CreateXmlDeclaration("1.0", null, null);
            xmlDeclaration.Encoding = "ISO-8859-1";

            // An XmlDocument accepts a declaration only as its first node, so it is appended
            // before the root element.
            doc.AppendChild(xmlDeclaration);
            // The single document element; both the main formulario and the annex formulario are
            // appended under it, in that order.
            XmlNode root = doc.CreateElement("reporte");
            doc.AppendChild(root);

            // Main form element. Its attributes are added one by one below, and only then is it
            // attached to the root.
            XmlNode child = doc.CreateElement("formulario");

            // The attribute variable is reused, but each CreateAttribute call returns a fresh
            // node, so appending one does not change the attributes added before it.
            XmlAttribute attribute = doc.CreateAttribute("id");
            attribute.Value = "4116";
            child.Attributes.Append(attribute);
            attribute = doc.CreateAttribute("codigo");
            attribute.Value = "4116";
            child.Attributes.Append(attribute);
            attribute = doc.CreateAttribute("sigla");
            attribute.Value = "GTM";
            child.Attributes.Append(attribute);
            attribute = doc.CreateAttribute("nombre");
            attribute.Value = string.Empty;
            child.Attributes.Append(attribute);
            attribute = doc.CreateAttribute("version");
            attribute.Value = "1.0";
            child.Attributes.Append(attribute);
            attribute = doc.CreateAttribute("numeroOrden");
            // The order number becomes the numeroOrden attribute as text; an order number of 125
            // gives "125". The annex repeats the same value so both formularios carry it.
            string valorCasilla = form4116.Cabecera.NumeroOrden.ToString() == null ? string.Empty : form4116.Cabecera.NumeroOrden.ToString();
            attribute.Value = valorCasilla;
            child.Attributes.Append(attribute);
            attribute = doc.CreateAttribute("nroOrdenVisible");
            attribute.Value = "si";
            child.Attributes.Append(attribute);
            attribute = doc.CreateAttribute("tipoImpresion");
            attribute.Value = "Original";
            child.Attributes.Append(attribute);
            // correlativo is "1" here and "2" on the annex, which is how the two formularios under
            // "reporte" are numbered.
            attribute = doc.CreateAttribute("correlativo");
            attribute.Value = "1";
            child.Attributes.Append(attribute);
            attribute = doc.CreateAttribute("encabezado");
            attribute.Value = "si";
            child.Attributes.Append(attribute);
            // "normal" marks the main form; the annex below carries "anexo" in this attribute and
            // otherwise the same fixed values.
            attribute = doc.CreateAttribute("estadoFuncional");
            attribute.Value = "normal";
            child.Attributes.Append(attribute);
            attribute = doc.CreateAttribute("ancho");
            attribute.Value = "98%";
            child.Attributes.Append(attribute);
            attribute = doc.CreateAttribute("tipoDiseno");
            attribute.Value = "V";
            child.Attributes.Append(attribute);
            // Appending here, before the annex is built, places the main form first among the
            // root's children.
            root.AppendChild(child);

            // Header titles go directly on the formulario with the placement "encabezado". Their
            // ids here are 01, 02, 04, 05 and 06, and id 04 has empty text. The annex uses ids 02
            // to 06 with a different first title.
            AgregarTitulo(doc, child, "FORMULARIO F-4116", "left", "bold", "01", string.Empty, "no", "18pt", "arial", "0", string.Empty, "encabezado");
            AgregarTitulo(doc, child, "GUÍA DE TRÁNSITO", "right", "bold", "02", string.Empty, "no", "20pt", "arial", "0", string.Empty, "encabezado");
            AgregarTitulo(doc, child, "", "right", "bold", "04", string.Empty, "no", "12pt", "arial", "0", string.Empty, "encabezado");
            AgregarTitulo(doc, child, "DECLARACIÓN JURADA DIARIA", "right", "", "05", string.Empty, "no", "8pt", "arial", "0", string.Empty, "encabezado");
            AgregarTitulo(doc, child, "Para llenar este formulario lea antes el instructivo", "right", "", "06", string.Empty, "no", "8pt", "arial", "0", string.Empty, "encabezado");

            // One page element holds every rubro of the main form; its id "pagina001" is reused on
            // the annex page, where it sits under a different formulario.
            XmlNode page = doc.CreateElement("pagina");
            XmlAttribute attributePage = doc.CreateAttribute("id");
            attributePage.Value = "pagina001";
            page.Attributes.Append(attributePage);
            attributePage = doc.CreateAttribute("correlativo");
            attributePage.Value = "01";
            page.Attributes.Append(attributePage);
            attributePage = doc.CreateAttribute("tituloPagina");
            attributePage.Value = string.Empty;
            page.Attributes.Append(attributePage);
            // Setting InnerText to an empty string leaves the page with no text child before the
            // rubros are appended under it.
            page.InnerText = string.Empty;
            child.AppendChild(page);
            // Rubro 1 carries the taxpayer name in one row. The returned rubro node is the parent
            // for the title and row that follow.
            XmlNode rubro1 = AgregarRubro(doc, page, "1", "01", "normal", "100%", "no");
            AgregarTitulo(doc, rubro1, "NOMBRES Y APELLIDOS O RAZÓN SOCIAL:", "left", "normal", "1", "A", "si", "12px", "arial", "1px", "6", "rubro");
            XmlNode fila011 = AgregarFila(doc, rubro1, "1", "normal", "2", string.Empty, string.Empty, string.Empty);
            valorCasilla = string.Empty;
            // A null name prints as an empty cell. This cell is typed "lbl", while the annex copy
            // of the same field uses "txt".
            valorCasilla = (form4116.Cabecera.NombreRazonSocial == null ? string.Empty : form4116.Cabecera.NombreRazonSocial);
            XmlNode casilla1 = AgregarCasilla(doc, fila011, "txtNombreRazonSocial", string.Empty, valorCasilla, "lbl", "titulo", "01", "6", "100%", string.Empty, "no", "1", "left");

            // Rubro 2 puts three cells in one row: the NIT, a nested date block and the DDJJ
            // ORIGINAL box. The last one is appended to fila011 after the nested date cells, so it
            // comes third.
            rubro1 = AgregarRubro(doc, page, "2", "02", "normal", "100%", "no");
            fila011 = AgregarFila(doc, rubro1, "1", "normal", "2", string.Empty, string.Empty, string.Empty);
            // The NIT is turned into text before the null check, so the check applies to the
            // string.
            string nit = form4116.Cabecera.Nit.ToString();
            valorCasilla = nit == null ? string.Empty : nit.ToString();
            casilla1 = AgregarCasilla(doc, fila011, "txtNIT", string.Empty, valorCasilla, "txt", "titulo", "01", "1", "50%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "NIT", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);
            // The date container gets its own cell on the same row; its three date parts go into a
            // row nested inside it.
            casilla1 = AgregarCasilla(doc, fila011, "txtFechaEnvio", string.Empty, string.Empty, "txt", "tituloColumnas", "02", "3", "10%", string.Empty, "no", "3", "center");
            AgregarTitulo(doc, casilla1, "FECHA DE ENVIO", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "3", string.Empty);
            // This row's parent is the date cell, not the rubro, so the day, month and year cells
            // end up inside FECHA DE ENVIO.
            XmlNode fila0111 = AgregarFila(doc, casilla1, "1", string.Empty, "3", string.Empty, string.Empty, string.Empty);
            int dia = 0;
            int mes = 0;
            int ano = 0;
            // DateTime.MinValue stands for an unset send date. In that case day, month and year
            // stay 0 and the boxes print "0".
            if (form4116.Cabecera.FechaEnvio != DateTime.MinValue)
            {
                dia = form4116.Cabecera.FechaEnvio.Day;
                mes = form4116.Cabecera.FechaEnvio.Month;
                ano = form4116.Cabecera.FechaEnvio.Year;
            }
            // int.ToString adds no padding, so day 7 of month 3 prints "7" and "3", not "07" and
            // "03".
            XmlNode casilla1120 = AgregarCasilla(doc, fila0111, "txtDia", string.Empty, dia.ToString(), "txt", "titulo", "01", "1", "30%", string.Empty, "no", "1", "center");
            AgregarTitulo(doc, casilla1120, "DIA", "center", "normal", "1", string.Empty, "no", "8px", "arial", "1px", "1", string.Empty);
            XmlNode casilla1121 = AgregarCasilla(doc, fila0111, "txtMes", string.Empty, mes.ToString(), "txt", "titulo", "01", "1", "30%", string.Empty, "no", "1", "center");
            AgregarTitulo(doc, casilla1121, "MES", "center", "normal", "1", string.Empty, "no", "8px", "arial", "1px", "1", string.Empty);
            XmlNode casilla1122 = AgregarCasilla(doc, fila0111, "txtAno", string.Empty, ano.ToString(), "txt", "titulo", "01", "1", "30%", string.Empty, "no", "1", "center");
            AgregarTitulo(doc, casilla1122, "ANO", "center", "normal", "1", string.Empty, "no", "8px", "arial", "1px", "1", string.Empty);
            // The rectified order number decides the whole rectification logic: 0 means an
            // original declaration, and any other value is the order number of the declaration
            // being rectified.
            long paux = form4116.Cabecera.NumeroOrdenRectificatoria;
            string color = string.Empty;
            // For an original declaration the DDJJ ORIGINAL box gets "X"; for a rectification
            // color stays empty, so estado stays empty too and the box prints blank.
            if (paux == 0) { color = "X"; }

            string estado = string.Empty;
            if (paux == 0)
            {
                estado = color;
            }
            // The box is printed with code "534" and the caption "Cod.", and sits after the date
            // block on the same row.
            casilla1 = AgregarCasillaTituloColumnas(doc, fila011, "txtDDJJOriginal", "534", estado, "txt", "tituloColumnas", "06", "1", "10%", string.Empty, "no", "2", "left", "Cod.");
            AgregarTitulo(doc, casilla1, "DDJJ ORIGINAL", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            // Rubro 3 holds the data of the rectified declaration: form code, order number and
            // justification, all in one three-cell row.
            rubro1 = AgregarRubro(doc, page, "3", "03", "normal", "100%", "no");

            AgregarTitulo(doc, rubro1, "DATOS BASICOS DE LA DECLARACION JURADA QUE RECTIFICA", "left", "bold", "1", "B", "si", "12px", "arial", "1px", "10", "rubro");

            fila011 = AgregarFila(doc, rubro1, "1", "normal", "3", string.Empty, string.Empty, string.Empty);

            // All three values start empty and are filled only for a rectification, so an original
            // declaration prints three blank boxes.
            string nro = string.Empty;
            valorCasilla = string.Empty;
            string justificacionTMP = string.Empty;
            // For an original declaration the FORMULARIO, NRO. DE ORDEN and JUSTIFICACIÓN boxes
            // all stay empty. valorCasilla was cleared just above, so it does not leak the razón
            // social into the form box.
            if (paux == 0)
            {
                nro = string.Empty;
            }
            else
            {

                // For a rectification the rectified form is always this same form, so the form box
                // shows the literal "4116".
                valorCasilla = "4116";
                // The order number appears as plain digits; a rectified order of 4521 prints
                // "4521".
                nro = (paux.ToString());
                // A null reason becomes empty text. The reason is then passed to SeparadorPalabras
                // with 90, and any leading or trailing spaces of the result are removed before it
                // fills the 75% wide justification cell.
                justificacionTMP = (form4116.Cabecera.MotivoRectificacion == null ? string.Empty : form4116.Cabecera.MotivoRectificacion);
                justificacionTMP = SeparadorPalabras(justificacionTMP, 90).Trim();
            }

            // The form and order-number boxes carry the codes "537" and "521" with the caption
            // "COD."; their values come from the rectification branch above.
            casilla1 = AgregarCasillaTituloColumnas(doc, fila011, "txtFormulario", "537", valorCasilla, "txt", "tituloColumnas", "01", "4", "10%", string.Empty, "no", "1", "left", "COD.");
            AgregarTitulo(doc, casilla1, "FORMULARIO", "left", "normal", "1", "A", "no", "12px", "arial", "1px", "4", string.Empty);
            casilla1 = AgregarCasillaTituloColumnas(doc, fila011, "txtNroOrdenRectificar", "521", nro, "txt", "tituloColumnas", "01", "4", "15%", string.Empty, "no", "1", "left", "COD.");
            AgregarTitulo(doc, casilla1, "NRO. DE ORDEN", "left", "normal", "1", "A", "no", "12px", "arial", "1px", "4", string.Empty);

            casilla1 = AgregarCasilla(doc, fila011, "txtJustificacion", string.Empty, justificacionTMP, "txt", "titulo", "03", "1", "75%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "JUSTIFICACIÓN DE LA RECTIFICACIÓN", "left", "normal", "1", "A", "no", "12px", "arial", "1px", "4", string.Empty);


            // Rubro 4 is only 33% wide and lists the four economic sectors as checkbox rows, one
            // per row.
            rubro1 = AgregarRubro(doc, page, "4", "04", "normal", "33%", "no");
            AgregarTitulo(doc, rubro1, "SECTOR ECONOMICO", "left", "bold", "1", "C", "si", "12px", "arial", "1px", "3", "rubro");
            fila011 = AgregarFila(doc, rubro1, "1", "normal", "1", string.Empty, string.Empty, string.Empty);
            string cs1 = "false";
            string cs2 = "false";
            string cs3 = "false";
            string cs4 = "false";
            // Each sector code from 1 to 4 switches its flag to "true". Other codes are ignored, a
            // repeated code just sets the same flag again, and an empty collection leaves all four
            // flags at "false". For example, codes {2, 4} mark only the second and fourth boxes.
            foreach (SectorEconomico se in form4116.Cabecera.ColeccionSectorEconomico)
            {
                if (se.Codigo == 1) { cs1 = "true"; }
                if (se.Codigo == 2) { cs2 = "true"; }
                if (se.Codigo == 3) { cs3 = "true"; }
                if (se.Codigo == 4) { cs4 = "true"; }
            }
            // The flags are passed as the lowercase strings "true" and "false", not as bool
            // values. The sector label is given as the cell's second argument, and the four cells
            // split their width 10%, 80% and 10%.
            casilla1 = AgregarCasillaColumnas2(doc, fila011, "chkSectorEconomico01", "COMERCIAL - FINANCIERO - SERVICIO", cs1, "chk", "columnas2", "01", "1", "100%", string.Empty, "no", "1", "left", "01", "10%", "80%", "10%");

            fila011 = AgregarFila(doc, rubro1, "2", "normal", "1", string.Empty, string.Empty, string.Empty);
            casilla1 = AgregarCasillaColumnas2(doc, fila011, "chkSectorEconomico02", "INDUSTRIAL - PETROLERA", cs2, "chk", "columnas2", "02", "1", "100%", string.Empty, "no", "1", "left", "02", "10%", "80%", "10%");

            fila011 = AgregarFila(doc, rubro1, "3", "normal", "1", string.Empty, string.Empty, string.Empty);
            casilla1 = AgregarCasillaColumnas2(doc, fila011, "chkSectorEconomico03", "AGRO INDUSTRIAL - GANADERA - GOMERA", cs3, "chk", "columnas2", "02", "1", "100%", string.Empty, "no", "1", "left", "03", "10%", "80%", "10%");

            fila011 = AgregarFila(doc, rubro1, "4", "normal", "1", string.Empty, string.Empty, string.Empty);
            casilla1 = AgregarCasillaColumnas2(doc, fila011, "chkSectorEconomico04", "MINERAS", cs4, "chk", "columnas2", "02", "1", "100%", string.Empty, "no", "1", "left", "04", "10%", "80%", "10%");



            // Rubro 5 holds the transport data of the main form; its first plain row is added
            // before the section's division rows.
            rubro1 = AgregarRubro(doc, page, "5", "05", "normal", "100%", "no");

            XmlNode fila0115 = AgregarFila(doc, rubro1, "1", "normal", "3", string.Empty, string.Empty, string.Empty);


            #region RUBRO 1 TRANSPORTE


            #region RUBRO 1
            // Division rows are titled bands: the main band is white text on green, and the
            // sub-bands A and B are black text on white.
            fila0115 = AgregarFila(doc, rubro1, "1", "division", "5", "RUBRO 1 - DATOS DEL TRANSPORTE", "#FFFFFF", "#008000");
            fila0115 = AgregarFila(doc, rubro1, "2", "division", "5", "A) DATOS DEL CONDUCTOR", "#000000", "#FFFFFF");


            fila0115 = AgregarFila(doc, rubro1, "3", "normal", "3", string.Empty, string.Empty, string.Empty);

            // Only the first transport entry is shown on the main form; any further entries appear
            // on the annex tramos.
            Conductor = (form4116.ColeccionTransporte[0].Conductor == null ? string.Empty : form4116.ColeccionTransporte[0].Conductor);
            casilla1 = AgregarCasilla(doc, fila0115, "txtNombreTransportista", string.Empty, Conductor, "txt", "titulo", "01", "3", "60%", string.Empty, "no", "3", "left");
            AgregarTitulo(doc, casilla1, "NOMBRES Y APELLIDOS DEL CONDUCTOR", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            // A null identity document prints blank; the main form titles this cell "DOCUMENTO DE
            // IDENTIDAD", while the annex tramos title the same value "CI".
            CI = (form4116.ColeccionTransporte[0].CI == null ? string.Empty : form4116.ColeccionTransporte[0].CI);
            casilla1 = AgregarCasilla(doc, fila0115, "txtCITransp", string.Empty, CI, "txt", "titulo", "02", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "DOCUMENTO DE IDENTIDAD", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            Nacionalidad = (form4116.ColeccionTransporte[0].Nacionalidad == null ? string.Empty : form4116.ColeccionTransporte[0].Nacionalidad);
            casilla1 = AgregarCasilla(doc, fila0115, "txtNacionalidad", string.Empty, Nacionalidad, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "NACIONALIDAD", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            fila0115 = AgregarFila(doc, rubro1, "4", "division", "6", "B) DATOS DEL TRANSPORTE", "#000000", "#FFFFFF");


            fila0115 = AgregarFila(doc, rubro1, "5", "normal", "3", string.Empty, string.Empty, string.Empty);

            EmpresaTransportadora = (form4116.ColeccionTransporte[0].EmpresaTransportadora == null ? string.Empty : form4116.ColeccionTransporte[0].EmpresaTransportadora);
            // The company name cell is typed "lbl" on the main form and "txt" on the annex tramos.
            casilla1 = AgregarCasilla(doc, fila0115, "txtNombreTransp", string.Empty, EmpresaTransportadora, "lbl", "titulo", "01", "3", "60%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "NOMBRE O RAZÓN SOCIAL DE LA EMPRESA TRANSPORTADORA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "3", string.Empty);

            // A null company NIT becomes empty text; otherwise its ToString text is shown.
            NitEmpresaTransportadora = (form4116.ColeccionTransporte[0].NitEmpresaTransportadora == null ? string.Empty : form4116.ColeccionTransporte[0].NitEmpresaTransportadora.ToString());
            casilla1 = AgregarCasilla(doc, fila0115, "txtNITTransp", string.Empty, NitEmpresaTransportadora, "txt", "titulo", "02", "2", "40%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "NIT DE LA EMPRESA TRANSPORTADORA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);



            fila0115 = AgregarFila(doc, rubro1, "6", "normal", "3", string.Empty, string.Empty, string.Empty);

            // Row 6 lines up plate, plate country, vehicle type, brand and load capacity, each 20%
            // wide.
            Placa = (form4116.ColeccionTransporte[0].Placa == null ? string.Empty : form4116.ColeccionTransporte[0].Placa);
            casilla1 = AgregarCasilla(doc, fila0115, "txtPlaca", string.Empty, Placa, "txt", "titulo", "01", "1", "20%", string.Empty, "no", "3", "left");
            AgregarTitulo(doc, casilla1, "PLACA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            PaisPlaca = (form4116.ColeccionTransporte[0].PaisPlaca == null ? string.Empty : form4116.ColeccionTransporte[0].PaisPlaca);
            casilla1 = AgregarCasilla(doc, fila0115, "txtPaisPlaca", string.Empty, PaisPlaca, "txt", "titulo", "02", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "PAIS DE ORIGEN DE LA PLACA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            TipoVehiculo = (form4116.ColeccionTransporte[0].TipoVehiculo == null ? string.Empty : form4116.ColeccionTransporte[0].TipoVehiculo);
            casilla1 = AgregarCasilla(doc, fila0115, "txtTipoVehiculo", string.Empty, TipoVehiculo, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "TIPO DE VEHICULO", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            Marca = (form4116.ColeccionTransporte[0].Marca == null ? string.Empty : form4116.ColeccionTransporte[0].Marca);
            casilla1 = AgregarCasilla(doc, fila0115, "txtMarca", string.Empty, Marca, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "MARCA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            // Capacidad is turned into text with no null mapping, and its unit follows after a
            // single space, so a capacity of 30 with unit "TN" prints "30 TN" and a null unit
            // prints "30 ".
            Capacidad = form4116.ColeccionTransporte[0].Capacidad.ToString();
            UnidadMedida = (form4116.ColeccionTransporte[0].UnidadMedida == null ? string.Empty : form4116.ColeccionTransporte[0].UnidadMedida);

            casilla1 = AgregarCasilla(doc, fila0115, "txtCapacidadCarga", string.Empty, Capacidad.ToString() + " " + UnidadMedida, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "CAPACIDAD DE CARGA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            // Unlike the annex tramos 2 to 4, which use black on white here, the main form's C
            // band is white on green.
            fila0115 = AgregarFila(doc, rubro1, "7", "division", "5", "C) TIPO DE TRANSPORTE", "#FFFFFF", "#008000");
            fila0115 = AgregarFila(doc, rubro1, "8", "normal", "2", string.Empty, string.Empty, string.Empty);

            // The main form fills the transport type from the TipoTransporte property, while the
            // annex tramos read PorVia.
            PorVia = (form4116.ColeccionTransporte[0].TipoTransporte == null ? string.Empty : form4116.ColeccionTransporte[0].TipoTransporte);
            casilla1 = AgregarCasilla(doc, fila0115, "txtTipoTransporte", string.Empty, PorVia, "txt", "titulo", "01", "5", "50%", string.Empty, "no", "1", "left");
            #endregion

            #endregion



            // Rubro 6 shows the dispatch point as two rows: place and address, then departure date
            // and time.
            rubro1 = AgregarRubro(doc, page, "6", "06", "normal", "100%", "no");

            XmlNode fila0124 = AgregarFila(doc, rubro1, "1", "division", "4", "RUBRO 2 - PUNTO DE DESPACHO", "#FFFFFF", "#008000");

            fila0124 = AgregarFila(doc, rubro1, "2", "normal", "2", string.Empty, string.Empty, string.Empty);
            // These address locals are first filled from PuntoSalida and then refilled from
            // PuntoLlegada for rubro 7, so each rubro reads them right after assigning them.
            string PaisPO = string.Empty;
            string DepartamentoPO = string.Empty;
            string ProvinciaPO = string.Empty;
            string MunicipioPO = string.Empty;
            string CalleAvenidaPO = string.Empty;
            string NumeroDomicilioPO = string.Empty;
            string ZonaPO = string.Empty;
            PaisPO = (form4116.PuntosDespacho.PuntoSalida.Pais == null ? string.Empty : form4116.PuntosDespacho.PuntoSalida.Pais);
            DepartamentoPO = (form4116.PuntosDespacho.PuntoSalida.Departamento == null ? string.Empty : form4116.PuntosDespacho.PuntoSalida.Departamento);
            ProvinciaPO = (form4116.PuntosDespacho.PuntoSalida.Provincia == null ? string.Empty : form4116.PuntosDespacho.PuntoSalida.Provincia);
            MunicipioPO = (form4116.PuntosDespacho.PuntoSalida.Municipio == null ? string.Empty : form4116.PuntosDespacho.PuntoSalida.Municipio);
            CalleAvenidaPO = (form4116.PuntosDespacho.PuntoSalida.CalleAvenida == null ? string.Empty : form4116.PuntosDespacho.PuntoSalida.CalleAvenida);
            NumeroDomicilioPO = (form4116.PuntosDespacho.PuntoSalida.NumeroDomicilio == null ? string.Empty : form4116.PuntosDespacho.PuntoSalida.NumeroDomicilio);
            ZonaPO = (form4116.PuntosDespacho.PuntoSalida.Zona == null ? string.Empty : form4116.PuntosDespacho.PuntoSalida.Zona);

            // The place cell joins the parts with single spaces and adds the country in
            // parentheses. Departamento "A", Provincia "B", Municipio "C" and País "D" give "A B C
            // (origen: D)". If all are empty, the cell holds three spaces followed by "(origen:
            // )".
            casilla1 = AgregarCasilla(doc, fila0124, "txtDptoMunicipio1", string.Empty, DepartamentoPO + " " + ProvinciaPO + " " + MunicipioPO + " (origen: " + PaisPO + ")", "txt", "titulo", "01", "2", "50%", string.Empty, "no", "3", "left");
            AgregarTitulo(doc, casilla1, "DEPARTAMENTO-PROVINCIA-MUNICIPIO (PAIS ORIGEN)", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);
            // The address joins street, number and zone with " - ". If all three are empty, the
            // cell prints " -  - ".
            casilla1 = AgregarCasilla(doc, fila0124, "txtCalleAvPasaje1", string.Empty, CalleAvenidaPO + " - " + NumeroDomicilioPO + " - " + ZonaPO, "txt", "titulo", "02", "2", "50%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "CALLE/AVENIDA/PASAJE - NRO - ZONA BARRIO", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            fila0124 = AgregarFila(doc, rubro1, "3", "normal", "4", string.Empty, string.Empty, string.Empty);
            // ToShortDateString follows the current culture's short date pattern, so the printed
            // format depends on where the code runs. No MinValue check is made here, so an unset
            // date prints as year 1.
            valorCasilla = form4116.PuntosDespacho.PuntoSalida.Fecha.ToShortDateString();
            casilla1 = AgregarCasilla(doc, fila0124, "txtFechaSalida", string.Empty, valorCasilla, "txt", "titulo", "01", "1", "20%", string.Empty, "no", "3", "left");
            AgregarTitulo(doc, casilla1, "FECHA DE SALIDA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);
            // The time is taken as text as given; null prints blank.
            valorCasilla = form4116.PuntosDespacho.PuntoSalida.Hora == null ? string.Empty : form4116.PuntosDespacho.PuntoSalida.Hora;
            casilla1 = AgregarCasilla(doc, fila0124, "txtHoraSalida", string.Empty, valorCasilla, "txt", "titulo", "02", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "HORA ESTIMADA DE SALIDA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            // The arrival date is formatted here, before rubro 7 starts, and used further down in
            // the FECHA ESTIMADA DE LLEGADA cell with the same culture-dependent format as the
            // departure date.
            string fechaPuntoLlegada = form4116.PuntosDespacho.PuntoLlegada.Fecha.ToShortDateString();
            rubro1 = AgregarRubro(doc, page, "7", "07", "normal", "100%", "no");

            XmlNode fila0127 = AgregarFila(doc, rubro1, "1", "division", "4", "RUBRO 3 - PUNTO DE LLEGADA", "#FFFFFF", "#008000");

            fila0127 = AgregarFila(doc, rubro1, "2", "normal", "2", string.Empty, string.Empty, string.Empty);

            // Same fields as the dispatch point, now read from PuntoLlegada into the shared
            // locals, which overwrites the dispatch values.
            PaisPO = form4116.PuntosDespacho.PuntoLlegada.Pais == null ? string.Empty : form4116.PuntosDespacho.PuntoLlegada.Pais;
            DepartamentoPO = form4116.PuntosDespacho.PuntoLlegada.Departamento == null ? string.Empty : form4116.PuntosDespacho.PuntoLlegada.Departamento;
            ProvinciaPO = form4116.PuntosDespacho.PuntoLlegada.Provincia == null ? string.Empty : form4116.PuntosDespacho.PuntoLlegada.Provincia;
            MunicipioPO = form4116.PuntosDespacho.PuntoLlegada.Municipio == null ? string.Empty : form4116.PuntosDespacho.PuntoLlegada.Municipio;
            CalleAvenidaPO = form4116.PuntosDespacho.PuntoLlegada.CalleAvenida == null ? string.Empty : form4116.PuntosDespacho.PuntoLlegada.CalleAvenida;
            NumeroDomicilioPO = form4116.PuntosDespacho.PuntoLlegada.NumeroDomicilio == null ? string.Empty : form4116.PuntosDespacho.PuntoLlegada.NumeroDomicilio;
            ZonaPO = form4116.PuntosDespacho.PuntoLlegada.Zona == null ? string.Empty : form4116.PuntosDespacho.PuntoLlegada.Zona;

            // Same joining as for the dispatch point, with "destino" in place of "origen".
            casilla1 = AgregarCasilla(doc, fila0127, "txtDptoMunicipio2", string.Empty, DepartamentoPO + " " + ProvinciaPO + " " + MunicipioPO + " (destino: " + PaisPO + ")", "txt", "titulo", "01", "2", "50%", string.Empty, "no", "3", "left");
            AgregarTitulo(doc, casilla1, "DEPARTAMENTO-PROVINCIA-MUNICIPIO (PAIS DESTINO)", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);
            casilla1 = AgregarCasilla(doc, fila0127, "txtCalleAvPasaje2", string.Empty, CalleAvenidaPO + " - " + NumeroDomicilioPO + " - " + ZonaPO, "txt", "titulo", "02", "2", "50%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "CALLE/AVENIDA/PASAJE - NRO - ZONA BARRIO", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            fila0127 = AgregarFila(doc, rubro1, "3", "normal", "4", string.Empty, string.Empty, string.Empty);

            casilla1 = AgregarCasilla(doc, fila0127, "txtFechaLlegada", string.Empty, fechaPuntoLlegada, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "FECHA ESTIMADA DE LLEGADA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);
            valorCasilla = (form4116.PuntosDespacho.PuntoLlegada.Hora == null ? string.Empty : form4116.PuntosDespacho.PuntoLlegada.Hora);
            casilla1 = AgregarCasilla(doc, fila0127, "txtHoraLlegada", string.Empty, valorCasilla, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "HORA ESTIMADA DE LLEGADA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            fila0127 = AgregarFila(doc, rubro1, "4", "normal", "2", string.Empty, string.Empty, string.Empty);
            // The buyer's name and NIT are taken straight from PuntosDespacho and placed side by
            // side, each 50% wide, in the last row of rubro 7.
            casilla1 = AgregarCasilla(doc, fila0127, "txtNombreComprador", string.Empty, form4116.PuntosDespacho.NombreRazonSocialComprador, "txt", "titulo", "01", "2", "50%", string.Empty, "no", "3", "left");
            AgregarTitulo(doc, casilla1, "NOMBRE O RAZÓN SOCIAL DEL COMPRADOR", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);
            casilla1 = AgregarCasilla(doc, fila0127, "txtNitComprador", string.Empty, form4116.PuntosDespacho.NITCIComprador, "txt", "titulo", "02", "2", "50%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "NIT DEL COMPRADOR", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);


            // TABLA PRODUCTOS DESPACHADOS
            rubro1 = AgregarRubro(doc, page, "8", "08", "normal", "100%", "no");


            // Rubro 4 of the print: a green band, then one header row of ten column cells. The
            // band and the header row both use row id "1".
            var filaTR4 = AgregarFila(doc, rubro1, "1", "division", "10", "RUBRO 4 - DETALLE DE PRODUCTOS DESPACHADOS", "#FFFFFF", "#008000");
            filaTR4 = AgregarFila(doc, rubro1, "1", "normal", "3", string.Empty, string.Empty, string.Empty);

            // Each header cell holds the literal "Valor" as a label and puts the real column
            // heading in its title. Columns are numbered 01 to 10.
            casilla1 = AgregarCasilla(doc, filaTR4, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "01", "1", "25%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "Nombre del Producto", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);
            casilla1 = AgregarCasilla(doc, filaTR4, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "02", "1", "9%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "Cantidad Transportada", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);
            casilla1 = AgregarCasilla(doc, filaTR4, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "03", "1", "9%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "Tipo de envase", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);
            casilla1 = AgregarCasilla(doc, filaTR4, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "04", "1", "9%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "Capacidad del envase", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);
            casilla1 = AgregarCasilla(doc, filaTR4, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "05", "1", "9%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "U/M", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            casilla1 = AgregarCasilla(doc, filaTR4, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "06", "1", "9%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "Producto para:", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            casilla1 = AgregarCasilla(doc, filaTR4, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "07", "1", "10%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "Nro. DUI/DUE", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            casilla1 = AgregarCasilla(doc, filaTR4, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "08", "1", "10%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "Nro. Factura", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            casilla1 = AgregarCasilla(doc, filaTR4, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "09", "1", "10%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "Nro. Autorización", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            casilla1 = AgregarCasilla(doc, filaTR4, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "10", "1", "10%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "Precio Neto Gravado (Bs)", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            // The dispatched-product rows are added by the helper after the header row exists. It
            // receives the rubro node, the dispatched collection and the header data.
            GeneraDetalleDespachado4116(doc, rubro1, form4116.ColeccionProductoDespachado, form4116.Cabecera);


            // Rubro 9 of the page layout holds the table of products delivered to consignees.
            rubro1 = AgregarRubro(doc, page, "9", "09", "normal", "100%", "no");

            // The band's column count is 9 here, against 10 for the dispatch table above.
            var filaT5 = AgregarFila(doc, rubro1, "1", "division", "9", "RUBRO 5 - DETALLE PRODUCTO QUE SERA ENTREGADO A CONSIGNATARIOS", "#FFFFFF", "#008000");

            filaT5 = AgregarFila(doc, rubro1, "1", "normal", "3", string.Empty, string.Empty, string.Empty);

            casilla1 = AgregarCasilla(doc, filaT5, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "01", "1", "25%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "Nombre del Producto", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);
            casilla1 = AgregarCasilla(doc, filaT5, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "02", "1", "9%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "Cantidad Transportada", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);
            casilla1 = AgregarCasilla(doc, filaT5, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "03", "1", "9%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "Tipo de envase", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);
            casilla1 = AgregarCasilla(doc, filaT5, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "04", "1", "9%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "Capacidad del envase", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);
            casilla1 = AgregarCasilla(doc, filaT5, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "05", "1", "9%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "U/M", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);

            // The header jumps from column 05 to 09 and 10, so this table has no columns 06 to 08,
            // the destination, DUI/DUE and invoice columns of the dispatch table.
            casilla1 = AgregarCasilla(doc, filaT5, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "09", "1", "10%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "Nro. Nota de Remisión", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);
            casilla1 = AgregarCasilla(doc, filaT5, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "10", "1", "10%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "Precio Neto Gravado (Bs)", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);


            // Delivered-product rows are added by the helper below this header, from
            // ColeccionProductoEntregado and the same header data.
            GeneraDetalleEntregado4116(doc, rubro1, form4116.ColeccionProductoEntregado, form4116.Cabecera);


            // Signature rubro, placed last on the page with type "firmas"; its first id is "10",
            // while its second id "09" repeats the one of the previous rubro.
            rubro1 = AgregarRubro(doc, page, "10", "09", "firmas", "100%", "no");
            // The declaration text cites Art. 4 of D.S. 27310 and is placed with "firma".
            AgregarTitulo(doc, rubro1, "JURO LA EXACTITUD DE LA PRESENTE DECLARACION (Art. 4, D.S. 27310)", "left", "normal", "1", string.Empty, "no", "10pt", "arial", "1px", "6", "firma");


            // *************************************************************************************************** Extension Pag 1
            child = doc.CreateElement("formulario");

            // The annex formulario gets the same fixed attributes as the main form, except
            // correlativo "2" and estadoFuncional "anexo".
            attribute = doc.CreateAttribute("id");
            attribute.Value = "4116";
            child.Attributes.Append(attribute);
            attribute = doc.CreateAttribute("codigo");
            attribute.Value = "4116";
            child.Attributes.Append(attribute);
            attribute = doc.CreateAttribute("sigla");
            attribute.Value = "GTM";
            child.Attributes.Append(attribute);
            attribute = doc.CreateAttribute("nombre");
            attribute.Value = string.Empty;
            child.Attributes.Append(attribute);
            attribute = doc.CreateAttribute("version");
            attribute.Value = "1.0";
            child.Attributes.Append(attribute);
            attribute = doc.CreateAttribute("numeroOrden");
            // The annex shows the same order number as the main form, taken from
            // Cabecera.NumeroOrden again.
            valorCasilla = form4116.Cabecera.NumeroOrden.ToString() == null ? string.Empty : form4116.Cabecera.NumeroOrden.ToString();
            attribute.Value = valorCasilla;
            child.Attributes.Append(attribute);
            attribute = doc.CreateAttribute("nroOrdenVisible");
            attribute.Value = "si";
            child.Attributes.Append(attribute);
            attribute = doc.CreateAttribute("tipoImpresion");
            attribute.Value = "Original";
            child.Attributes.Append(attribute);
            attribute = doc.CreateAttribute("correlativo");
            attribute.Value = "2";
            child.Attributes.Append(attribute);
            attribute = doc.CreateAttribute("encabezado");
            attribute.Value = "si";
            child.Attributes.Append(attribute);
            attribute = doc.CreateAttribute("estadoFuncional");
            attribute.Value = "anexo";
            child.Attributes.Append(attribute);
            attribute = doc.CreateAttribute("ancho");
            attribute.Value = "98%";
            child.Attributes.Append(attribute);
            attribute = doc.CreateAttribute("tipoDiseno");
            attribute.Value = "V";
            child.Attributes.Append(attribute);
            // Appended after the main form, so the annex is the second child of "reporte".
            root.AppendChild(child);

            // The annex headers use ids 02 to 06, and the first title "TRANSPORTE POR TRAMOS"
            // replaces the main form's form number.
            AgregarTitulo(doc, child, "TRANSPORTE POR TRAMOS", "left", "bold", "02", string.Empty, "no", "18pt", "arial", "0", string.Empty, "encabezado");
            AgregarTitulo(doc, child, "GUÍA DE TRÁNSITO", "right", "bold", "03", string.Empty, "no", "20pt", "arial", "0", string.Empty, "encabezado");
            AgregarTitulo(doc, child, "", "right", "bold", "04", string.Empty, "no", "12pt", "arial", "0", string.Empty, "encabezado");
            AgregarTitulo(doc, child, "DECLARACIÓN JURADA DIARIA", "right", "", "05", string.Empty, "no", "8pt", "arial", "0", string.Empty, "encabezado");
            AgregarTitulo(doc, child, "Para llenar este formulario lea antes el instructivo", "right", "", "06", string.Empty, "no", "8pt", "arial", "0", string.Empty, "encabezado");

            // A new page element for the annex. The variables page and attributePage are
            // reassigned, so from here on every rubro goes into the annex, not the main page.
            page = doc.CreateElement("pagina");
            attributePage = doc.CreateAttribute("id");
            attributePage.Value = "pagina001";
            page.Attributes.Append(attributePage);
            attributePage = doc.CreateAttribute("correlativo");
            attributePage.Value = "01";
            page.Attributes.Append(attributePage);
            attributePage = doc.CreateAttribute("tituloPagina");
            attributePage.Value = string.Empty;
            page.Attributes.Append(attributePage);
            page.InnerText = string.Empty;
            child.AppendChild(page);
            // Annex rubro 1 repeats the taxpayer name. Its cell names end in "_A", which keeps
            // them apart from the main form's cells in the same document.
            rubro1 = AgregarRubro(doc, page, "1", "01", "normal", "100%", "no");
            AgregarTitulo(doc, rubro1, "NOMBRES Y APELLIDOS O RAZÓN SOCIAL:", "left", "normal", "1", "A", "si", "12px", "arial", "1px", "6", "rubro");
            fila011 = AgregarFila(doc, rubro1, "1", "normal", "2", string.Empty, string.Empty, string.Empty);
            valorCasilla = (form4116.Cabecera.NombreRazonSocial == null ? string.Empty : form4116.Cabecera.NombreRazonSocial);
            casilla1 = AgregarCasilla(doc, fila011, "txtNombreRazonSocial_A", string.Empty, valorCasilla, "txt", "titulo", "01", "6", "100%", string.Empty, "no", "1", "left");

            // This new row, with id "1" again, is a sibling of the name row in the same rubro,
            // unlike the main form, where the NIT row has its own rubro 2.
            fila011 = AgregarFila(doc, rubro1, "1", "normal", "2", string.Empty, string.Empty, string.Empty);
            nit = form4116.Cabecera.Nit.ToString();
            // Same conversion as on the main form: the NIT's text, with the null check applied to
            // that string.
            valorCasilla = nit == null ? string.Empty : nit.ToString();
            casilla1 = AgregarCasilla(doc, fila011, "txtNIT_A", string.Empty, valorCasilla, "txt", "titulo", "01", "1", "50%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "NIT", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);
            // The annex date container, like the main form's, gets an empty value. The day, month
            // and year are still filled below.
            casilla1 = AgregarCasilla(doc, fila011, "txtFechaEnvio_A", string.Empty, string.Empty, "txt", "tituloColumnas", "02", "3", "10%", string.Empty, "no", "3", "center");
            AgregarTitulo(doc, casilla1, "FECHA DE ENVIO", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "3", string.Empty);
            // As on the main form, the day, month and year row is nested inside the date cell.
            fila0111 = AgregarFila(doc, casilla1, "1", string.Empty, "3", string.Empty, string.Empty, string.Empty);
            dia = 0;
            mes = 0;
            ano = 0;
            // Same rule as on the main form: an unset send date prints 0 for day, month and year.
            if (form4116.Cabecera.FechaEnvio != DateTime.MinValue)
            {
                dia = form4116.Cabecera.FechaEnvio.Day;
                mes = form4116.Cabecera.FechaEnvio.Month;
                ano = form4116.Cabecera.FechaEnvio.Year;
            }
            casilla1120 = AgregarCasilla(doc, fila0111, "txtDia_A", string.Empty, dia.ToString(), "txt", "titulo", "01", "1", "30%", string.Empty, "no", "1", "center");
            AgregarTitulo(doc, casilla1120, "DIA", "center", "normal", "1", string.Empty, "no", "8px", "arial", "1px", "1", string.Empty);
            casilla1121 = AgregarCasilla(doc, fila0111, "txtMes_A", string.Empty, mes.ToString(), "txt", "titulo", "01", "1", "30%", string.Empty, "no", "1", "center");
            AgregarTitulo(doc, casilla1121, "MES", "center", "normal", "1", string.Empty, "no", "8px", "arial", "1px", "1", string.Empty);
            casilla1122 = AgregarCasilla(doc, fila0111, "txtAno_A", string.Empty, ano.ToString(), "txt", "titulo", "01", "1", "30%", string.Empty, "no", "1", "center");
            AgregarTitulo(doc, casilla1122, "ANO", "center", "normal", "1", string.Empty, "no", "8px", "arial", "1px", "1", string.Empty);

            // On the annex the DDJJ ORIGINAL box is always empty, whatever the rectification
            // number is.
            casilla1 = AgregarCasillaTituloColumnas(doc, fila011, "txtDDJJOriginal_A", "534", string.Empty, "txt", "tituloColumnas", "06", "1", "10%", string.Empty, "no", "2", "left", "Cod.");
            AgregarTitulo(doc, casilla1, "DDJJ ORIGINAL", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            // *********TABLA 1
            rubro1 = AgregarRubro(doc, page, "5", "05", "normal", "100%", "no");

            // Every annex tramo block is a rubro with id "5", each followed by a plain first row,
            // as in the main form's transport rubro.
            fila0115 = AgregarFila(doc, rubro1, "1", "normal", "3", string.Empty, string.Empty, string.Empty);

            #region RUBRO 1
            // Tramo 1 repeats the data of the first transport entry, the same one shown on the
            // main form.
            fila0115 = AgregarFila(doc, rubro1, "1", "division", "5", "RUBRO 1 - DATOS DEL TRANSPORTE - TRAMO 1", "#FFFFFF", "#008000");
            fila0115 = AgregarFila(doc, rubro1, "2", "division", "5", "A) DATOS DEL CONDUCTOR", "#000000", "#FFFFFF");

            fila0115 = AgregarFila(doc, rubro1, "3", "normal", "3", string.Empty, string.Empty, string.Empty);

            // Index 0 is read without a count check here as well, like on the main form.
            Conductor = (form4116.ColeccionTransporte[0].Conductor == null ? string.Empty : form4116.ColeccionTransporte[0].Conductor);
            casilla1 = AgregarCasilla(doc, fila0115, "txtNombreTransportista1", string.Empty, Conductor, "txt", "titulo", "01", "3", "60%", string.Empty, "no", "3", "left");
            AgregarTitulo(doc, casilla1, "NOMBRES Y APELLIDOS DEL CONDUCTOR", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            CI = (form4116.ColeccionTransporte[0].CI == null ? string.Empty : form4116.ColeccionTransporte[0].CI);
            casilla1 = AgregarCasilla(doc, fila0115, "txtCITransp1", string.Empty, CI, "txt", "titulo", "02", "1", "20%", string.Empty, "no", "1", "left");
            // On the annex the identity document is titled "CI".
            AgregarTitulo(doc, casilla1, "CI", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            Nacionalidad = (form4116.ColeccionTransporte[0].Nacionalidad == null ? string.Empty : form4116.ColeccionTransporte[0].Nacionalidad);
            casilla1 = AgregarCasilla(doc, fila0115, "txtNacionalidad1", string.Empty, Nacionalidad, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "NACIONALIDAD", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            fila0115 = AgregarFila(doc, rubro1, "4", "division", "6", "B) DATOS DEL TRANSPORTE", "#000000", "#FFFFFF");
            fila0115 = AgregarFila(doc, rubro1, "5", "normal", "3", string.Empty, string.Empty, string.Empty);

            EmpresaTransportadora = (form4116.ColeccionTransporte[0].EmpresaTransportadora == null ? string.Empty : form4116.ColeccionTransporte[0].EmpresaTransportadora);
            casilla1 = AgregarCasilla(doc, fila0115, "txtNombreTransp1", string.Empty, EmpresaTransportadora, "txt", "titulo", "01", "3", "60%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "NOMBRE O RAZÓN SOCIAL DE LA EMPRESA TRANSPORTADORA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "3", string.Empty);

            NitEmpresaTransportadora = (form4116.ColeccionTransporte[0].NitEmpresaTransportadora == null ? string.Empty : form4116.ColeccionTransporte[0].NitEmpresaTransportadora.ToString());
            casilla1 = AgregarCasilla(doc, fila0115, "txtNITTransp1", string.Empty, NitEmpresaTransportadora, "txt", "titulo", "02", "2", "40%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "NIT DE LA EMPRESA TRANSPORTADORA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            fila0115 = AgregarFila(doc, rubro1, "6", "normal", "3", string.Empty, string.Empty, string.Empty);

            Placa = (form4116.ColeccionTransporte[0].Placa == null ? string.Empty : form4116.ColeccionTransporte[0].Placa);
            casilla1 = AgregarCasilla(doc, fila0115, "txtPlaca1", string.Empty, Placa, "txt", "titulo", "01", "1", "20%", string.Empty, "no", "3", "left");
            AgregarTitulo(doc, casilla1, "PLACA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            PaisPlaca = (form4116.ColeccionTransporte[0].PaisPlaca == null ? string.Empty : form4116.ColeccionTransporte[0].PaisPlaca);
            casilla1 = AgregarCasilla(doc, fila0115, "txtPaisPlaca1", string.Empty, PaisPlaca, "txt", "titulo", "02", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "PAIS DE ORIGEN DE LA PLACA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            TipoVehiculo = (form4116.ColeccionTransporte[0].TipoVehiculo == null ? string.Empty : form4116.ColeccionTransporte[0].TipoVehiculo);
            casilla1 = AgregarCasilla(doc, fila0115, "txtTipoVehiculo1", string.Empty, TipoVehiculo, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "TIPO DE VEHICULO", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            Marca = (form4116.ColeccionTransporte[0].Marca == null ? string.Empty : form4116.ColeccionTransporte[0].Marca);
            casilla1 = AgregarCasilla(doc, fila0115, "txtMarca1", string.Empty, Marca, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "MARCA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            // Same capacity rule as on the main form: the numeric text, a space and the unit; a
            // null unit leaves a trailing space.
            Capacidad = form4116.ColeccionTransporte[0].Capacidad.ToString();
            UnidadMedida = (form4116.ColeccionTransporte[0].UnidadMedida == null ? string.Empty : form4116.ColeccionTransporte[0].UnidadMedida);

            casilla1 = AgregarCasilla(doc, fila0115, "txtCapacidadCarga1", string.Empty, Capacidad.ToString() + " " + UnidadMedida, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "CAPACIDAD DE CARGA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            fila0115 = AgregarFila(doc, rubro1, "7", "division", "5", "C) TIPO DE TRANSPORTE", "#FFFFFF", "#008000");
            fila0115 = AgregarFila(doc, rubro1, "8", "normal", "2", string.Empty, string.Empty, string.Empty);

            // Tramo 1 reads PorVia, while the main form's transport type cell reads TipoTransporte
            // of the same entry.
            PorVia = (form4116.ColeccionTransporte[0].PorVia == null ? string.Empty : form4116.ColeccionTransporte[0].PorVia);
            casilla1 = AgregarCasilla(doc, fila0115, "txtTipoTransporte1", string.Empty, PorVia, "txt", "titulo", "01", "5", "50%", string.Empty, "no", "1", "left");
            #endregion

            // *********TABLA 2
            rubro1 = AgregarRubro(doc, page, "5", "05", "normal", "100%", "no");

            fila0115 = AgregarFila(doc, rubro1, "1", "normal", "3", string.Empty, string.Empty, string.Empty);

            #region RUBRO 1
            // Tramo 2 reads entry [1]. Each field is reset to empty and filled only when Count >
            // 1, so a single-entry collection still prints this block, with every box blank.
            fila0115 = AgregarFila(doc, rubro1, "1", "division", "5", "TRAMO 2", "#FFFFFF", "#008000");
            fila0115 = AgregarFila(doc, rubro1, "2", "division", "5", "A) DATOS DEL CONDUCTOR", "#000000", "#FFFFFF");

            fila0115 = AgregarFila(doc, rubro1, "3", "normal", "3", string.Empty, string.Empty, string.Empty);

            // Resetting before the guarded read matters: without it, tramo 1's driver would be
            // printed again here whenever the collection has one entry.
            Conductor = string.Empty;
            if (form4116.ColeccionTransporte.Count > 1) { Conductor = (form4116.ColeccionTransporte[1].Conductor == null ? string.Empty : form4116.ColeccionTransporte[1].Conductor); }
            casilla1 = AgregarCasilla(doc, fila0115, "txtNombreTransportista2", string.Empty, Conductor, "txt", "titulo", "01", "3", "60%", string.Empty, "no", "3", "left");
            AgregarTitulo(doc, casilla1, "NOMBRES Y APELLIDOS DEL CONDUCTOR", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            CI = string.Empty;
            // Same pattern as the driver: reset, then read entry [1] only when it exists; a null
            // CI prints blank.
            if (form4116.ColeccionTransporte.Count > 1) { CI = (form4116.ColeccionTransporte[1].CI == null ? string.Empty : form4116.ColeccionTransporte[1].CI); }
            casilla1 = AgregarCasilla(doc, fila0115, "txtCITransp2", string.Empty, CI, "txt", "titulo", "02", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "CI", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            Nacionalidad = string.Empty;
            if (form4116.ColeccionTransporte.Count > 1) { Nacionalidad = (form4116.ColeccionTransporte[1].Nacionalidad == null ? string.Empty : form4116.ColeccionTransporte[1].Nacionalidad); }
            casilla1 = AgregarCasilla(doc, fila0115, "txtNacionalidad2", string.Empty, Nacionalidad, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "NACIONALIDAD", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            fila0115 = AgregarFila(doc, rubro1, "4", "division", "6", "B) DATOS DEL TRANSPORTE", "#000000", "#FFFFFF");
            fila0115 = AgregarFila(doc, rubro1, "5", "normal", "3", string.Empty, string.Empty, string.Empty);

            EmpresaTransportadora = string.Empty;
            if (form4116.ColeccionTransporte.Count > 1) { EmpresaTransportadora = (form4116.ColeccionTransporte[1].EmpresaTransportadora == null ? string.Empty : form4116.ColeccionTransporte[1].EmpresaTransportadora); ; }
            casilla1 = AgregarCasilla(doc, fila0115, "txtNombreTransp2", string.Empty, EmpresaTransportadora, "txt", "titulo", "01", "3", "60%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "NOMBRE O RAZÓN SOCIAL DE LA EMPRESA TRANSPORTADORA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "3", string.Empty);

            NitEmpresaTransportadora = string.Empty;
            // The NIT is turned into text only when it is not null and entry [1] exists; otherwise
            // the box stays blank.
            if (form4116.ColeccionTransporte.Count > 1) { NitEmpresaTransportadora = (form4116.ColeccionTransporte[1].NitEmpresaTransportadora == null ? string.Empty : form4116.ColeccionTransporte[1].NitEmpresaTransportadora.ToString()); }
            casilla1 = AgregarCasilla(doc, fila0115, "txtNITTransp2", string.Empty, NitEmpresaTransportadora, "txt", "titulo", "02", "2", "40%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "NIT DE LA EMPRESA TRANSPORTADORA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            fila0115 = AgregarFila(doc, rubro1, "6", "normal", "3", string.Empty, string.Empty, string.Empty);

            Placa = string.Empty;
            if (form4116.ColeccionTransporte.Count > 1) { Placa = (form4116.ColeccionTransporte[1].Placa == null ? string.Empty : form4116.ColeccionTransporte[1].Placa); }
            casilla1 = AgregarCasilla(doc, fila0115, "txtPlaca2", string.Empty, Placa, "txt", "titulo", "01", "1", "20%", string.Empty, "no", "3", "left");
            AgregarTitulo(doc, casilla1, "PLACA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            PaisPlaca = string.Empty;
            if (form4116.ColeccionTransporte.Count > 1) { PaisPlaca = (form4116.ColeccionTransporte[1].PaisPlaca == null ? string.Empty : form4116.ColeccionTransporte[1].PaisPlaca); }
            casilla1 = AgregarCasilla(doc, fila0115, "txtPaisPlaca2", string.Empty, PaisPlaca, "txt", "titulo", "02", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "PAIS DE ORIGEN DE LA PLACA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            TipoVehiculo = string.Empty;
            if (form4116.ColeccionTransporte.Count > 1) { TipoVehiculo = (form4116.ColeccionTransporte[1].TipoVehiculo == null ? string.Empty : form4116.ColeccionTransporte[1].TipoVehiculo); }
            casilla1 = AgregarCasilla(doc, fila0115, "txtTipoVehiculo2", string.Empty, TipoVehiculo, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "TIPO DE VEHICULO", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            Marca = string.Empty;
            if (form4116.ColeccionTransporte.Count > 1) { Marca = (form4116.ColeccionTransporte[1].Marca == null ? string.Empty : form4116.ColeccionTransporte[1].Marca); }
            casilla1 = AgregarCasilla(doc, fila0115, "txtMarca2", string.Empty, Marca, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "MARCA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            // Both parts are cleared together, so a missing tramo 2 gives the capacity cell a
            // single space, "" + " " + "".
            Capacidad = string.Empty;
            UnidadMedida = string.Empty;
            if (form4116.ColeccionTransporte.Count > 1)
            {
                // With entry [1] present, a capacity of 12 and unit "M3" print "12 M3"; a null
                // unit gives "12 ".
                Capacidad = form4116.ColeccionTransporte[1].Capacidad.ToString();
                UnidadMedida = (form4116.ColeccionTransporte[1].UnidadMedida == null ? string.Empty : form4116.ColeccionTransporte[1].UnidadMedida);
            }

            casilla1 = AgregarCasilla(doc, fila0115, "txtCapacidadCarga2", string.Empty, Capacidad.ToString() + " " + UnidadMedida, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "CAPACIDAD DE CARGA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            // Tramos 2 to 4 draw the C band black on white, unlike tramo 1's green band.
            fila0115 = AgregarFila(doc, rubro1, "7", "division", "5", "C) TIPO DE TRANSPORTE", "#000000", "#FFFFFF");
            fila0115 = AgregarFila(doc, rubro1, "8", "normal", "2", string.Empty, string.Empty, string.Empty);

            PorVia = string.Empty;
            // PorVia of entry [1], reset first so tramo 1's value cannot carry over.
            if (form4116.ColeccionTransporte.Count > 1) { PorVia = (form4116.ColeccionTransporte[1].PorVia == null ? string.Empty : form4116.ColeccionTransporte[1].PorVia); }
            casilla1 = AgregarCasilla(doc, fila0115, "txtTipoTransporte2", string.Empty, PorVia, "txt", "titulo", "01", "5", "50%", string.Empty, "no", "1", "left");
            #endregion

            // *********TABLA 3

            rubro1 = AgregarRubro(doc, page, "5", "05", "normal", "100%", "no");

            fila0115 = AgregarFila(doc, rubro1, "1", "normal", "3", string.Empty, string.Empty, string.Empty);

            #region RUBRO 1
            // Tramo 3 follows the same rules with entry [2] and the guard Count > 2. With two
            // entries, tramo 2 is filled and tramos 3 and 4 print blank.
            fila0115 = AgregarFila(doc, rubro1, "1", "division", "5", "TRAMO 3", "#FFFFFF", "#008000");
            fila0115 = AgregarFila(doc, rubro1, "2", "division", "5", "A) DATOS DEL CONDUCTOR", "#000000", "#FFFFFF");

            fila0115 = AgregarFila(doc, rubro1, "3", "normal", "3", string.Empty, string.Empty, string.Empty);

            // Reset before the guard, so the tramo 2 driver is not repeated when entry [2] is
            // missing.
            Conductor = string.Empty;
            if (form4116.ColeccionTransporte.Count > 2) { Conductor = (form4116.ColeccionTransporte[2].Conductor == null ? string.Empty : form4116.ColeccionTransporte[2].Conductor); }
            casilla1 = AgregarCasilla(doc, fila0115, "txtNombreTransportista3", string.Empty, Conductor, "txt", "titulo", "01", "3", "60%", string.Empty, "no", "3", "left");
            AgregarTitulo(doc, casilla1, "NOMBRES Y APELLIDOS DEL CONDUCTOR", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            CI = string.Empty;
            if (form4116.ColeccionTransporte.Count > 2) { CI = (form4116.ColeccionTransporte[2].CI == null ? string.Empty : form4116.ColeccionTransporte[2].CI); }
            casilla1 = AgregarCasilla(doc, fila0115, "txtCITransp3", string.Empty, CI, "txt", "titulo", "02", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "CI", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            Nacionalidad = string.Empty;
            if (form4116.ColeccionTransporte.Count > 2) { Nacionalidad = (form4116.ColeccionTransporte[2].Nacionalidad == null ? string.Empty : form4116.ColeccionTransporte[2].Nacionalidad); }
            casilla1 = AgregarCasilla(doc, fila0115, "txtNacionalidad3", string.Empty, Nacionalidad, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "NACIONALIDAD", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            fila0115 = AgregarFila(doc, rubro1, "4", "division", "6", "B) DATOS DEL TRANSPORTE", "#000000", "#FFFFFF");
            fila0115 = AgregarFila(doc, rubro1, "5", "normal", "3", string.Empty, string.Empty, string.Empty);

            EmpresaTransportadora = string.Empty;
            if (form4116.ColeccionTransporte.Count > 2) { EmpresaTransportadora = (form4116.ColeccionTransporte[2].EmpresaTransportadora == null ? string.Empty : form4116.ColeccionTransporte[2].EmpresaTransportadora); }
            casilla1 = AgregarCasilla(doc, fila0115, "txtNombreTransp3", string.Empty, EmpresaTransportadora, "txt", "titulo", "01", "3", "60%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "NOMBRE O RAZÓN SOCIAL DE LA EMPRESA TRANSPORTADORA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "3", string.Empty);

            NitEmpresaTransportadora = string.Empty;
            if (form4116.ColeccionTransporte.Count > 2) { NitEmpresaTransportadora = (form4116.ColeccionTransporte[2].NitEmpresaTransportadora == null ? string.Empty : form4116.ColeccionTransporte[2].NitEmpresaTransportadora.ToString()); }
            casilla1 = AgregarCasilla(doc, fila0115, "txtNITTransp3", string.Empty, NitEmpresaTransportadora, "txt", "titulo", "02", "2", "40%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "NIT DE LA EMPRESA TRANSPORTADORA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            fila0115 = AgregarFila(doc, rubro1, "6", "normal", "3", string.Empty, string.Empty, string.Empty);

            Placa = string.Empty;
            if (form4116.ColeccionTransporte.Count > 2) { Placa = (form4116.ColeccionTransporte[2].Placa == null ? string.Empty : form4116.ColeccionTransporte[2].Placa); }
            casilla1 = AgregarCasilla(doc, fila0115, "txtPlaca3", string.Empty, Placa, "txt", "titulo", "01", "1", "20%", string.Empty, "no", "3", "left");
            AgregarTitulo(doc, casilla1, "PLACA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            PaisPlaca = string.Empty;
            if (form4116.ColeccionTransporte.Count > 2) { PaisPlaca = (form4116.ColeccionTransporte[2].PaisPlaca == null ? string.Empty : form4116.ColeccionTransporte[2].PaisPlaca); }
            casilla1 = AgregarCasilla(doc, fila0115, "txtPaisPlaca3", string.Empty, PaisPlaca, "txt", "titulo", "02", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "PAIS DE ORIGEN DE LA PLACA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            TipoVehiculo = string.Empty;
            if (form4116.ColeccionTransporte.Count > 2) { TipoVehiculo = (form4116.ColeccionTransporte[2].TipoVehiculo == null ? string.Empty : form4116.ColeccionTransporte[2].TipoVehiculo); }
            casilla1 = AgregarCasilla(doc, fila0115, "txtTipoVehiculo3", string.Empty, TipoVehiculo, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "TIPO DE VEHICULO", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            Marca = string.Empty;
            if (form4116.ColeccionTransporte.Count > 2) { Marca = (form4116.ColeccionTransporte[2].Marca == null ? string.Empty : form4116.ColeccionTransporte[2].Marca); }
            casilla1 = AgregarCasilla(doc, fila0115, "txtMarca3", string.Empty, Marca, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "MARCA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            // Capacity and unit of entry [2], cleared first, so a missing tramo prints a single
            // space.
            Capacidad = string.Empty;
            UnidadMedida = string.Empty;
            if (form4116.ColeccionTransporte.Count > 2)
            {
                Capacidad = form4116.ColeccionTransporte[2].Capacidad.ToString();
                UnidadMedida = (form4116.ColeccionTransporte[2].UnidadMedida == null ? string.Empty : form4116.ColeccionTransporte[2].UnidadMedida);
            }

            casilla1 = AgregarCasilla(doc, fila0115, "txtCapacidadCarga3", string.Empty, Capacidad.ToString() + " " + UnidadMedida, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "CAPACIDAD DE CARGA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            fila0115 = AgregarFila(doc, rubro1, "7", "division", "5", "C) TIPO DE TRANSPORTE", "#000000", "#FFFFFF");
            fila0115 = AgregarFila(doc, rubro1, "8", "normal", "2", string.Empty, string.Empty, string.Empty);

            PorVia = string.Empty;
            if (form4116.ColeccionTransporte.Count > 2) { PorVia = (form4116.ColeccionTransporte[2].PorVia == null ? string.Empty : form4116.ColeccionTransporte[2].PorVia); }
            casilla1 = AgregarCasilla(doc, fila0115, "txtTipoTransporte3", string.Empty, PorVia, "txt", "titulo", "01", "5", "50%", string.Empty, "no", "1", "left");
            #endregion

            // *********TABLA 4

            rubro1 = AgregarRubro(doc, page, "5", "05", "normal", "100%", "no");

            fila0115 = AgregarFila(doc, rubro1, "1", "normal", "3", string.Empty, string.Empty, string.Empty);

            #region RUBRO 1
            // Tramo 4 uses entry [3] behind Count > 3. This is the last fixed tramo block; entries
            // past index 3 are not read in this method.
            fila0115 = AgregarFila(doc, rubro1, "1", "division", "5", "TRAMO 4", "#FFFFFF", "#008000");
            fila0115 = AgregarFila(doc, rubro1, "2", "division", "5", "A) DATOS DEL CONDUCTOR", "#000000", "#FFFFFF");

            fila0115 = AgregarFila(doc, rubro1, "3", "normal", "3", string.Empty, string.Empty, string.Empty);

            // Reset before the guarded read, as in the earlier tramos, so tramo 3's values cannot
            // show up here.
            Conductor = string.Empty;
            if (form4116.ColeccionTransporte.Count > 3) { Conductor = (form4116.ColeccionTransporte[3].Conductor == null ? string.Empty : form4116.ColeccionTransporte[3].Conductor); }
            casilla1 = AgregarCasilla(doc, fila0115, "txtNombreTransportista4", string.Empty, Conductor, "txt", "titulo", "01", "3", "60%", string.Empty, "no", "3", "left");
            AgregarTitulo(doc, casilla1, "NOMBRES Y APELLIDOS DEL CONDUCTOR", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            CI = string.Empty;
            if (form4116.ColeccionTransporte.Count > 3) { CI = (form4116.ColeccionTransporte[3].CI == null ? string.Empty : form4116.ColeccionTransporte[3].CI); }
            casilla1 = AgregarCasilla(doc, fila0115, "txtCITransp4", string.Empty, CI, "txt", "titulo", "02", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "CI", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            Nacionalidad = string.Empty;
            if (form4116.ColeccionTransporte.Count > 3) { Nacionalidad = (form4116.ColeccionTransporte[3].Nacionalidad == null ? string.Empty : form4116.ColeccionTransporte[3].Nacionalidad); }
            casilla1 = AgregarCasilla(doc, fila0115, "txtNacionalidad4", string.Empty, Nacionalidad, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "NACIONALIDAD", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            fila0115 = AgregarFila(doc, rubro1, "4", "division", "6", "B) DATOS DEL TRANSPORTE", "#000000", "#FFFFFF");
            fila0115 = AgregarFila(doc, rubro1, "5", "normal", "3", string.Empty, string.Empty, string.Empty);

            EmpresaTransportadora = string.Empty;
            if (form4116.ColeccionTransporte.Count > 3) { EmpresaTransportadora = (form4116.ColeccionTransporte[3].EmpresaTransportadora == null ? string.Empty : form4116.ColeccionTransporte[3].EmpresaTransportadora); }
            casilla1 = AgregarCasilla(doc, fila0115, "txtNombreTransp4", string.Empty, EmpresaTransportadora, "txt", "titulo", "01", "3", "60%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "NOMBRE O RAZÓN SOCIAL DE LA EMPRESA TRANSPORTADORA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "3", string.Empty);

            NitEmpresaTransportadora = string.Empty;
            if (form4116.ColeccionTransporte.Count > 3) { NitEmpresaTransportadora = (form4116.ColeccionTransporte[3].NitEmpresaTransportadora == null ? string.Empty : form4116.ColeccionTransporte[3].NitEmpresaTransportadora.ToString()); }
            casilla1 = AgregarCasilla(doc, fila0115, "txtNITTransp4", string.Empty, NitEmpresaTransportadora, "txt", "titulo", "02", "2", "40%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "NIT DE LA EMPRESA TRANSPORTADORA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            fila0115 = AgregarFila(doc, rubro1, "6", "normal", "3", string.Empty, string.Empty, string.Empty);

            Placa = string.Empty;
            if (form4116.ColeccionTransporte.Count > 3) { Placa = (form4116.ColeccionTransporte[3].Placa == null ? string.Empty : form4116.ColeccionTransporte[3].Placa); }
            casilla1 = AgregarCasilla(doc, fila0115, "txtPlaca4", string.Empty, Placa, "txt", "titulo", "01", "1", "20%", string.Empty, "no", "3", "left");
            AgregarTitulo(doc, casilla1, "PLACA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            PaisPlaca = string.Empty;
            if (form4116.ColeccionTransporte.Count > 3) { PaisPlaca = (form4116.ColeccionTransporte[3].PaisPlaca == null ? string.Empty : form4116.ColeccionTransporte[3].PaisPlaca); }
            casilla1 = AgregarCasilla(doc, fila0115, "txtPaisPlaca4", string.Empty, PaisPlaca, "txt", "titulo", "02", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "PAIS DE ORIGEN DE LA PLACA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            TipoVehiculo = string.Empty;
            if (form4116.ColeccionTransporte.Count > 3) { TipoVehiculo = (form4116.ColeccionTransporte[3].TipoVehiculo == null ? string.Empty : form4116.ColeccionTransporte[3].TipoVehiculo); }
            casilla1 = AgregarCasilla(doc, fila0115, "txtTipoVehiculo4", string.Empty, TipoVehiculo, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "TIPO DE VEHICULO", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            Marca = string.Empty;
            if (form4116.ColeccionTransporte.Count > 3) { Marca = (form4116.ColeccionTransporte[3].Marca == null ? string.Empty : form4116.ColeccionTransporte[3].Marca); }
            casilla1 = AgregarCasilla(doc, fila0115, "txtMarca4", string.Empty, Marca, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "MARCA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            // Capacity and unit of entry [3] are read only when that entry exists; otherwise the
            // cell gets a single space.
            Capacidad = string.Empty;
            UnidadMedida = string.Empty;
            if (form4116.ColeccionTransporte.Count > 3)
            {
                Capacidad = form4116.ColeccionTransporte[3].Capacidad.ToString();
                UnidadMedida = (form4116.ColeccionTransporte[3].UnidadMedida == null ? string.Empty : form4116.ColeccionTransporte[3].UnidadMedida);
            }

            casilla1 = AgregarCasilla(doc, fila0115, "txtCapacidadCarga4", string.Empty, Capacidad.ToString() + " " + UnidadMedida, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(doc, casilla1, "CAPACIDAD DE CARGA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            fila0115 = AgregarFila(doc, rubro1, "7", "division", "5", "C) TIPO DE TRANSPORTE", "#000000", "#FFFFFF");
            fila0115 = AgregarFila(doc, rubro1, "8", "normal", "2", string.Empty, string.Empty, string.Empty);

            // PorVia of entry [3], or empty when the collection has three entries or fewer.
            PorVia = string.Empty;
            if (form4116.ColeccionTransporte.Count > 3) { PorVia = (form4116.ColeccionTransporte[3].PorVia == null ? string.Empty : form4116.ColeccionTransporte[3].PorVia); }
            casilla1 = AgregarCasilla(doc, fila0115, "txtTipoTransporte4", string.Empty, PorVia, "txt", "titulo", "01", "5", "50%", string.Empty, "no", "1", "left");

            #endregion

            // The annex page and the whole transport collection, including the entries already
            // printed in tramos 1 to 4, are handed to AgregarTramosAnexo. It runs after the fourth
            // fixed tramo, so whatever it adds under the page comes after these four rubros.
            AgregarTramosAnexo(doc, page, form4116.ColeccionTransporte);
            // The returned document holds both formularios and has not been saved or serialized;
            // writing it out with the declared encoding is left to the caller.
            return doc;
        }
    }
}
