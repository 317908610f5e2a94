/*
 * Builds an in-memory XmlDocument that lays out form 4116 for printing, under a "reporte" root
 * holding two "formulario" elements: the main form and an annex of transport legs (tramos). The
 * method creates the root, formulario and pagina elements itself. It hands every section, row,
 * cell and caption to the class's helpers (AgregarRubro, AgregarFila, AgregarCasilla and its
 * variants, AgregarTitulo), passing the same document and a parent node from an earlier step, so
 * the order of calls fixes the nesting. Values come from form4116's Cabecera, ColeccionTransporte,
 * PuntosDespacho and product collections, with most null strings shown as empty text. Product rows
 * and any further tramos come from GeneraDetalleDespachado4116, GeneraDetalleEntregado4116 and
 * AgregarTramosAnexoImpMasiva, and the finished document is returned unsaved.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Xsl;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.XSLTImpresion.Clases
{
    public partial class GeneraXMLForm
    {
        /// <summary>
        /// Returns the layout document for one declaration. Several things are dereferenced without
        /// a null check and must be present: form4116, its Cabecera,
        /// Cabecera.ColeccionSectorEconomico, PuntosDespacho with both PuntoSalida and
        /// PuntoLlegada, and at least one entry in ColeccionTransporte. Entry 0 is read with no
        /// Count test in both formularios, while entries 1 to 3 are guarded. Every id that ends in
        /// _[i] keeps that suffix literally, because nothing in this method replaces it.
        /// </summary>
        public XmlDocument GeneraXML4116Masivo(EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ.Formulario4116 form4116)
        {
            // The document is created anew on each call and every node below is created from it.
            // XmlDocument refuses to append a node created by a different document, so the helpers
            // receive this same instance together with each parent node.
            XmlDocument xmlDocument = new XmlDocument();
            // The version is fixed at 1.0 and the encoding is set on the declaration afterwards.
            // When XmlDocument saves to a file or stream it follows the declaration's encoding, so
            // accented captions such as "GUÍA DE TRÁNSITO" are written as ISO-8859-1 bytes rather
            // than UTF-8.
            XmlDeclaration newChild = xmlDocument.CreateXmlDeclaration("1.0", null, null);
            newChild.Encoding = "ISO-8859-1";
            xmlDocument.AppendChild(newChild);
            // "reporte" becomes the document element. An XmlDocument accepts only one document
            // element, so the main form and the annex are both appended under this node rather
            // than to the document itself.
            System.Xml.XmlNode parentNode1 = xmlDocument.CreateElement("reporte");
            xmlDocument.AppendChild(parentNode1);
            // One attribute variable is reused for every attribute of the first formulario. Each
            // CreateAttribute call makes a new node, so reassigning the variable does not disturb
            // attributes already appended, and the append order is the order the attributes take
            // in the output.
            System.Xml.XmlNode newChild1 = xmlDocument.CreateElement("formulario");
            XmlAttribute attribute1 = xmlDocument.CreateAttribute("id");
            // The id "4116_[i]" and the other attributes up to "version" are constants. The annex
            // formulario further down repeats the same id, codigo, sigla and version.
            attribute1.Value = "4116_[i]";
            newChild1.Attributes.Append(attribute1);
            attribute1 = xmlDocument.CreateAttribute("codigo");
            attribute1.Value = "4116";
            newChild1.Attributes.Append(attribute1);
            attribute1 = xmlDocument.CreateAttribute("sigla");
            attribute1.Value = "GTM";
            newChild1.Attributes.Append(attribute1);
            attribute1 = xmlDocument.CreateAttribute("nombre");
            attribute1.Value = string.Empty;
            newChild1.Attributes.Append(attribute1);
            attribute1 = xmlDocument.CreateAttribute("version");
            attribute1.Value = "1.0";
            newChild1.Attributes.Append(attribute1);
            attribute1 = xmlDocument.CreateAttribute("numeroOrden");
            // numeroOrden is the text of Cabecera.NumeroOrden. The conditional substitutes an
            // empty string only when ToString returns null; otherwise the text passes through
            // unchanged.
            string str = form4116.Cabecera.NumeroOrden.ToString() != null ? form4116.Cabecera.NumeroOrden.ToString() : string.Empty;
            attribute1.Value = str;
            newChild1.Attributes.Append(attribute1);
            attribute1 = xmlDocument.CreateAttribute("nroOrdenVisible");
            attribute1.Value = "si";
            newChild1.Attributes.Append(attribute1);
            attribute1 = xmlDocument.CreateAttribute("tipoImpresion");
            attribute1.Value = "Original";
            newChild1.Attributes.Append(attribute1);
            attribute1 = xmlDocument.CreateAttribute("correlativo");
            // correlativo "1" here and "2" on the annex, together with estadoFuncional "normal"
            // here and "anexo" on the annex, are the attributes that set the two formularios
            // apart. id, codigo and numeroOrden are identical in both.
            attribute1.Value = "1";
            newChild1.Attributes.Append(attribute1);
            attribute1 = xmlDocument.CreateAttribute("encabezado");
            attribute1.Value = "si";
            newChild1.Attributes.Append(attribute1);
            attribute1 = xmlDocument.CreateAttribute("estadoFuncional");
            attribute1.Value = "normal";
            newChild1.Attributes.Append(attribute1);
            attribute1 = xmlDocument.CreateAttribute("ancho");
            attribute1.Value = "98%";
            newChild1.Attributes.Append(attribute1);
            attribute1 = xmlDocument.CreateAttribute("tipoDiseno");
            attribute1.Value = "V";
            newChild1.Attributes.Append(attribute1);
            // The formulario is attached to the root before its header titles are added, and the
            // titles take this node as their parent.
            parentNode1.AppendChild(newChild1);
            // Five header titles go straight under the formulario with type "encabezado" and
            // sequence codes 01, 02, 04, 05 and 06. The one with code 04 carries empty text, and
            // the sizes step from 18pt and 20pt down to 12pt and 8pt.
            this.AgregarTitulo(xmlDocument, newChild1, "FORMULARIO F-4116", "left", "bold", "01", string.Empty, "no", "18pt", "arial", "0", string.Empty, "encabezado");
            this.AgregarTitulo(xmlDocument, newChild1, "GUÍA DE TRÁNSITO", "right", "bold", "02", string.Empty, "no", "20pt", "arial", "0", string.Empty, "encabezado");
            this.AgregarTitulo(xmlDocument, newChild1, string.Empty, "right", "bold", "04", string.Empty, "no", "12pt", "arial", "0", string.Empty, "encabezado");
            this.AgregarTitulo(xmlDocument, newChild1, "DECLARACIÓN JURADA DIARIA", "right", string.Empty, "05", string.Empty, "no", "8pt", "arial", "0", string.Empty, "encabezado");
            this.AgregarTitulo(xmlDocument, newChild1, "Para llenar este formulario lea antes el instructivo", "right", string.Empty, "06", string.Empty, "no", "8pt", "arial", "0", string.Empty, "encabezado");
            // The single page element is built by hand with a fixed id and correlativo "01". Every
            // rubro of the main form is added under it.
            System.Xml.XmlNode parentNode2 = xmlDocument.CreateElement("pagina");
            XmlAttribute attribute2 = xmlDocument.CreateAttribute("id");
            attribute2.Value = "pagina001_[i]";
            parentNode2.Attributes.Append(attribute2);
            attribute2 = xmlDocument.CreateAttribute("correlativo");
            attribute2.Value = "01";
            parentNode2.Attributes.Append(attribute2);
            attribute2 = xmlDocument.CreateAttribute("tituloPagina");
            attribute2.Value = string.Empty;
            parentNode2.Attributes.Append(attribute2);
            // On a fresh element with no children, setting InnerText to empty leaves it empty. It
            // must stay ahead of the AgregarRubro calls, because setting InnerText on an
            // XmlElement replaces all of its children and would wipe any rubros already added.
            parentNode2.InnerText = string.Empty;
            newChild1.AppendChild(parentNode2);
            // Section one holds the taxpayer's name. AgregarRubro returns the section node, and
            // that node becomes the parent of the caption and of the row built right after it.
            System.Xml.XmlNode rubro1 = this.AgregarRubro(xmlDocument, parentNode2, "1_[i]", "01", "normal", "100%", "no");
            this.AgregarTitulo(xmlDocument, rubro1, "NOMBRES Y APELLIDOS O RAZÓN SOCIAL:", "left", "normal", "1", "A", "si", "12px", "arial", "1px", "6", "rubro");
            System.Xml.XmlNode fila1 = this.AgregarFila(xmlDocument, rubro1, "1", "normal", "2", string.Empty, string.Empty, string.Empty);
            str = string.Empty;
            string xmlContenido1;
            // A null NombreRazonSocial is shown as an empty cell instead of being passed to
            // AgregarCasilla as null. Most text fields below use the same pattern.
            if (form4116.Cabecera.NombreRazonSocial != null)
            {
                xmlContenido1 = form4116.Cabecera.NombreRazonSocial;
            }
            else
            {
                xmlContenido1 = string.Empty;
            }
            // The name cell spans "6" and is 100% wide. In the annex the same field gets the id
            // txtNombreRazonSocial_A_[i], so ids differ between the two formularios even though
            // their pagina ids do not.
            this.AgregarCasilla(xmlDocument, fila1, "txtNombreRazonSocial_[i]", string.Empty, xmlContenido1, "txt", "titulo", "01", "6", "100%", string.Empty, "no", "1", "left");
            // Section two holds, in one row (fila2), the NIT cell, the send-date cell and the DDJJ
            // original cell, in that order of calls.
            System.Xml.XmlNode rubro2 = this.AgregarRubro(xmlDocument, parentNode2, "2_[i]", "02", "normal", "100%", "no");
            System.Xml.XmlNode fila2 = this.AgregarFila(xmlDocument, rubro2, "1", "normal", "2", string.Empty, string.Empty, string.Empty);

            // Nit is turned into text with no null check, so the NIT cell shows exactly
            // Nit.ToString(). The earlier empty assignment to str is overwritten here before str
            // is read.
            str = form4116.Cabecera.Nit.ToString();
            System.Xml.XmlNode parentNode3 = this.AgregarCasilla(xmlDocument, fila2, "txtNIT_[i]", string.Empty, str, "txt", "titulo", "01", "1", "50%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode3, "NIT", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);
            // The send-date cell has no content of its own. Its day, month and year are placed in
            // a nested row (fila3) created inside this cell, which is why AgregarFila receives
            // textBox1 as its parent.
            System.Xml.XmlNode textBox1 = this.AgregarCasilla(xmlDocument, fila2, "txtFechaEnvio_[i]", string.Empty, string.Empty, "txt", "tituloColumnas", "02", "3", "10%", string.Empty, "no", "3", "center");
            this.AgregarTitulo(xmlDocument, textBox1, "FECHA DE ENVIO", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "3", string.Empty);
            System.Xml.XmlNode fila3 = this.AgregarFila(xmlDocument, textBox1, "1", string.Empty, "3", string.Empty, string.Empty, string.Empty);
            // DateTime.MinValue stands for "no send date", and then day, month and year each print
            // "0". Otherwise the parts print as plain integers without padding: a date on day 5 of
            // month 3 gives "5" and "3", not "05" and "03".
            int diaEnvio = 0;
            int mesEnvio = 0;
            int anioEnvio = 0;
            if (form4116.Cabecera.FechaEnvio != DateTime.MinValue)
            {
                diaEnvio = form4116.Cabecera.FechaEnvio.Day;
                mesEnvio = form4116.Cabecera.FechaEnvio.Month;
                anioEnvio = form4116.Cabecera.FechaEnvio.Year;
            }
            // The day, month and year cells are each 30% wide and carry small 8px captions under
            // the nested row.
            System.Xml.XmlNode parentNode4 = this.AgregarCasilla(xmlDocument, fila3, "txtDia_[i]", string.Empty, diaEnvio.ToString(), "txt", "titulo", "01", "1", "30%", string.Empty, "no", "1", "center");
            this.AgregarTitulo(xmlDocument, parentNode4, "DIA", "center", "normal", "1", string.Empty, "no", "8px", "arial", "1px", "1", string.Empty);
            System.Xml.XmlNode parentNode5 = this.AgregarCasilla(xmlDocument, fila3, "txtMes_[i]", string.Empty, mesEnvio.ToString(), "txt", "titulo", "01", "1", "30%", string.Empty, "no", "1", "center");
            this.AgregarTitulo(xmlDocument, parentNode5, "MES", "center", "normal", "1", string.Empty, "no", "8px", "arial", "1px", "1", string.Empty);
            System.Xml.XmlNode parentNode6 = this.AgregarCasilla(xmlDocument, fila3, "txtAno_[i]", string.Empty, anioEnvio.ToString(), "txt", "titulo", "01", "1", "30%", string.Empty, "no", "1", "center");
            this.AgregarTitulo(xmlDocument, parentNode6, "ANO", "center", "normal", "1", string.Empty, "no", "8px", "arial", "1px", "1", string.Empty);

            // NumeroOrdenRectificatoria drives two things: the mark in the DDJJ original box and
            // the contents of section three. Zero means the declaration rectifies nothing.
            long rectificatoria = form4116.Cabecera.NumeroOrdenRectificatoria;
            string xmlContenido2 = string.Empty;
            // Only a zero order number puts "X" in the original-declaration box. Any other value,
            // negative ones included, leaves it empty.
            if (rectificatoria == 0L)
                xmlContenido2 = "X";

            // This cell is added to fila2, not to the nested date row, so it sits after the date
            // cell in the same row. The code "534" and the label "Cod." are passed through to
            // AgregarCasillaTituloColumnas.
            System.Xml.XmlNode textBox2 = this.AgregarCasillaTituloColumnas(xmlDocument, fila2, "txtDDJJOriginal_[i]", "534", xmlContenido2, "txt", "tituloColumnas", "06", "1", "10%", string.Empty, "no", "2", "left", "Cod.");
            this.AgregarTitulo(xmlDocument, textBox2, "DDJJ ORIGINAL", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);
            // Section three is always built, even for an original declaration. In that case its
            // three cells are simply empty.
            System.Xml.XmlNode rubro3 = this.AgregarRubro(xmlDocument, parentNode2, "3", "03", "normal", "100%", "no");
            this.AgregarTitulo(xmlDocument, rubro3, "DATOS BASICOS DE LA DECLARACION JURADA QUE RECTIFICA", "left", "bold", "1", "B", "si", "12px", "arial", "1px", "10", "rubro");
            System.Xml.XmlNode fila3_1 = this.AgregarFila(xmlDocument, rubro3, "1", "normal", "3", string.Empty, string.Empty, string.Empty);
            string xmlContenido3 = string.Empty;
            string xmlContenido4 = string.Empty;
            string justificacion = string.Empty;
            // With rectificatoria 0, the formulario code, order number and justification all stay
            // empty. With, say, 812, the cells receive "4116", "812" and the motive text.
            if (rectificatoria == 0L)
            {
                xmlContenido3 = string.Empty;
            }
            else
            {
                xmlContenido4 = "4116";
                xmlContenido3 = rectificatoria.ToString();
                if (form4116.Cabecera.MotivoRectificacion != null)
                {
                    justificacion = form4116.Cabecera.MotivoRectificacion;
                }
                else
                {
                    justificacion = string.Empty;
                }
                // A null MotivoRectificacion becomes empty before being passed to
                // SeparadorPalabras with the value 90. The returned text is then trimmed of
                // leading and trailing whitespace. This happens only on the rectifying branch.
                justificacion = this.SeparadorPalabras(justificacion, 90).Trim();
            }
            // The form-code and order-number cells pass codes "537" and "521" with the "COD."
            // label. They sit before the 75% justification cell in the same row.
            System.Xml.XmlNode textBox3 = this.AgregarCasillaTituloColumnas(xmlDocument, fila3_1, "txtFormulario_[i]", "537", xmlContenido4, "txt", "tituloColumnas", "01", "4", "10%", string.Empty, "no", "1", "left", "COD.");
            this.AgregarTitulo(xmlDocument, textBox3, "FORMULARIO", "left", "normal", "1", "A", "no", "12px", "arial", "1px", "4", string.Empty);
            System.Xml.XmlNode textBox4 = this.AgregarCasillaTituloColumnas(xmlDocument, fila3_1, "txtNroOrdenRectificar_[i]", "521", xmlContenido3, "txt", "tituloColumnas", "01", "4", "15%", string.Empty, "no", "1", "left", "COD.");
            this.AgregarTitulo(xmlDocument, textBox4, "NRO. DE ORDEN", "left", "normal", "1", "A", "no", "12px", "arial", "1px", "4", string.Empty);
            System.Xml.XmlNode parentNode7 = this.AgregarCasilla(xmlDocument, fila3_1, "txtJustificacion_[i]", string.Empty, justificacion, "txt", "titulo", "01", "4", "75%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode7, "JUSTIFICACIÓN DE LA RECTIFICACIÓN", "left", "normal", "1", "A", "no", "12px", "arial", "1px", "4", string.Empty);
            // Section four, the economic sector, is a third of the page wide ("33%"). It holds
            // four checkbox rows, one per sector code.
            System.Xml.XmlNode rubro4 = this.AgregarRubro(xmlDocument, parentNode2, "4_[i]", "04", "normal", "33%", "no");
            this.AgregarTitulo(xmlDocument, rubro4, "SECTOR ECONOMICO", "left", "bold", "1", "C", "si", "12px", "arial", "1px", "3", "rubro");
            System.Xml.XmlNode fila4 = this.AgregarFila(xmlDocument, rubro4, "1", "normal", "1", string.Empty, string.Empty, string.Empty);
            // Each checkbox starts as the string "false" and is switched to "true" only when a
            // matching sector code shows up. The values are passed as text, not as booleans.
            string xmlContenido6 = "false";
            string xmlContenido7 = "false";
            string xmlContenido8 = "false";
            string xmlContenido9 = "false";
            // The explicit cast requires ColeccionSectorEconomico to be a List<SectorEconomico> at
            // run time. Any other collection type makes the cast throw, and a null collection
            // fails when foreach starts.
            foreach (EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ.SectorEconomico sectorEconomico in (List<EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ.SectorEconomico>)form4116.Cabecera.ColeccionSectorEconomico)
            {
                // Codes 1 to 4 set boxes 01 to 04, and any other code leaves every box unchanged.
                // continue and break end the iteration in the same way here because the switch is
                // the last statement of the loop. A repeated code just sets the same box to "true"
                // again, so codes {2, 4, 4} tick boxes 02 and 04 only.
                switch (sectorEconomico.Codigo)
                {
                    case 1:
                        xmlContenido6 = "true";
                        continue;
                    case 2:
                        xmlContenido7 = "true";
                        continue;
                    case 3:
                        xmlContenido8 = "true";
                        continue;
                    case 4:
                        xmlContenido9 = "true";
                        break;
                }
            }
            // Each sector checkbox sits in its own row, numbered "1" to "4", under section four.
            // The fixed captions and the 10% / 80% / 10% column widths are passed to
            // AgregarCasillaColumnas2.
            System.Xml.XmlNode xmlElemento1 = this.AgregarCasillaColumnas2(xmlDocument, fila4, "chkSectorEconomico01_[i]", "COMERCIAL - FINANCIERO - SERVICIO", xmlContenido6, "chk", "columnas2", "01", "1", "100%", string.Empty, "no", "1", "left", "01", "10%", "80%", "10%");
            System.Xml.XmlNode fila5 = this.AgregarFila(xmlDocument, rubro4, "2", "normal", "1", string.Empty, string.Empty, string.Empty);
            System.Xml.XmlNode xmlElemento2 = this.AgregarCasillaColumnas2(xmlDocument, fila5, "chkSectorEconomico02_[i]", "INDUSTRIAL - PETROLERA", xmlContenido7, "chk", "columnas2", "02", "1", "100%", string.Empty, "no", "1", "left", "02", "10%", "80%", "10%");
            System.Xml.XmlNode fila6 = this.AgregarFila(xmlDocument, rubro4, "3", "normal", "1", string.Empty, string.Empty, string.Empty);
            System.Xml.XmlNode xmlElemento3 = this.AgregarCasillaColumnas2(xmlDocument, fila6, "chkSectorEconomico03_[i]", "AGRO INDUSTRIAL - GANADERA - GOMERA", xmlContenido8, "chk", "columnas2", "02", "1", "100%", string.Empty, "no", "1", "left", "03", "10%", "80%", "10%");
            System.Xml.XmlNode fila7 = this.AgregarFila(xmlDocument, rubro4, "4", "normal", "1", string.Empty, string.Empty, string.Empty);
            System.Xml.XmlNode xmlElemento4 = this.AgregarCasillaColumnas2(xmlDocument, fila7, "chkSectorEconomico04_[i]", "MINERAS", xmlContenido9, "chk", "columnas2", "02", "1", "100%", string.Empty, "no", "1", "left", "04", "10%", "80%", "10%");
            // Section five is the main form's transport block. It starts with a plain row (fila8)
            // and then the division rows that act as headings.
            System.Xml.XmlNode rubro5 = this.AgregarRubro(xmlDocument, parentNode2, "5_[i]", "05", "normal", "100%", "no");
            System.Xml.XmlNode fila8 = this.AgregarFila(xmlDocument, rubro5, "1", "normal", "3", string.Empty, string.Empty, string.Empty);
            // Division rows carry heading text and two colour codes. The rubro headings and the
            // "C)" heading use "#FFFFFF" with "#008000", while the "A)" and "B)" subheadings use
            // "#000000" with "#FFFFFF".
            System.Xml.XmlNode fila9 = this.AgregarFila(xmlDocument, rubro5, "1", "division", "5", "RUBRO 1 - DATOS DEL TRANSPORTE", "#FFFFFF", "#008000");
            System.Xml.XmlNode fila10 = this.AgregarFila(xmlDocument, rubro5, "2", "division", "5", "A) DATOS DEL CONDUCTOR", "#000000", "#FFFFFF");
            System.Xml.XmlNode fila11 = this.AgregarFila(xmlDocument, rubro5, "3", "normal", "3", string.Empty, string.Empty, string.Empty);
            string xmlContenido11;
            // The main form shows only transport entry 0. It is indexed without checking Count, so
            // an empty ColeccionTransporte stops the method here.
            if (form4116.ColeccionTransporte[0].Conductor != null)
            {
                xmlContenido11 = form4116.ColeccionTransporte[0].Conductor;
            }
            else
            {
                xmlContenido11 = string.Empty;
            }
            System.Xml.XmlNode parentNode8 = this.AgregarCasilla(xmlDocument, fila11, "txtNombreTransportista_[i]", string.Empty, xmlContenido11, "txt", "titulo", "01", "3", "60%", string.Empty, "no", "3", "left");
            this.AgregarTitulo(xmlDocument, parentNode8, "NOMBRES Y APELLIDOS DEL CONDUCTOR", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);
            string xmlContenido13;
            if (form4116.ColeccionTransporte[0].CI != null)
            {
                xmlContenido13 = form4116.ColeccionTransporte[0].CI;
            }
            else
            {
                xmlContenido13 = string.Empty;
            }
            // The CI of entry 0 goes into a 20% cell captioned "DOCUMENTO DE IDENTIDAD". The annex
            // shows the same value under the caption "CI".
            System.Xml.XmlNode parentNode9 = this.AgregarCasilla(xmlDocument, fila11, "txtCITransp_[i]", string.Empty, xmlContenido13, "txt", "titulo", "02", "1", "20%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode9, "DOCUMENTO DE IDENTIDAD", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);
            string xmlContenido15;
            if (form4116.ColeccionTransporte[0].Nacionalidad != null)
            {
                xmlContenido15 = form4116.ColeccionTransporte[0].Nacionalidad;
            }
            else
            {
                xmlContenido15 = string.Empty;
            }
            System.Xml.XmlNode parentNode10 = this.AgregarCasilla(xmlDocument, fila11, "txtNacionalidad_[i]", string.Empty, xmlContenido15, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode10, "NACIONALIDAD", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);
            System.Xml.XmlNode fila12 = this.AgregarFila(xmlDocument, rubro5, "4", "division", "6", "B) DATOS DEL TRANSPORTE", "#000000", "#FFFFFF");
            System.Xml.XmlNode fila13 = this.AgregarFila(xmlDocument, rubro5, "5", "normal", "3", string.Empty, string.Empty, string.Empty);
            string xmlContenido17;
            if (form4116.ColeccionTransporte[0].EmpresaTransportadora != null)
            {
                xmlContenido17 = form4116.ColeccionTransporte[0].EmpresaTransportadora;
            }
            else
            {
                xmlContenido17 = string.Empty;
            }
            System.Xml.XmlNode parentNode11 = this.AgregarCasilla(xmlDocument, fila13, "txtNombreTransp_[i]", string.Empty, xmlContenido17, "txt", "titulo", "01", "3", "60%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode11, "NOMBRE O RAZÓN SOCIAL DE LA EMPRESA TRANSPORTADORA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "3", string.Empty);
            string xmlContenido19;
            if (form4116.ColeccionTransporte[0].NitEmpresaTransportadora != null)
            {
                // The carrier's NIT is compared with null before ToString is called, so a missing
                // value becomes an empty cell rather than an exception.
                xmlContenido19 = form4116.ColeccionTransporte[0].NitEmpresaTransportadora.ToString();
            }
            else
            {
                xmlContenido19 = string.Empty;
            }
            System.Xml.XmlNode parentNode12 = this.AgregarCasilla(xmlDocument, fila13, "txtNITTransp_[i]", string.Empty, xmlContenido19, "txt", "titulo", "02", "2", "40%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode12, "NIT DE LA EMPRESA TRANSPORTADORA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);
            System.Xml.XmlNode fila14 = this.AgregarFila(xmlDocument, rubro5, "6", "normal", "3", string.Empty, string.Empty, string.Empty);
            string xmlContenido21;
            if (form4116.ColeccionTransporte[0].Placa != null)
            {
                xmlContenido21 = form4116.ColeccionTransporte[0].Placa;
            }
            else
            {
                xmlContenido21 = string.Empty;
            }
            System.Xml.XmlNode parentNode13 = this.AgregarCasilla(xmlDocument, fila14, "txtPlaca_[i]", string.Empty, xmlContenido21, "txt", "titulo", "01", "1", "20%", string.Empty, "no", "3", "left");
            this.AgregarTitulo(xmlDocument, parentNode13, "PLACA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);
            string xmlContenido23;
            if (form4116.ColeccionTransporte[0].PaisPlaca != null)
            {
                xmlContenido23 = form4116.ColeccionTransporte[0].PaisPlaca;
            }
            else
            {
                xmlContenido23 = string.Empty;
            }
            System.Xml.XmlNode parentNode14 = this.AgregarCasilla(xmlDocument, fila14, "txtPaisPlaca_[i]", string.Empty, xmlContenido23, "txt", "titulo", "02", "1", "20%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode14, "PAIS DE ORIGEN DE LA PLACA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);
            string xmlContenido25;
            if (form4116.ColeccionTransporte[0].TipoVehiculo != null)
            {
                xmlContenido25 = form4116.ColeccionTransporte[0].TipoVehiculo;
            }
            else
            {
                xmlContenido25 = string.Empty;
            }
            System.Xml.XmlNode parentNode15 = this.AgregarCasilla(xmlDocument, fila14, "txtTipoVehiculo_[i]", string.Empty, xmlContenido25, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode15, "TIPO DE VEHICULO", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);
            string xmlContenido27;
            if (form4116.ColeccionTransporte[0].Marca != null)
            {
                xmlContenido27 = form4116.ColeccionTransporte[0].Marca;
            }
            else
            {
                xmlContenido27 = string.Empty;
            }
            System.Xml.XmlNode parentNode16 = this.AgregarCasilla(xmlDocument, fila14, "txtMarca_[i]", string.Empty, xmlContenido27, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode16, "MARCA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            // xmlContenido27 has already been passed to the MARCA cell, so reassigning it to the
            // capacity text changes nothing that was built. The cell then shows capacity, a space
            // and the unit: 30 and "kg" give "30 kg", and a null unit gives "30 " with a trailing
            // space.
            xmlContenido27 = form4116.ColeccionTransporte[0].Capacidad.ToString();
            string unidadMedida;
            if (form4116.ColeccionTransporte[0].UnidadMedida != null)
            {
                unidadMedida = form4116.ColeccionTransporte[0].UnidadMedida;
            }
            else
            {
                unidadMedida = string.Empty;
            }
            System.Xml.XmlNode parentNode17 = this.AgregarCasilla(xmlDocument, fila14, "txtCapacidadCarga_[i]", string.Empty, xmlContenido27 + " " + unidadMedida, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode17, "CAPACIDAD DE CARGA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            // The "C) TIPO DE TRANSPORTE" heading here uses the same green colour pair as the
            // rubro headings. The annex's tramos 2 to 4 use the black and white pair for this
            // heading instead.
            System.Xml.XmlNode fila15 = this.AgregarFila(xmlDocument, rubro5, "7", "division", "5", "C) TIPO DE TRANSPORTE", "#FFFFFF", "#008000");
            System.Xml.XmlNode fila16 = this.AgregarFila(xmlDocument, rubro5, "8", "normal", "2", string.Empty, string.Empty, string.Empty);
            string tipoTransporte;
            if (form4116.ColeccionTransporte[0].TipoTransporte != null)
            {
                tipoTransporte = form4116.ColeccionTransporte[0].TipoTransporte;
            }
            else
            {
                tipoTransporte = string.Empty;
            }
            // The main form's transport-type cell shows TipoTransporte, while every annex tramo
            // shows PorVia in the same position. This cell gets no caption title.
            System.Xml.XmlNode parentNode18 = this.AgregarCasilla(xmlDocument, fila16, "txtTipoTransporte_[i]", string.Empty, tipoTransporte, "txt", "titulo", "01", "5", "50%", string.Empty, "no", "1", "left");

            // Section six is the departure point. The next rows combine address fields into two
            // composite cells, then add the date and time of departure.
            System.Xml.XmlNode rubro6 = this.AgregarRubro(xmlDocument, parentNode2, "6", "06", "normal", "100%", "no");
            System.Xml.XmlNode fila17 = this.AgregarFila(xmlDocument, rubro6, "1", "division", "4", "RUBRO 2 - PUNTO DE DESPACHO", "#FFFFFF", "#008000");
            System.Xml.XmlNode fila18 = this.AgregarFila(xmlDocument, rubro6, "2", "normal", "2", string.Empty, string.Empty, string.Empty);
            // These seven locals are shared by departure and arrival. Departure fills them, its
            // cells consume them, and arrival overwrites each one starting at the Pais check.
            // Reordering these blocks would make one point show the other's address.
            string xmlContenido30 = string.Empty;
            string xmlContenido31 = string.Empty;
            string xmlContenido32 = string.Empty;
            string xmlContenido33 = string.Empty;
            string xmlContenido34 = string.Empty;
            string xmlContenido35 = string.Empty;
            string xmlContenido36 = string.Empty;
            if (form4116.PuntosDespacho.PuntoSalida.Pais != null)
            {
                xmlContenido30 = form4116.PuntosDespacho.PuntoSalida.Pais;
            }
            else
            {
                xmlContenido30 = string.Empty;
            }
            if (form4116.PuntosDespacho.PuntoSalida.Departamento != null)
            {
                xmlContenido31 = form4116.PuntosDespacho.PuntoSalida.Departamento;
            }
            else
            {
                xmlContenido31 = string.Empty;
            }
            if (form4116.PuntosDespacho.PuntoSalida.Provincia != null)
            {
                xmlContenido32 = form4116.PuntosDespacho.PuntoSalida.Provincia;
            }
            else
            {
                xmlContenido32 = string.Empty;
            }
            if (form4116.PuntosDespacho.PuntoSalida.Municipio != null)
            {
                xmlContenido33 = form4116.PuntosDespacho.PuntoSalida.Municipio;
            }
            else
            {
                xmlContenido33 = string.Empty;
            }
            if (form4116.PuntosDespacho.PuntoSalida.CalleAvenida != null)
            {
                xmlContenido34 = form4116.PuntosDespacho.PuntoSalida.CalleAvenida;
            }
            else
            {
                xmlContenido34 = string.Empty;
            }
            if (form4116.PuntosDespacho.PuntoSalida.NumeroDomicilio != null)
            {
                xmlContenido35 = form4116.PuntosDespacho.PuntoSalida.NumeroDomicilio;
            }
            else
            {
                xmlContenido35 = string.Empty;
            }
            if (form4116.PuntosDespacho.PuntoSalida.Zona != null)
                xmlContenido36 = form4116.PuntosDespacho.PuntoSalida.Zona;
            else
                xmlContenido36 = string.Empty;
            // Department, province and municipality are joined with single spaces, followed by the
            // country in parentheses. "LA PAZ", "MURILLO", "EL ALTO" and country "BOLIVIA" give
            // "LA PAZ MURILLO EL ALTO (origen: BOLIVIA)". All-empty fields still give three spaces
            // and "(origen: )".
            string xmlContenido43 = xmlContenido31 + " " + xmlContenido32 + " " + xmlContenido33 + " (origen: " + xmlContenido30 + ")";
            System.Xml.XmlNode parentNode20 = this.AgregarCasilla(xmlDocument, fila18, "txtDptoMunicipio1_[i]", string.Empty, xmlContenido43, "txt", "titulo", "01", "2", "50%", string.Empty, "no", "3", "left");
            this.AgregarTitulo(xmlDocument, parentNode20, "DEPARTAMENTO-PROVINCIA-MUNICIPIO (PAIS ORIGEN)", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);
            // Street, number and zone are joined with " - ". "AV. X", "12" and "CENTRO" give "AV.
            // X - 12 - CENTRO", and three empty fields leave " -  - ".
            string xmlContenido44 = xmlContenido34 + " - " + xmlContenido35 + " - " + xmlContenido36;
            System.Xml.XmlNode parentNode22 = this.AgregarCasilla(xmlDocument, fila18, "txtCalleAvPasaje1_[i]", string.Empty, xmlContenido44, "txt", "titulo", "02", "2", "50%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode22, "CALLE/AVENIDA/PASAJE - NRO - ZONA BARRIO", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);
            System.Xml.XmlNode fila19 = this.AgregarFila(xmlDocument, rubro6, "3", "normal", "4", string.Empty, string.Empty, string.Empty);
            // The departure date goes through ToShortDateString, so its format follows the current
            // thread culture. Unlike FechaEnvio, DateTime.MinValue gets no special case here and
            // is printed as a date.
            string xmlContenido45 = form4116.PuntosDespacho.PuntoSalida.Fecha.ToShortDateString();
            System.Xml.XmlNode parentNode23 = this.AgregarCasilla(xmlDocument, fila19, "txtFechaSalida_[i]", string.Empty, xmlContenido45, "txt", "titulo", "01", "1", "20%", string.Empty, "no", "3", "left");
            this.AgregarTitulo(xmlDocument, parentNode23, "FECHA DE SALIDA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);
            string xmlContenido46;
            // Hora is a string shown as stored. Only null becomes empty.
            if (form4116.PuntosDespacho.PuntoSalida.Hora != null)
                xmlContenido46 = form4116.PuntosDespacho.PuntoSalida.Hora;
            else
                xmlContenido46 = string.Empty;
            System.Xml.XmlNode parentNode24 = this.AgregarCasilla(xmlDocument, fila19, "txtHoraSalida_[i]", string.Empty, xmlContenido46, "txt", "titulo", "02", "1", "20%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode24, "HORA ESTIMADA DE SALIDA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);
            // Section seven is the arrival point, followed by the buyer's data. It mirrors section
            // six but labels the country "destino".
            System.Xml.XmlNode rubro7 = this.AgregarRubro(xmlDocument, parentNode2, "7", "07", "normal", "100%", "no");
            System.Xml.XmlNode fila20 = this.AgregarFila(xmlDocument, rubro7, "1", "division", "4", "RUBRO 3 - PUNTO DE LLEGADA", "#FFFFFF", "#008000");
            System.Xml.XmlNode fila21 = this.AgregarFila(xmlDocument, rubro7, "5", "normal", "2", string.Empty, string.Empty, string.Empty);
            // From here on the shared address locals are overwritten with PuntoLlegada's values.
            // The departure cells were already built from the earlier values, so they are
            // unaffected.
            if (form4116.PuntosDespacho.PuntoLlegada.Pais != null)
                xmlContenido30 = form4116.PuntosDespacho.PuntoLlegada.Pais;
            else
                xmlContenido30 = string.Empty;
            if (form4116.PuntosDespacho.PuntoLlegada.Departamento != null)
                xmlContenido31 = form4116.PuntosDespacho.PuntoLlegada.Departamento;
            else
                xmlContenido31 = string.Empty;
            if (form4116.PuntosDespacho.PuntoLlegada.Provincia != null)
                xmlContenido32 = form4116.PuntosDespacho.PuntoLlegada.Provincia;
            else
                xmlContenido32 = string.Empty;
            if (form4116.PuntosDespacho.PuntoLlegada.Municipio != null)
                xmlContenido33 = form4116.PuntosDespacho.PuntoLlegada.Municipio;
            else
                xmlContenido33 = string.Empty;
            if (form4116.PuntosDespacho.PuntoLlegada.CalleAvenida != null)
                xmlContenido34 = form4116.PuntosDespacho.PuntoLlegada.CalleAvenida;
            else
                xmlContenido34 = string.Empty;
            if (form4116.PuntosDespacho.PuntoLlegada.NumeroDomicilio != null)
                xmlContenido35 = form4116.PuntosDespacho.PuntoLlegada.NumeroDomicilio;
            else
                xmlContenido35 = string.Empty;
            if (form4116.PuntosDespacho.PuntoLlegada.Zona != null)
                xmlContenido36 = form4116.PuntosDespacho.PuntoLlegada.Zona;
            else
                xmlContenido36 = string.Empty;
            // The same joining as for departure, now labelled "destino": "A B C (destino: D)" for
            // department A, province B, municipality C and country D.
            string xmlContenido55 = xmlContenido31 + " " + xmlContenido32 + " " + xmlContenido33 + " (destino: " + xmlContenido30 + ")";
            System.Xml.XmlNode parentNode26 = this.AgregarCasilla(xmlDocument, fila21, "txtDptoMunicipio2_[i]", string.Empty, xmlContenido55, "txt", "titulo", "01", "2", "50%", string.Empty, "no", "3", "left");
            this.AgregarTitulo(xmlDocument, parentNode26, "DEPARTAMENTO-PROVINCIA-MUNICIPIO (PAIS DESTINO)", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);
            string xmlContenido56 = xmlContenido34 + " - " + xmlContenido35 + " - " + xmlContenido36;
            System.Xml.XmlNode parentNode28 = this.AgregarCasilla(xmlDocument, fila21, "txtCalleAvPasaje2_[i]", string.Empty, xmlContenido56, "txt", "titulo", "02", "2", "50%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode28, "CALLE/AVENIDA/PASAJE - NRO - ZONA BARRIO", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);
            System.Xml.XmlNode fila22 = this.AgregarFila(xmlDocument, rubro7, "6", "normal", "4", string.Empty, string.Empty, string.Empty);
            // The arrival date is also culture-formatted with ToShortDateString and has no
            // MinValue check.
            string xmlContenido57 = form4116.PuntosDespacho.PuntoLlegada.Fecha.ToShortDateString();
            System.Xml.XmlNode parentNode29 = this.AgregarCasilla(xmlDocument, fila22, "txtFechaLlegada_[i]", string.Empty, xmlContenido57, "txt", "titulo", "02", "1", "20%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode29, "FECHA ESTIMADA DE LLEGADA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);
            string xmlContenido58;
            if (form4116.PuntosDespacho.PuntoLlegada.Hora != null)
                xmlContenido58 = form4116.PuntosDespacho.PuntoLlegada.Hora;
            else
                xmlContenido58 = string.Empty;
            System.Xml.XmlNode parentNode30 = this.AgregarCasilla(xmlDocument, fila22, "txtHoraLlegada_[i]", string.Empty, xmlContenido58, "txt", "titulo", "02", "1", "20%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode30, "HORA ESTIMADA DE LLEGADA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);
            System.Xml.XmlNode fila23 = this.AgregarFila(xmlDocument, rubro7, "7", "normal", "2", string.Empty, string.Empty, string.Empty);
            // The buyer's name and NIT/CI go to AgregarCasilla as they are, without the
            // null-to-empty substitution used for most other fields. Whatever that helper does
            // with null applies to these two cells.
            string xmlContenido60 = form4116.PuntosDespacho.NombreRazonSocialComprador;
            System.Xml.XmlNode parentNode31 = this.AgregarCasilla(xmlDocument, fila23, "txtNombreComprador_[i]", string.Empty, xmlContenido60, "txt", "titulo", "03", "2", "50%", string.Empty, "no", "3", "left");
            this.AgregarTitulo(xmlDocument, parentNode31, "NOMBRE O RAZÓN SOCIAL DEL COMPRADOR", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);
            string xmlContenido61 = form4116.PuntosDespacho.NITCIComprador;
            System.Xml.XmlNode parentNode32 = this.AgregarCasilla(xmlDocument, fila23, "txtNitComprador_[i]", string.Empty, xmlContenido61, "txt", "titulo", "03", "2", "50%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode32, "NIT DEL COMPRADOR", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);
            // Section eight lists dispatched products. A heading row and a header row of ten label
            // cells (type "lbl", content "Valor") with column codes 01 to 10 come first, then the
            // detail rows.
            System.Xml.XmlNode rubro8 = this.AgregarRubro(xmlDocument, parentNode2, "8_[i]", "08", "normal", "100%", "no");
            System.Xml.XmlNode fila24 = this.AgregarFila(xmlDocument, rubro8, "1", "division", "10", "RUBRO 4 - DETALLE DE PRODUCTOS DESPACHADOS", "#FFFFFF", "#008000");
            System.Xml.XmlNode fila25 = this.AgregarFila(xmlDocument, rubro8, "1", "normal", "3", string.Empty, string.Empty, string.Empty);
            // Header cells carry no id. Their visible text comes from the 8pt caption added with
            // AgregarTitulo, and widths are 25% for the name, 9% for codes 02 to 06 and 10% for
            // codes 07 to 10.
            System.Xml.XmlNode xmlElemento5 = this.AgregarCasilla(xmlDocument, fila25, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "01", "1", "25%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, xmlElemento5, "Nombre del Producto", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);
            System.Xml.XmlNode xmlElemento6 = this.AgregarCasilla(xmlDocument, fila25, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "02", "1", "9%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, xmlElemento6, "Cantidad Transportada", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);
            System.Xml.XmlNode xmlElemento7 = this.AgregarCasilla(xmlDocument, fila25, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "03", "1", "9%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, xmlElemento7, "Tipo de envase", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);
            System.Xml.XmlNode xmlElemento8 = this.AgregarCasilla(xmlDocument, fila25, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "04", "1", "9%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, xmlElemento8, "Capacidad del envase", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);
            System.Xml.XmlNode xmlElemento9 = this.AgregarCasilla(xmlDocument, fila25, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "05", "1", "9%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, xmlElemento9, "U/M", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);
            System.Xml.XmlNode xmlElemento10 = this.AgregarCasilla(xmlDocument, fila25, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "06", "1", "9%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, xmlElemento10, "Producto para:", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);
            System.Xml.XmlNode xmlElemento11 = this.AgregarCasilla(xmlDocument, fila25, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "07", "1", "10%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, xmlElemento11, "Nro. DUI/DUE", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);
            System.Xml.XmlNode xmlElemento12 = this.AgregarCasilla(xmlDocument, fila25, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "08", "1", "10%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, xmlElemento12, "Nro. Factura", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);
            System.Xml.XmlNode xmlElemento13 = this.AgregarCasilla(xmlDocument, fila25, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "09", "1", "10%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, xmlElemento13, "Nro. Autorización", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);
            System.Xml.XmlNode xmlElemento14 = this.AgregarCasilla(xmlDocument, fila25, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "10", "1", "10%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, xmlElemento14, "Precio Neto Gravado (Bs)", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);
            // Detail rows for dispatched products are added to the same section node after the
            // header row. Cabecera is passed along with ColeccionProductoDespachado.
            this.GeneraDetalleDespachado4116(xmlDocument, rubro8, form4116.ColeccionProductoDespachado, form4116.Cabecera);
            // Section nine lists products delivered to consignees. Its header reuses the
            // dispatched layout for codes 01 to 05, then codes 09 and 10 for the remittance note
            // number and the net price.
            System.Xml.XmlNode rubro9 = this.AgregarRubro(xmlDocument, parentNode2, "9_[i]", "09", "normal", "100%", "no");
            System.Xml.XmlNode fila26 = this.AgregarFila(xmlDocument, rubro9, "1", "division", "9", "RUBRO 5 - DETALLE PRODUCTO QUE SERA ENTREGADO A CONSIGNATARIOS", "#FFFFFF", "#008000");
            System.Xml.XmlNode fila27 = this.AgregarFila(xmlDocument, rubro9, "1", "normal", "3", string.Empty, string.Empty, string.Empty);
            System.Xml.XmlNode xmlElemento15 = this.AgregarCasilla(xmlDocument, fila27, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "01", "1", "25%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, xmlElemento15, "Nombre del Producto", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);
            System.Xml.XmlNode xmlElemento16 = this.AgregarCasilla(xmlDocument, fila27, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "02", "1", "9%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, xmlElemento16, "Cantidad Transportada", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);
            System.Xml.XmlNode xmlElemento17 = this.AgregarCasilla(xmlDocument, fila27, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "03", "1", "9%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, xmlElemento17, "Tipo de envase", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);
            System.Xml.XmlNode xmlElemento18 = this.AgregarCasilla(xmlDocument, fila27, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "04", "1", "9%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, xmlElemento18, "Capacidad del envase", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);
            System.Xml.XmlNode xmlElemento19 = this.AgregarCasilla(xmlDocument, fila27, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "05", "1", "9%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, xmlElemento19, "U/M", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);
            System.Xml.XmlNode xmlElemento20 = this.AgregarCasilla(xmlDocument, fila27, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "09", "1", "10%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, xmlElemento20, "Nro. Nota de Remisión", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);
            System.Xml.XmlNode xmlElemento21 = this.AgregarCasilla(xmlDocument, fila27, string.Empty, string.Empty, "Valor", "lbl", "tituloColumnas", "10", "1", "10%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, xmlElemento21, "Precio Neto Gravado (Bs)", "center", "normal", "1", string.Empty, "no", "8pt", "arial", "1px", "1", string.Empty);
            // GeneraDetalleEntregado4116 fills section nine's rows from ColeccionProductoEntregado
            // after its header row, again with Cabecera passed along.
            this.GeneraDetalleEntregado4116(xmlDocument, rubro9, form4116.ColeccionProductoEntregado, form4116.Cabecera);
            // The closing section has type "firmas" and holds only the sworn-statement caption of
            // type "firma". It passes id "9" and code "09", the same code as the
            // delivered-products section.
            System.Xml.XmlNode rubro10 = this.AgregarRubro(xmlDocument, parentNode2, "9", "09", "firmas", "100%", "no");
            this.AgregarTitulo(xmlDocument, rubro10, "JURO LA EXACTITUD DE LA PRESENTE DECLARACION (Art. 4, D.S. 27310)", "left", "normal", "1", string.Empty, "no", "10pt", "arial", "1px", "6", "firma");

            //Para anexo

            XmlElement newChild2 = xmlDocument.CreateElement("formulario");
            // The second formulario copies the main one's attributes in the same order. It differs
            // only in correlativo "2" and estadoFuncional "anexo", which later consumers can use
            // to tell the two apart.
            XmlAttribute attribute3 = xmlDocument.CreateAttribute("id");
            attribute3.Value = "4116_[i]";
            newChild2.Attributes.Append(attribute3);
            attribute3 = xmlDocument.CreateAttribute("codigo");
            attribute3.Value = "4116";
            newChild2.Attributes.Append(attribute3);
            attribute3 = xmlDocument.CreateAttribute("sigla");
            attribute3.Value = "GTM";
            newChild2.Attributes.Append(attribute3);
            attribute3 = xmlDocument.CreateAttribute("nombre");
            attribute3.Value = string.Empty;
            newChild2.Attributes.Append(attribute3);
            attribute3 = xmlDocument.CreateAttribute("version");
            attribute3.Value = "1.0";
            newChild2.Attributes.Append(attribute3);
            attribute3 = xmlDocument.CreateAttribute("numeroOrden");
            // numeroOrden is recomputed from the same Cabecera value, so both formularios carry
            // identical order numbers.
            str = form4116.Cabecera.NumeroOrden.ToString() != null ? form4116.Cabecera.NumeroOrden.ToString() : string.Empty;
            attribute3.Value = str;
            newChild2.Attributes.Append(attribute3);
            attribute3 = xmlDocument.CreateAttribute("nroOrdenVisible");
            attribute3.Value = "si";
            newChild2.Attributes.Append(attribute3);
            attribute3 = xmlDocument.CreateAttribute("tipoImpresion");
            attribute3.Value = "Original";
            newChild2.Attributes.Append(attribute3);
            attribute3 = xmlDocument.CreateAttribute("correlativo");
            attribute3.Value = "2";
            newChild2.Attributes.Append(attribute3);
            attribute3 = xmlDocument.CreateAttribute("encabezado");
            attribute3.Value = "si";
            newChild2.Attributes.Append(attribute3);
            attribute3 = xmlDocument.CreateAttribute("estadoFuncional");
            attribute3.Value = "anexo";
            newChild2.Attributes.Append(attribute3);
            attribute3 = xmlDocument.CreateAttribute("ancho");
            attribute3.Value = "98%";
            newChild2.Attributes.Append(attribute3);
            attribute3 = xmlDocument.CreateAttribute("tipoDiseno");
            attribute3.Value = "V";
            newChild2.Attributes.Append(attribute3);
            // Appending after the main formulario makes the annex the second child of "reporte",
            // so the main form comes first in document order.
            parentNode1.AppendChild(newChild2);
            // The annex header has four titled lines plus an empty one, with codes 02 to 06 and no
            // 01. "TRANSPORTE POR TRAMOS" takes the 18pt slot that the main form gives to its form
            // title.
            this.AgregarTitulo(xmlDocument, newChild2, "TRANSPORTE POR TRAMOS", "left", "bold", "02", string.Empty, "no", "18pt", "arial", "0", string.Empty, "encabezado");
            this.AgregarTitulo(xmlDocument, newChild2, "GUÍA DE TRÁNSITO", "right", "bold", "03", string.Empty, "no", "20pt", "arial", "0", string.Empty, "encabezado");
            this.AgregarTitulo(xmlDocument, newChild2, string.Empty, "right", "bold", "04", string.Empty, "no", "12pt", "arial", "0", string.Empty, "encabezado");
            this.AgregarTitulo(xmlDocument, newChild2, "DECLARACIÓN JURADA DIARIA", "right", string.Empty, "05", string.Empty, "no", "8pt", "arial", "0", string.Empty, "encabezado");
            this.AgregarTitulo(xmlDocument, newChild2, "Para llenar este formulario lea antes el instructivo", "right", string.Empty, "06", string.Empty, "no", "8pt", "arial", "0", string.Empty, "encabezado");
            // The annex page reuses the main page's id and correlativo. InnerText is again cleared
            // before any rubro is added, since clearing it afterwards would remove them.
            System.Xml.XmlNode parentNode33 = xmlDocument.CreateElement("pagina");
            XmlAttribute attribute4 = xmlDocument.CreateAttribute("id");
            attribute4.Value = "pagina001_[i]";
            parentNode33.Attributes.Append(attribute4);
            attribute4 = xmlDocument.CreateAttribute("correlativo");
            attribute4.Value = "01";
            parentNode33.Attributes.Append(attribute4);
            attribute4 = xmlDocument.CreateAttribute("tituloPagina");
            attribute4.Value = string.Empty;
            parentNode33.Attributes.Append(attribute4);
            parentNode33.InnerText = string.Empty;
            newChild2.AppendChild(parentNode33);
            // The annex repeats the identification header: name, NIT, send date and the DDJJ
            // original box. Each cell id carries an "_A_" infix so it does not clash with the main
            // form's ids.
            System.Xml.XmlNode rubro11 = this.AgregarRubro(xmlDocument, parentNode33, "1", "01", "normal", "100%", "no");
            this.AgregarTitulo(xmlDocument, rubro11, "NOMBRES Y APELLIDOS O RAZÓN SOCIAL:", "left", "normal", "1", "A", "si", "12px", "arial", "1px", "6", "rubro");
            System.Xml.XmlNode fila28 = this.AgregarFila(xmlDocument, rubro11, "1", "normal", "2", string.Empty, string.Empty, string.Empty);
            string xmlContenido63;
            if (form4116.Cabecera.NombreRazonSocial != null)
            {
                xmlContenido63 = form4116.Cabecera.NombreRazonSocial;
            }
            else
            {
                xmlContenido63 = string.Empty;
            }
            System.Xml.XmlNode xmlElemento22 = this.AgregarCasilla(xmlDocument, fila28, "txtNombreRazonSocial_A_[i]", string.Empty, xmlContenido63, "txt", "titulo", "01", "6", "100%", string.Empty, "no", "1", "left");
            System.Xml.XmlNode fila29 = this.AgregarFila(xmlDocument, rubro11, "1", "normal", "2", string.Empty, string.Empty, string.Empty);
            string xmlContenido64 = form4116.Cabecera.Nit.ToString();
            System.Xml.XmlNode parentNode34 = this.AgregarCasilla(xmlDocument, fila29, "txtNIT_A_[i]", string.Empty, xmlContenido64, "txt", "titulo", "01", "1", "50%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode34, "NIT", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);
            System.Xml.XmlNode textBox5 = this.AgregarCasilla(xmlDocument, fila29, "txtFechaEnvio_A_[i]", string.Empty, string.Empty, "txt", "tituloColumnas", "02", "3", "10%", string.Empty, "no", "3", "center");
            this.AgregarTitulo(xmlDocument, textBox5, "FECHA DE ENVIO", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "3", string.Empty);
            System.Xml.XmlNode fila30 = this.AgregarFila(xmlDocument, textBox5, "1", string.Empty, "3", string.Empty, string.Empty, string.Empty);
            // Separate locals repeat the send-date logic. An unset FechaEnvio (DateTime.MinValue)
            // again prints "0" for day, month and year.
            int diaEnvioAnexo = 0;
            int mesEnvioAnexo = 0;
            int anioEnvioAnexo = 0;
            if (form4116.Cabecera.FechaEnvio != DateTime.MinValue)
            {
                diaEnvioAnexo = form4116.Cabecera.FechaEnvio.Day;
                mesEnvioAnexo = form4116.Cabecera.FechaEnvio.Month;
                anioEnvioAnexo = form4116.Cabecera.FechaEnvio.Year;
            }
            System.Xml.XmlNode parentNode35 = this.AgregarCasilla(xmlDocument, fila30, "txtDia_A_[i]", string.Empty, diaEnvioAnexo.ToString(), "txt", "titulo", "01", "1", "30%", string.Empty, "no", "1", "center");
            this.AgregarTitulo(xmlDocument, parentNode35, "DIA", "center", "normal", "1", string.Empty, "no", "8px", "arial", "1px", "1", string.Empty);
            System.Xml.XmlNode parentNode36 = this.AgregarCasilla(xmlDocument, fila30, "txtMes_A_[i]", string.Empty, mesEnvioAnexo.ToString(), "txt", "titulo", "01", "1", "30%", string.Empty, "no", "1", "center");
            this.AgregarTitulo(xmlDocument, parentNode36, "MES", "center", "normal", "1", string.Empty, "no", "8px", "arial", "1px", "1", string.Empty);
            System.Xml.XmlNode parentNode37 = this.AgregarCasilla(xmlDocument, fila30, "txtAno_A_[i]", string.Empty, anioEnvioAnexo.ToString(), "txt", "titulo", "01", "1", "30%", string.Empty, "no", "1", "center");
            this.AgregarTitulo(xmlDocument, parentNode37, "ANO", "center", "normal", "1", string.Empty, "no", "8px", "arial", "1px", "1", string.Empty);
            // In the annex the DDJJ original box always gets empty content, whatever
            // NumeroOrdenRectificatoria holds. Only the main form marks it with "X".
            System.Xml.XmlNode xmlElemento23 = this.AgregarCasillaTituloColumnas(xmlDocument, fila29, "txtDDJJOriginal_A_[i]", "534", string.Empty, "txt", "tituloColumnas", "06", "1", "10%", string.Empty, "no", "2", "left", "Cod.");
            this.AgregarTitulo(xmlDocument, xmlElemento23, "DDJJ ORIGINAL", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);
            // Tramo 1 reads entry 0 again, just as the main form's transport block does. The four
            // tramo sections all pass id "5" and code "05", and their cell ids differ only by the
            // digit 1 to 4.
            System.Xml.XmlNode rubro12 = this.AgregarRubro(xmlDocument, parentNode33, "5", "05", "normal", "100%", "no");
            System.Xml.XmlNode fila31 = this.AgregarFila(xmlDocument, rubro12, "1", "normal", "3", string.Empty, string.Empty, string.Empty);
            System.Xml.XmlNode fila32 = this.AgregarFila(xmlDocument, rubro12, "1", "division", "5", "RUBRO 1 - DATOS DEL TRANSPORTE - TRAMO 1", "#FFFFFF", "#008000");
            System.Xml.XmlNode fila33 = this.AgregarFila(xmlDocument, rubro12, "2", "division", "5", "A) DATOS DEL CONDUCTOR", "#000000", "#FFFFFF");
            System.Xml.XmlNode fila34 = this.AgregarFila(xmlDocument, rubro12, "3", "normal", "3", string.Empty, string.Empty, string.Empty);
            string xmlContenido66;
            if (form4116.ColeccionTransporte[0].Conductor != null)
            {
                xmlContenido66 = form4116.ColeccionTransporte[0].Conductor;
            }
            else
            {
                xmlContenido66 = string.Empty;
            }
            System.Xml.XmlNode parentNode38 = this.AgregarCasilla(xmlDocument, fila34, "txtNombreTransportista1_[i]", string.Empty, xmlContenido66, "txt", "titulo", "01", "3", "60%", string.Empty, "no", "3", "left");
            this.AgregarTitulo(xmlDocument, parentNode38, "NOMBRES Y APELLIDOS DEL CONDUCTOR", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);
            string xmlContenido68;
            if (form4116.ColeccionTransporte[0].CI != null)
            {
                xmlContenido68 = form4116.ColeccionTransporte[0].CI;
            }
            else
            {
                xmlContenido68 = string.Empty;
            }
            System.Xml.XmlNode parentNode39 = this.AgregarCasilla(xmlDocument, fila34, "txtCITransp1_[i]", string.Empty, xmlContenido68, "txt", "titulo", "02", "1", "20%", string.Empty, "no", "1", "left");
            // The caption here is "CI", where the main form uses "DOCUMENTO DE IDENTIDAD" for the
            // same field.
            this.AgregarTitulo(xmlDocument, parentNode39, "CI", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);
            string xmlContenido70;
            if (form4116.ColeccionTransporte[0].Nacionalidad != null)
            {
                xmlContenido70 = form4116.ColeccionTransporte[0].Nacionalidad;
            }
            else
            {
                xmlContenido70 = string.Empty;
            }
            System.Xml.XmlNode parentNode40 = this.AgregarCasilla(xmlDocument, fila34, "txtNacionalidad1_[i]", string.Empty, xmlContenido70, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode40, "NACIONALIDAD", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);
            System.Xml.XmlNode fila35 = this.AgregarFila(xmlDocument, rubro12, "4", "division", "6", "B) DATOS DEL TRANSPORTE", "#000000", "#FFFFFF");
            System.Xml.XmlNode fila36 = this.AgregarFila(xmlDocument, rubro12, "5", "normal", "3", string.Empty, string.Empty, string.Empty);
            string xmlContenido72;
            if (form4116.ColeccionTransporte[0].EmpresaTransportadora != null)
            {
                xmlContenido72 = form4116.ColeccionTransporte[0].EmpresaTransportadora;
            }
            else
            {
                xmlContenido72 = string.Empty;
            }
            System.Xml.XmlNode parentNode41 = this.AgregarCasilla(xmlDocument, fila36, "txtNombreTransp1_[i]", string.Empty, xmlContenido72, "txt", "titulo", "01", "3", "60%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode41, "NOMBRE O RAZÓN SOCIAL DE LA EMPRESA TRANSPORTADORA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "3", string.Empty);
            string xmlContenido74;
            if (form4116.ColeccionTransporte[0].NitEmpresaTransportadora != null)
            {
                xmlContenido74 = form4116.ColeccionTransporte[0].NitEmpresaTransportadora.ToString();
            }
            else
            {
                xmlContenido74 = string.Empty;
            }
            System.Xml.XmlNode parentNode42 = this.AgregarCasilla(xmlDocument, fila36, "txtNITTransp1_[i]", string.Empty, xmlContenido74, "txt", "titulo", "02", "2", "40%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode42, "NIT DE LA EMPRESA TRANSPORTADORA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);
            System.Xml.XmlNode fila37 = this.AgregarFila(xmlDocument, rubro12, "6", "normal", "3", string.Empty, string.Empty, string.Empty);
            string xmlContenido76;
            if (form4116.ColeccionTransporte[0].Placa != null)
            {
                xmlContenido76 = form4116.ColeccionTransporte[0].Placa;
            }
            else
            {
                xmlContenido76 = string.Empty;
            }
            System.Xml.XmlNode parentNode43 = this.AgregarCasilla(xmlDocument, fila37, "txtPlaca1_[i]", string.Empty, xmlContenido76, "txt", "titulo", "01", "1", "20%", string.Empty, "no", "3", "left");
            this.AgregarTitulo(xmlDocument, parentNode43, "PLACA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);
            string xmlContenido78;
            if (form4116.ColeccionTransporte[0].PaisPlaca != null)
            {
                xmlContenido78 = form4116.ColeccionTransporte[0].PaisPlaca;
            }
            else
            {
                xmlContenido78 = string.Empty;
            }
            System.Xml.XmlNode parentNode44 = this.AgregarCasilla(xmlDocument, fila37, "txtPaisPlaca1_[i]", string.Empty, xmlContenido78, "txt", "titulo", "02", "1", "20%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode44, "PAIS DE ORIGEN DE LA PLACA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);
            string xmlContenido80;
            if (form4116.ColeccionTransporte[0].TipoVehiculo != null)
            {
                xmlContenido80 = form4116.ColeccionTransporte[0].TipoVehiculo;
            }
            else
            {
                xmlContenido80 = string.Empty;
            }
            System.Xml.XmlNode parentNode45 = this.AgregarCasilla(xmlDocument, fila37, "txtTipoVehiculo1_[i]", string.Empty, xmlContenido80, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode45, "TIPO DE VEHICULO", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);
            string xmlContenido82;
            if (form4116.ColeccionTransporte[0].Marca != null)
            {
                xmlContenido82 = form4116.ColeccionTransporte[0].Marca;
            }
            else
            {
                xmlContenido82 = string.Empty;
            }
            System.Xml.XmlNode parentNode46 = this.AgregarCasilla(xmlDocument, fila37, "txtMarca1_[i]", string.Empty, xmlContenido82, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode46, "MARCA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            // xmlContenido82 is reassigned only after the MARCA cell has received its value. As in
            // the main form, capacity and unit are joined with a space, and a null unit leaves a
            // trailing space.
            xmlContenido82 = form4116.ColeccionTransporte[0].Capacidad.ToString();
            string unidadMedidaTramo1;
            if (form4116.ColeccionTransporte[0].UnidadMedida != null)
            {
                unidadMedidaTramo1 = form4116.ColeccionTransporte[0].UnidadMedida;
            }
            else
            {
                unidadMedidaTramo1 = string.Empty;
            }
            System.Xml.XmlNode parentNode47 = this.AgregarCasilla(xmlDocument, fila37, "txtCapacidadCarga1_[i]", string.Empty, xmlContenido82 + " " + unidadMedidaTramo1, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode47, "CAPACIDAD DE CARGA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);
            System.Xml.XmlNode fila38 = this.AgregarFila(xmlDocument, rubro12, "7", "division", "5", "C) TIPO DE TRANSPORTE", "#FFFFFF", "#008000");
            System.Xml.XmlNode fila39 = this.AgregarFila(xmlDocument, rubro12, "8", "normal", "2", string.Empty, string.Empty, string.Empty);
            string porViaTramo1;
            // Tramo 1 takes PorVia from entry 0 for the transport-type cell. The main form took
            // TipoTransporte from the same entry.
            if (form4116.ColeccionTransporte[0].PorVia != null)
            {
                porViaTramo1 = form4116.ColeccionTransporte[0].PorVia;
            }
            else
            {
                porViaTramo1 = string.Empty;
            }
            System.Xml.XmlNode parentNode48 = this.AgregarCasilla(xmlDocument, fila39, "txtTipoTransporte1_[i]", string.Empty, porViaTramo1, "txt", "titulo", "01", "5", "50%", string.Empty, "no", "1", "left");

            // Tramo 2 is always laid out in full. Its values come from entry 1 only when Count is
            // above 1, so with a single transport entry every cell of this tramo is empty.
            System.Xml.XmlNode rubro13 = this.AgregarRubro(xmlDocument, parentNode33, "5", "05", "normal", "100%", "no");
            System.Xml.XmlNode fila40 = this.AgregarFila(xmlDocument, rubro13, "1", "normal", "3", string.Empty, string.Empty, string.Empty);
            System.Xml.XmlNode fila41 = this.AgregarFila(xmlDocument, rubro13, "1", "division", "5", "TRAMO 2", "#FFFFFF", "#008000");
            System.Xml.XmlNode fila42 = this.AgregarFila(xmlDocument, rubro13, "2", "division", "5", "A) DATOS DEL CONDUCTOR", "#000000", "#FFFFFF");
            System.Xml.XmlNode fila43 = this.AgregarFila(xmlDocument, rubro13, "3", "normal", "3", string.Empty, string.Empty, string.Empty);
            string xmlContenido85 = string.Empty;
            // Each tramo field uses two checks: Count guards the index and a null check guards the
            // value. Both fall back to the empty string already assigned, so the else branch
            // changes nothing.
            if (form4116.ColeccionTransporte.Count > 1)
            {
                if (form4116.ColeccionTransporte[1].Conductor != null)
                {
                    xmlContenido85 = form4116.ColeccionTransporte[1].Conductor;
                }
                else
                {
                    xmlContenido85 = string.Empty;
                }
            }
            System.Xml.XmlNode parentNode49 = this.AgregarCasilla(xmlDocument, fila43, "txtNombreTransportista2_[i]", string.Empty, xmlContenido85, "txt", "titulo", "01", "3", "60%", string.Empty, "no", "3", "left");
            this.AgregarTitulo(xmlDocument, parentNode49, "NOMBRES Y APELLIDOS DEL CONDUCTOR", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);
            string xmlContenido86 = string.Empty;
            if (form4116.ColeccionTransporte.Count > 1)
            {
                if (form4116.ColeccionTransporte[1].CI != null)
                {
                    xmlContenido86 = form4116.ColeccionTransporte[1].CI;
                }
                else
                {
                    xmlContenido86 = string.Empty;
                }
            }
            System.Xml.XmlNode parentNode50 = this.AgregarCasilla(xmlDocument, fila43, "txtCITransp2_[i]", string.Empty, xmlContenido86, "txt", "titulo", "02", "1", "20%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode50, "CI", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);
            string xmlContenido87 = string.Empty;
            if (form4116.ColeccionTransporte.Count > 1)
            {
                if (form4116.ColeccionTransporte[1].Nacionalidad != null)
                {
                    xmlContenido87 = form4116.ColeccionTransporte[1].Nacionalidad;
                }
                else
                {
                    xmlContenido87 = string.Empty;
                }
            }
            System.Xml.XmlNode parentNode51 = this.AgregarCasilla(xmlDocument, fila43, "txtNacionalidad2_[i]", string.Empty, xmlContenido87, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode51, "NACIONALIDAD", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);
            System.Xml.XmlNode fila44 = this.AgregarFila(xmlDocument, rubro13, "4", "division", "6", "B) DATOS DEL TRANSPORTE", "#000000", "#FFFFFF");
            System.Xml.XmlNode fila45 = this.AgregarFila(xmlDocument, rubro13, "5", "normal", "3", string.Empty, string.Empty, string.Empty);
            string xmlContenido88 = string.Empty;
            if (form4116.ColeccionTransporte.Count > 1)
            {
                if (form4116.ColeccionTransporte[1].EmpresaTransportadora != null)
                {
                    xmlContenido88 = form4116.ColeccionTransporte[1].EmpresaTransportadora;
                }
                else
                {
                    xmlContenido88 = string.Empty;
                }
            }
            System.Xml.XmlNode parentNode52 = this.AgregarCasilla(xmlDocument, fila45, "txtNombreTransp2_[i]", string.Empty, xmlContenido88, "txt", "titulo", "01", "3", "60%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode52, "NOMBRE O RAZÓN SOCIAL DE LA EMPRESA TRANSPORTADORA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "3", string.Empty);
            string xmlContenido89 = string.Empty;
            if (form4116.ColeccionTransporte.Count > 1)
            {
                if (form4116.ColeccionTransporte[1].NitEmpresaTransportadora != null)
                {
                    xmlContenido89 = form4116.ColeccionTransporte[1].NitEmpresaTransportadora.ToString();
                }
                else
                {
                    xmlContenido89 = string.Empty;
                }
            }
            System.Xml.XmlNode parentNode53 = this.AgregarCasilla(xmlDocument, fila45, "txtNITTransp2_[i]", string.Empty, xmlContenido89, "txt", "titulo", "02", "2", "40%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode53, "NIT DE LA EMPRESA TRANSPORTADORA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);
            System.Xml.XmlNode fila46 = this.AgregarFila(xmlDocument, rubro13, "6", "normal", "3", string.Empty, string.Empty, string.Empty);
            string xmlContenido90 = string.Empty;
            if (form4116.ColeccionTransporte.Count > 1)
            {
                if (form4116.ColeccionTransporte[1].Placa != null)
                {
                    xmlContenido90 = form4116.ColeccionTransporte[1].Placa;
                }
                else
                {
                    xmlContenido90 = string.Empty;
                }
            }
            System.Xml.XmlNode parentNode54 = this.AgregarCasilla(xmlDocument, fila46, "txtPlaca2_[i]", string.Empty, xmlContenido90, "txt", "titulo", "01", "1", "20%", string.Empty, "no", "3", "left");
            this.AgregarTitulo(xmlDocument, parentNode54, "PLACA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);
            string xmlContenido91 = string.Empty;
            if (form4116.ColeccionTransporte.Count > 1)
            {
                if (form4116.ColeccionTransporte[1].PaisPlaca != null)
                {
                    xmlContenido91 = form4116.ColeccionTransporte[1].PaisPlaca;
                }
                else
                {
                    xmlContenido91 = string.Empty;
                }
            }
            System.Xml.XmlNode parentNode55 = this.AgregarCasilla(xmlDocument, fila46, "txtPaisPlaca2_[i]", string.Empty, xmlContenido91, "txt", "titulo", "02", "1", "20%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode55, "PAIS DE ORIGEN DE LA PLACA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);
            string xmlContenido92 = string.Empty;
            if (form4116.ColeccionTransporte.Count > 1)
            {
                if (form4116.ColeccionTransporte[1].TipoVehiculo != null)
                {
                    xmlContenido92 = form4116.ColeccionTransporte[1].TipoVehiculo;
                }
                else
                {
                    xmlContenido92 = string.Empty;
                }
            }
            System.Xml.XmlNode parentNode56 = this.AgregarCasilla(xmlDocument, fila46, "txtTipoVehiculo2_[i]", string.Empty, xmlContenido92, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode56, "TIPO DE VEHICULO", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);
            string xmlContenido93 = string.Empty;
            if (form4116.ColeccionTransporte.Count > 1)
            {
                if (form4116.ColeccionTransporte[1].Marca != null)
                {
                    xmlContenido93 = form4116.ColeccionTransporte[1].Marca;
                }
                else
                {
                    xmlContenido93 = string.Empty;
                }
            }
            System.Xml.XmlNode parentNode57 = this.AgregarCasilla(xmlDocument, fila46, "txtMarca2_[i]", string.Empty, xmlContenido93, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode57, "MARCA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);
            string xmlContenido94 = string.Empty;
            string unidadMedidaTramo2 = string.Empty;
            // Capacity and unit share one Count guard. With a single transport entry both stay
            // empty and the cell receives " ", a lone space from the join.
            if (form4116.ColeccionTransporte.Count > 1)
            {
                xmlContenido94 = form4116.ColeccionTransporte[1].Capacidad.ToString();
                if (form4116.ColeccionTransporte[1].UnidadMedida != null)
                {
                    unidadMedidaTramo2 = form4116.ColeccionTransporte[1].UnidadMedida;
                }
                else
                {
                    unidadMedidaTramo2 = string.Empty;
                }
            }
            System.Xml.XmlNode parentNode58 = this.AgregarCasilla(xmlDocument, fila46, "txtCapacidadCarga2_[i]", string.Empty, xmlContenido94 + " " + unidadMedidaTramo2, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode58, "CAPACIDAD DE CARGA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);
            // From tramo 2 on, the "C) TIPO DE TRANSPORTE" heading uses the black and white colour
            // pair. Tramo 1 uses the green one.
            System.Xml.XmlNode fila47 = this.AgregarFila(xmlDocument, rubro13, "7", "division", "5", "C) TIPO DE TRANSPORTE", "#000000", "#FFFFFF");
            System.Xml.XmlNode fila48 = this.AgregarFila(xmlDocument, rubro13, "8", "normal", "2", string.Empty, string.Empty, string.Empty);
            string xmlContenido95 = string.Empty;
            if (form4116.ColeccionTransporte.Count > 1)
            {
                if (form4116.ColeccionTransporte[1].PorVia != null)
                {
                    xmlContenido95 = form4116.ColeccionTransporte[1].PorVia;
                }
                else
                {
                    xmlContenido95 = string.Empty;
                }
            }
            System.Xml.XmlNode parentNode59 = this.AgregarCasilla(xmlDocument, fila48, "txtTipoTransporte2_[i]", string.Empty, xmlContenido95, "txt", "titulo", "01", "5", "50%", string.Empty, "no", "1", "left");

            // Tramo 3 repeats the tramo 2 layout for entry 2, with every value guarded by Count >
            // 2.
            System.Xml.XmlNode rubro14 = this.AgregarRubro(xmlDocument, parentNode33, "5", "05", "normal", "100%", "no");
            System.Xml.XmlNode fila49 = this.AgregarFila(xmlDocument, rubro14, "1", "normal", "3", string.Empty, string.Empty, string.Empty);
            System.Xml.XmlNode fila50 = this.AgregarFila(xmlDocument, rubro14, "1", "division", "5", "TRAMO 3", "#FFFFFF", "#008000");
            System.Xml.XmlNode fila51 = this.AgregarFila(xmlDocument, rubro14, "2", "division", "5", "A) DATOS DEL CONDUCTOR", "#000000", "#FFFFFF");
            System.Xml.XmlNode fila52 = this.AgregarFila(xmlDocument, rubro14, "3", "normal", "3", string.Empty, string.Empty, string.Empty);
            string xmlContenido96 = string.Empty;
            if (form4116.ColeccionTransporte.Count > 2)
            {
                if (form4116.ColeccionTransporte[2].Conductor != null)
                {
                    xmlContenido96 = form4116.ColeccionTransporte[2].Conductor;
                }
                else
                {
                    xmlContenido96 = string.Empty;
                }
            }
            System.Xml.XmlNode parentNode60 = this.AgregarCasilla(xmlDocument, fila52, "txtNombreTransportista3_[i]", string.Empty, xmlContenido96, "txt", "titulo", "01", "3", "60%", string.Empty, "no", "3", "left");
            this.AgregarTitulo(xmlDocument, parentNode60, "NOMBRES Y APELLIDOS DEL CONDUCTOR", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);
            string xmlContenido97 = string.Empty;
            if (form4116.ColeccionTransporte.Count > 2)
            {
                if (form4116.ColeccionTransporte[2].CI != null)
                {
                    xmlContenido97 = form4116.ColeccionTransporte[2].CI;
                }
                else
                {
                    xmlContenido97 = string.Empty;
                }
            }
            System.Xml.XmlNode parentNode61 = this.AgregarCasilla(xmlDocument, fila52, "txtCITransp3_[i]", string.Empty, xmlContenido97, "txt", "titulo", "02", "1", "20%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode61, "CI", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);
            string xmlContenido98 = string.Empty;
            if (form4116.ColeccionTransporte.Count > 2)
            {
                if (form4116.ColeccionTransporte[2].Nacionalidad != null)
                {
                    xmlContenido98 = form4116.ColeccionTransporte[2].Nacionalidad;
                }
                else
                {
                    xmlContenido98 = string.Empty;
                }
            }
            System.Xml.XmlNode parentNode62 = this.AgregarCasilla(xmlDocument, fila52, "txtNacionalidad3_[i]", string.Empty, xmlContenido98, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode62, "NACIONALIDAD", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);
            System.Xml.XmlNode fila53 = this.AgregarFila(xmlDocument, rubro14, "4", "division", "6", "B) DATOS DEL TRANSPORTE", "#000000", "#FFFFFF");
            System.Xml.XmlNode fila54 = this.AgregarFila(xmlDocument, rubro14, "5", "normal", "3", string.Empty, string.Empty, string.Empty);
            string xmlContenido99 = string.Empty;
            if (form4116.ColeccionTransporte.Count > 2)
            {
                if (form4116.ColeccionTransporte[2].EmpresaTransportadora != null)
                {
                    xmlContenido99 = form4116.ColeccionTransporte[2].EmpresaTransportadora;
                }
                else
                {
                    xmlContenido99 = string.Empty;
                }
            }
            System.Xml.XmlNode parentNode63 = this.AgregarCasilla(xmlDocument, fila54, "txtNombreTransp3_[i]", string.Empty, xmlContenido99, "txt", "titulo", "01", "3", "60%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode63, "NOMBRE O RAZÓN SOCIAL DE LA EMPRESA TRANSPORTADORA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "3", string.Empty);
            string xmlContenido100 = string.Empty;
            if (form4116.ColeccionTransporte.Count > 2)
            {
                if (form4116.ColeccionTransporte[2].NitEmpresaTransportadora != null)
                {
                    xmlContenido100 = form4116.ColeccionTransporte[2].NitEmpresaTransportadora.ToString();
                }
                else
                {
                    xmlContenido100 = string.Empty;
                }
            }
            System.Xml.XmlNode parentNode64 = this.AgregarCasilla(xmlDocument, fila54, "txtNITTransp3_[i]", string.Empty, xmlContenido100, "txt", "titulo", "02", "2", "40%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode64, "NIT DE LA EMPRESA TRANSPORTADORA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);
            System.Xml.XmlNode fila55 = this.AgregarFila(xmlDocument, rubro14, "6", "normal", "3", string.Empty, string.Empty, string.Empty);
            string xmlContenido101 = string.Empty;
            if (form4116.ColeccionTransporte.Count > 2)
            {
                if (form4116.ColeccionTransporte[2].Placa != null)
                {
                    xmlContenido101 = form4116.ColeccionTransporte[2].Placa;
                }
                else
                {
                    xmlContenido101 = string.Empty;
                }
            }
            System.Xml.XmlNode parentNode65 = this.AgregarCasilla(xmlDocument, fila55, "txtPlaca3_[i]", string.Empty, xmlContenido101, "txt", "titulo", "01", "1", "20%", string.Empty, "no", "3", "left");
            this.AgregarTitulo(xmlDocument, parentNode65, "PLACA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);
            string xmlContenido102 = string.Empty;
            if (form4116.ColeccionTransporte.Count > 2)
            {
                if (form4116.ColeccionTransporte[2].PaisPlaca != null)
                {
                    xmlContenido102 = form4116.ColeccionTransporte[2].PaisPlaca;
                }
                else
                {
                    xmlContenido102 = string.Empty;
                }
            }
            System.Xml.XmlNode parentNode66 = this.AgregarCasilla(xmlDocument, fila55, "txtPaisPlaca3_[i]", string.Empty, xmlContenido102, "txt", "titulo", "02", "1", "20%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode66, "PAIS DE ORIGEN DE LA PLACA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);
            string xmlContenido103 = string.Empty;
            if (form4116.ColeccionTransporte.Count > 2)
            {
                if (form4116.ColeccionTransporte[2].TipoVehiculo != null)
                {
                    xmlContenido103 = form4116.ColeccionTransporte[2].TipoVehiculo;
                }
                else
                {
                    xmlContenido103 = string.Empty;
                }
            }
            System.Xml.XmlNode parentNode67 = this.AgregarCasilla(xmlDocument, fila55, "txtTipoVehiculo3_[i]", string.Empty, xmlContenido103, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode67, "TIPO DE VEHICULO", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);
            string xmlContenido104 = string.Empty;
            if (form4116.ColeccionTransporte.Count > 2)
            {
                if (form4116.ColeccionTransporte[2].Marca != null)
                {
                    xmlContenido104 = form4116.ColeccionTransporte[2].Marca;
                }
                else
                {
                    xmlContenido104 = string.Empty;
                }
            }
            System.Xml.XmlNode parentNode68 = this.AgregarCasilla(xmlDocument, fila55, "txtMarca3_[i]", string.Empty, xmlContenido104, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode68, "MARCA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);
            string xmlContenido105 = string.Empty;
            string unidadMedidaTramo3 = string.Empty;
            // With fewer than three transport entries this tramo's capacity cell also receives a
            // single space.
            if (form4116.ColeccionTransporte.Count > 2)
            {
                xmlContenido105 = form4116.ColeccionTransporte[2].Capacidad.ToString();
                if (form4116.ColeccionTransporte[2].UnidadMedida != null)
                {
                    unidadMedidaTramo3 = form4116.ColeccionTransporte[2].UnidadMedida;
                }
                else
                {
                    unidadMedidaTramo3 = string.Empty;
                }
            }
            System.Xml.XmlNode parentNode69 = this.AgregarCasilla(xmlDocument, fila55, "txtCapacidadCarga3_[i]", string.Empty, xmlContenido105 + " " + unidadMedidaTramo3, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode69, "CAPACIDAD DE CARGA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);
            System.Xml.XmlNode fila56 = this.AgregarFila(xmlDocument, rubro14, "7", "division", "5", "C) TIPO DE TRANSPORTE", "#000000", "#FFFFFF");
            System.Xml.XmlNode fila57 = this.AgregarFila(xmlDocument, rubro14, "8", "normal", "2", string.Empty, string.Empty, string.Empty);
            string xmlContenido106 = string.Empty;
            if (form4116.ColeccionTransporte.Count > 2)
            {
                if (form4116.ColeccionTransporte[2].PorVia != null)
                {
                    xmlContenido106 = form4116.ColeccionTransporte[2].PorVia;
                }
                else
                {
                    xmlContenido106 = string.Empty;
                }
            }
            System.Xml.XmlNode parentNode70 = this.AgregarCasilla(xmlDocument, fila57, "txtTipoTransporte3_[i]", string.Empty, xmlContenido106, "txt", "titulo", "01", "5", "50%", string.Empty, "no", "1", "left");

            // Tramo 4 is the last fixed block and reads entry 3 under Count > 3. This method reads
            // no entry beyond index 3 itself.
            System.Xml.XmlNode rubro15 = this.AgregarRubro(xmlDocument, parentNode33, "5", "05", "normal", "100%", "no");
            System.Xml.XmlNode fila58 = this.AgregarFila(xmlDocument, rubro15, "1", "normal", "3", string.Empty, string.Empty, string.Empty);
            System.Xml.XmlNode fila59 = this.AgregarFila(xmlDocument, rubro15, "1", "division", "5", "TRAMO 4", "#FFFFFF", "#008000");
            System.Xml.XmlNode fila60 = this.AgregarFila(xmlDocument, rubro15, "2", "division", "5", "A) DATOS DEL CONDUCTOR", "#000000", "#FFFFFF");
            System.Xml.XmlNode fila61 = this.AgregarFila(xmlDocument, rubro15, "3", "normal", "3", string.Empty, string.Empty, string.Empty);
            string xmlContenido107 = string.Empty;
            if (form4116.ColeccionTransporte.Count > 3)
            {
                if (form4116.ColeccionTransporte[3].Conductor != null)
                {
                    xmlContenido107 = form4116.ColeccionTransporte[3].Conductor;
                }
                else
                {
                    xmlContenido107 = string.Empty;
                }
            }
            System.Xml.XmlNode parentNode71 = this.AgregarCasilla(xmlDocument, fila61, "txtNombreTransportista4_[i]", string.Empty, xmlContenido107, "txt", "titulo", "01", "3", "60%", string.Empty, "no", "3", "left");
            this.AgregarTitulo(xmlDocument, parentNode71, "NOMBRES Y APELLIDOS DEL CONDUCTOR", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);
            string xmlContenido108 = string.Empty;
            if (form4116.ColeccionTransporte.Count > 3)
            {
                if (form4116.ColeccionTransporte[3].CI != null)
                {
                    xmlContenido108 = form4116.ColeccionTransporte[3].CI;
                }
                else
                {
                    xmlContenido108 = string.Empty;
                }
            }
            System.Xml.XmlNode parentNode72 = this.AgregarCasilla(xmlDocument, fila61, "txtCITransp4_[i]", string.Empty, xmlContenido108, "txt", "titulo", "02", "1", "20%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode72, "CI", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);
            string xmlContenido109 = string.Empty;
            if (form4116.ColeccionTransporte.Count > 3)
            {
                if (form4116.ColeccionTransporte[3].Nacionalidad != null)
                {
                    xmlContenido109 = form4116.ColeccionTransporte[3].Nacionalidad;
                }
                else
                {
                    xmlContenido109 = string.Empty;
                }
            }
            System.Xml.XmlNode parentNode73 = this.AgregarCasilla(xmlDocument, fila61, "txtNacionalidad4_[i]", string.Empty, xmlContenido109, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode73, "NACIONALIDAD", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);
            System.Xml.XmlNode fila62 = this.AgregarFila(xmlDocument, rubro15, "4", "division", "6", "B) DATOS DEL TRANSPORTE", "#000000", "#FFFFFF");
            System.Xml.XmlNode fila63 = this.AgregarFila(xmlDocument, rubro15, "5", "normal", "3", string.Empty, string.Empty, string.Empty);
            string xmlContenido110 = string.Empty;
            if (form4116.ColeccionTransporte.Count > 3)
            {
                if (form4116.ColeccionTransporte[3].EmpresaTransportadora != null)
                {
                    xmlContenido110 = form4116.ColeccionTransporte[3].EmpresaTransportadora;
                }
                else
                {
                    xmlContenido110 = string.Empty;
                }
            }
            System.Xml.XmlNode parentNode74 = this.AgregarCasilla(xmlDocument, fila63, "txtNombreTransp4_[i]", string.Empty, xmlContenido110, "txt", "titulo", "01", "3", "60%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode74, "NOMBRE O RAZÓN SOCIAL DE LA EMPRESA TRANSPORTADORA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "3", string.Empty);
            string xmlContenido111 = string.Empty;
            if (form4116.ColeccionTransporte.Count > 3)
            {
                if (form4116.ColeccionTransporte[3].NitEmpresaTransportadora != null)
                {
                    xmlContenido111 = form4116.ColeccionTransporte[3].NitEmpresaTransportadora.ToString();
                }
                else
                {
                    xmlContenido111 = string.Empty;
                }
            }
            System.Xml.XmlNode parentNode75 = this.AgregarCasilla(xmlDocument, fila63, "txtNITTransp4_[i]", string.Empty, xmlContenido111, "txt", "titulo", "02", "2", "40%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode75, "NIT DE LA EMPRESA TRANSPORTADORA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);
            System.Xml.XmlNode fila64 = this.AgregarFila(xmlDocument, rubro15, "6", "normal", "3", string.Empty, string.Empty, string.Empty);
            string xmlContenido112 = string.Empty;
            if (form4116.ColeccionTransporte.Count > 3)
            {
                if (form4116.ColeccionTransporte[3].Placa != null)
                {
                    xmlContenido112 = form4116.ColeccionTransporte[3].Placa;
                }
                else
                {
                    xmlContenido112 = string.Empty;
                }
            }
            System.Xml.XmlNode parentNode76 = this.AgregarCasilla(xmlDocument, fila64, "txtPlaca4_[i]", string.Empty, xmlContenido112, "txt", "titulo", "01", "1", "20%", string.Empty, "no", "3", "left");
            this.AgregarTitulo(xmlDocument, parentNode76, "PLACA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);
            string xmlContenido113 = string.Empty;
            if (form4116.ColeccionTransporte.Count > 3)
            {
                if (form4116.ColeccionTransporte[3].PaisPlaca != null)
                {
                    xmlContenido113 = form4116.ColeccionTransporte[3].PaisPlaca;
                }
                else
                {
                    xmlContenido113 = string.Empty;
                }
            }
            System.Xml.XmlNode parentNode77 = this.AgregarCasilla(xmlDocument, fila64, "txtPaisPlaca4_[i]", string.Empty, xmlContenido113, "txt", "titulo", "02", "1", "20%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode77, "PAIS DE ORIGEN DE LA PLACA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);
            string xmlContenido114 = string.Empty;
            if (form4116.ColeccionTransporte.Count > 3)
            {
                if (form4116.ColeccionTransporte[3].TipoVehiculo != null)
                {
                    xmlContenido114 = form4116.ColeccionTransporte[3].TipoVehiculo;
                }
                else
                {
                    xmlContenido114 = string.Empty;
                }
            }
            System.Xml.XmlNode parentNode78 = this.AgregarCasilla(xmlDocument, fila64, "txtTipoVehiculo4_[i]", string.Empty, xmlContenido114, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode78, "TIPO DE VEHICULO", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);
            string xmlContenido115 = string.Empty;
            if (form4116.ColeccionTransporte.Count > 3)
            {
                if (form4116.ColeccionTransporte[3].Marca != null)
                {
                    xmlContenido115 = form4116.ColeccionTransporte[3].Marca;
                }
                else
                {
                    xmlContenido115 = string.Empty;
                }
            }
            System.Xml.XmlNode parentNode79 = this.AgregarCasilla(xmlDocument, fila64, "txtMarca4_[i]", string.Empty, xmlContenido115, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode79, "MARCA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);
            string xmlContenido116 = string.Empty;
            string unidadMedidaTramo4 = string.Empty;
            if (form4116.ColeccionTransporte.Count > 3)
            {
                xmlContenido116 = form4116.ColeccionTransporte[3].Capacidad.ToString();
                if (form4116.ColeccionTransporte[3].UnidadMedida != null)
                {
                    unidadMedidaTramo4 = form4116.ColeccionTransporte[3].UnidadMedida;
                }
                else
                {
                    unidadMedidaTramo4 = string.Empty;
                }
            }
            // For entry 3, a capacity of 12 with unit "m3" shows "12 m3". With four or fewer
            // entries missing here it shows " ".
            System.Xml.XmlNode parentNode80 = this.AgregarCasilla(xmlDocument, fila64, "txtCapacidadCarga4_[i]", string.Empty, xmlContenido116 + " " + unidadMedidaTramo4, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            this.AgregarTitulo(xmlDocument, parentNode80, "CAPACIDAD DE CARGA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);
            System.Xml.XmlNode fila65 = this.AgregarFila(xmlDocument, rubro15, "7", "division", "5", "C) TIPO DE TRANSPORTE", "#000000", "#FFFFFF");
            System.Xml.XmlNode fila66 = this.AgregarFila(xmlDocument, rubro15, "8", "normal", "2", string.Empty, string.Empty, string.Empty);
            string xmlContenido117 = string.Empty;
            if (form4116.ColeccionTransporte.Count > 3)
            {
                if (form4116.ColeccionTransporte[3].PorVia != null)
                {
                    xmlContenido117 = form4116.ColeccionTransporte[3].PorVia;
                }
                else
                {
                    xmlContenido117 = string.Empty;
                }
            }
            System.Xml.XmlNode parentNode81 = this.AgregarCasilla(xmlDocument, fila66, "txtTipoTransporte4_[i]", string.Empty, xmlContenido117, "txt", "titulo", "01", "5", "50%", string.Empty, "no", "1", "left");
            // The annex page node and the whole transport collection go to
            // AgregarTramosAnexoImpMasiva after the four fixed tramo sections. Entries past index
            // 3 are handled only through this call.
            this.AgregarTramosAnexoImpMasiva(xmlDocument, parentNode33, form4116.ColeccionTransporte);

            // The finished document goes back to the caller unsaved. Saving it or transforming it
            // is left to the caller.
            return xmlDocument;
        }
    }
}
