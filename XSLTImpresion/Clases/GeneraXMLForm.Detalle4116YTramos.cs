/*
 * Builds the 4116 form's detail tables and transport annex as nodes of an XML document, as part of
 * GeneraXMLForm. The two detail methods walk a collection of dispatched or delivered products and
 * append one row per product under a given rubro node through AgregarFila and AgregarCasilla. Each
 * then closes with a total row whose value comes from the Cabecera object. The annex methods skip
 * the first four transport entries and emit one rubro per remaining entry, numbering rubros and
 * tramos from the entry's position. Cell ids are composed from the rubro id, row number, column or
 * tramo number, so every value lands in a predictably named element.
 */
using System;
using System.Xml;
using EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector;
using EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ;

namespace EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.XSLTImpresion.Clases
{
    /// <summary>
    /// Genera la estructura del form en el xml respectivo
    /// </summary>
    public partial class GeneraXMLForm
    {
        ///<summary>
        /// Genera los rubros de los productos despachados
        ///</summary>
        ///<param name="documento">XML documento donde se genera todo</param>
        ///<param name="nodoRubro">Nodo rubro del XML</param>
        ///<param name="productosDespachados">Coleccion de productos despachados</param>
        ///<param name="cabecera">Datos de la cabecera</param>
        private void GeneraDetalleDespachado4116(XmlDocument documento, XmlNode nodoRubro, ColeccionProductoDespachado productosDespachados, Cabecera cabecera)
        {
            // Counts the product rows written so far. It also serves as the row id, so rows are
            // numbered from 1. It later decides how many padding rows are added and whether a
            // total row is emitted.
            int contadorFilas = 0;
            XmlNode nodoFila = null;
            XmlNode nodoCasilla = null;

            // Read once from the target rubro node, which must carry an id attribute or this
            // throws before any row is added. The id prefixes every cell id: rubro id 3, row 2,
            // column 4 gives R3_Fila2_Val4.
            string idNodoRubro = nodoRubro.Attributes["id"].Value;

            // val1 is reused for each column value in turn; val2 receives the initial invoice
            // number shown in column 8.
            string val1 = string.Empty;
            string val2 = string.Empty;
            string val3 = string.Empty;

            // Each dispatched product produces one row of ten cells, Val1 to Val10, in that order.
            foreach (ProductoDespachado productoDespachado in productosDespachados)
            {
                contadorFilas++;
                // The row is appended before its cells because every AgregarCasilla call in this
                // iteration attaches to the row node returned here.
                nodoFila = AgregarFila(documento, nodoRubro, contadorFilas.ToString(), "normal", "2", string.Empty, string.Empty, string.Empty);

                //Item val1
                val1 = productoDespachado.Producto.Nombre != null ? productoDespachado.Producto.Nombre : string.Empty;
                // Producto is dereferenced without a check, so each item must have one; only its
                // properties are null-tested, and a null becomes an empty string. Only the name
                // goes through SeparadorPalabras, with 35 as its limit, before filling the widest
                // column.
                val1 = SeparadorPalabras(val1, 35);
                // Position codes 01 to 10 follow the same order as the Val1 to Val10 suffixes, and
                // the widths passed are 25% for the name, 9% for columns 2 to 6 and 10% for
                // columns 7 to 10.
                nodoCasilla = AgregarCasilla(documento, nodoFila, "R" + idNodoRubro + "_Fila" + contadorFilas + "_Val1", string.Empty, val1, "lbl", "titulo", "01", "1", "25%", string.Empty, "no", "1", "left");

                //Item val2
                val1 = productoDespachado.Producto.Cantidad != null ? productoDespachado.Producto.Cantidad.ToString() : string.Empty;
                nodoCasilla = AgregarCasilla(documento, nodoFila, "R" + idNodoRubro + "_Fila" + contadorFilas + "_Val2", string.Empty, val1, "lbl", "titulo", "02", "1", "9%", string.Empty, "no", "1", "left");

                //Item val3
                val1 = productoDespachado.Producto.TipoEnvase != null ? productoDespachado.Producto.TipoEnvase : string.Empty;
                nodoCasilla = AgregarCasilla(documento, nodoFila, "R" + idNodoRubro + "_Fila" + contadorFilas + "_Val3", string.Empty, val1, "lbl", "titulo", "03", "1", "9%", string.Empty, "no", "1", "left");

                //Item val4
                val1 = productoDespachado.Producto.Capacidad != null ? productoDespachado.Producto.Capacidad.ToString() : string.Empty;
                nodoCasilla = AgregarCasilla(documento, nodoFila, "R" + idNodoRubro + "_Fila" + contadorFilas + "_Val4", string.Empty, val1, "lbl", "titulo", "04", "1", "9%", string.Empty, "no", "1", "left");

                //Item val5
                val1 = productoDespachado.Producto.UnidadMedida != null ? productoDespachado.Producto.UnidadMedida : string.Empty;
                nodoCasilla = AgregarCasilla(documento, nodoFila, "R" + idNodoRubro + "_Fila" + contadorFilas + "_Val5", string.Empty, val1, "lbl", "titulo", "05", "1", "9%", string.Empty, "no", "1", "left");

                //Item val6
                val1 = productoDespachado.ProductoPara != null ? productoDespachado.ProductoPara : string.Empty;
                // Val6, Val8 and Val10 are read from the dispatched item itself; the other columns
                // come from its Producto.
                nodoCasilla = AgregarCasilla(documento, nodoFila, "R" + idNodoRubro + "_Fila" + contadorFilas + "_Val6", string.Empty, val1, "lbl", "titulo", "06", "1", "9%", string.Empty, "no", "1", "left");

                //Item val7
                val1 = productoDespachado.Producto.DuiDue != null ? productoDespachado.Producto.DuiDue.ToString() : string.Empty;
                nodoCasilla = AgregarCasilla(documento, nodoFila, "R" + idNodoRubro + "_Fila" + contadorFilas + "_Val7", string.Empty, val1, "lbl", "titulo", "07", "1", "10%", string.Empty, "no", "1", "left");

                //Item val8
                val2 = productoDespachado.NumeroFacturaInicial != null ? productoDespachado.NumeroFacturaInicial.ToString() : string.Empty;
                val3 = productoDespachado.NumeroFacturaFinal != null ? productoDespachado.NumeroFacturaFinal.ToString() : string.Empty;

                // Column 8 shows the initial invoice number held in val2.
                nodoCasilla = AgregarCasilla(documento, nodoFila, "R" + idNodoRubro + "_Fila" + contadorFilas + "_Val8", string.Empty, val2, "lbl", "titulo", "08", "1", "10%", string.Empty, "no", "1", "left");

                //Item val9
                val1 = productoDespachado.Producto.NumeroAutorizacion != null ? productoDespachado.Producto.NumeroAutorizacion.ToString() : string.Empty;
                nodoCasilla = AgregarCasilla(documento, nodoFila, "R" + idNodoRubro + "_Fila" + contadorFilas + "_Val9", string.Empty, val1, "lbl", "titulo", "09", "1", "10%", string.Empty, "no", "1", "left");

                //Item val10
                val1 = productoDespachado.Importe != null ? productoDespachado.Importe.ToString() : string.Empty;
                // Importe is null-tested like the other values and written with its default
                // ToString formatting.
                nodoCasilla = AgregarCasilla(documento, nodoFila, "R" + idNodoRubro + "_Fila" + contadorFilas + "_Val10", string.Empty, val1, "lbl", "titulo", "10", "1", "10%", string.Empty, "no", "1", "left");
            }

            // Pads the table to at least five rows. With 2 products, i runs from 1 to 3 and adds
            // rows 3, 4 and 5; with 5 or more products nothing is added.
            if (contadorFilas < 5)
            {
                for (int i = 1; i <= (5 - contadorFilas); i++)
                {
                    // Row numbering continues from the last product row, so padding ids never
                    // collide with filled ones.
                    nodoFila = AgregarFila(documento, nodoRubro, (contadorFilas + i).ToString(), "normal", "2", string.Empty, string.Empty, string.Empty);

                    //Item val1
                    idNodoRubro = nodoRubro.Attributes["id"].Value;
                    // Padding cells use the same ids, position codes and widths as filled rows but
                    // an empty value, so the columns line up.
                    nodoCasilla = AgregarCasilla(documento, nodoFila, "R" + idNodoRubro + "_Fila" + (contadorFilas + i) + "_Val1", string.Empty, string.Empty, "lbl", "titulo", "01", "1", "25%", string.Empty, "no", "1", "left");

                    //Item val2
                    nodoCasilla = AgregarCasilla(documento, nodoFila, "R" + idNodoRubro + "_Fila" + (contadorFilas + i) + "_Val2", string.Empty, string.Empty, "lbl", "titulo", "02", "1", "9%", string.Empty, "no", "1", "left");

                    //Item val3
                    nodoCasilla = AgregarCasilla(documento, nodoFila, "R" + idNodoRubro + "_Fila" + (contadorFilas + i) + "_Val3", string.Empty, string.Empty, "lbl", "titulo", "03", "1", "9%", string.Empty, "no", "1", "left");

                    //Item val4
                    nodoCasilla = AgregarCasilla(documento, nodoFila, "R" + idNodoRubro + "_Fila" + (contadorFilas + i) + "_Val4", string.Empty, string.Empty, "lbl", "titulo", "04", "1", "9%", string.Empty, "no", "1", "left");

                    //Item val5
                    nodoCasilla = AgregarCasilla(documento, nodoFila, "R" + idNodoRubro + "_Fila" + (contadorFilas + i) + "_Val5", string.Empty, string.Empty, "lbl", "titulo", "05", "1", "9%", string.Empty, "no", "1", "left");

                    //Item val6
                    nodoCasilla = AgregarCasilla(documento, nodoFila, "R" + idNodoRubro + "_Fila" + (contadorFilas + i) + "_Val6", string.Empty, string.Empty, "lbl", "titulo", "06", "1", "9%", string.Empty, "no", "1", "left");

                    //Item val7
                    nodoCasilla = AgregarCasilla(documento, nodoFila, "R" + idNodoRubro + "_Fila" + (contadorFilas + i) + "_Val7", string.Empty, string.Empty, "lbl", "titulo", "07", "1", "10%", string.Empty, "no", "1", "left");

                    //Item val8
                    nodoCasilla = AgregarCasilla(documento, nodoFila, "R" + idNodoRubro + "_Fila" + (contadorFilas + i) + "_Val8", string.Empty, string.Empty, "lbl", "titulo", "08", "1", "10%", string.Empty, "no", "1", "left");

                    //Item val9
                    nodoCasilla = AgregarCasilla(documento, nodoFila, "R" + idNodoRubro + "_Fila" + (contadorFilas + i) + "_Val9", string.Empty, string.Empty, "lbl", "titulo", "09", "1", "10%", string.Empty, "no", "1", "left");

                    //Item val10
                    nodoCasilla = AgregarCasilla(documento, nodoFila, "R" + idNodoRubro + "_Fila" + (contadorFilas + i) + "_Val10", string.Empty, string.Empty, "lbl", "titulo", "10", "1", "10%", string.Empty, "no", "1", "left");
                }
            }

            // The total row appears only when at least one product was written. An empty
            // collection still produces five blank rows but no total.
            if (contadorFilas > 0)
            {
                // The fixed row id 1000 keeps the total row apart from the numbered item rows.
                nodoFila = AgregarFila(documento, nodoRubro, "1000", "normal", "2", string.Empty, string.Empty, string.Empty);

                // The TOTAL ITEMS label cell is created without an id, unlike the value cells.
                nodoCasilla = AgregarCasillaTituloColumnas(documento, nodoFila, string.Empty, string.Empty, string.Empty, "lbl", "tituloColumnas", "01", "1", "10%", string.Empty, "no", "1", "left", "TOTAL ITEMS");

                // The total is taken from the header, not counted from the rows above, so it can
                // differ from the number of rows shown.
                val1 = cabecera.TotalProductosDespachados != null ? cabecera.TotalProductosDespachados.ToString() : string.Empty;
                // Unlike the item cells, this value cell uses type txt and the id R{rubro
                // id}_total.
                nodoCasilla = AgregarCasilla(documento, nodoFila, "R" + idNodoRubro + "_total", string.Empty, val1, "txt", "titulo", "02", "1", "10%", string.Empty, "no", "1", "left");

                // An id-less, empty filler cell closes the row; it passes 8 here where the
                // delivered table passes 7.
                nodoCasilla = AgregarCasilla(documento, nodoFila, string.Empty, string.Empty, string.Empty, "lbl", "titulo", "03", "8", "50%", string.Empty, "no", "1", "left");

            }
        }

        ///<summary>
        /// Genera los rubros de los productos entregados
        ///</summary>
        ///<param name="documento">XML documento donde se genera todo</param>
        ///<param name="nodoRubro">Nodo rubro del XML</param>
        ///<param name="productosEntregados">Coleccion de productos entregados</param>
        ///<param name="cabecera">Datos de la cabecera</param>
        private void GeneraDetalleEntregado4116(XmlDocument documento, XmlNode nodoRubro, ColeccionProductoEntregado productosEntregados, Cabecera cabecera)
        {
            // Same row layout as the dispatched table, except that rows carry seven cells and the
            // table is never padded to five rows.
            int contadorFilas = 0;
            XmlNode nodoFila = null;
            XmlNode nodoCasilla = null;

            // The rubro node must carry an id attribute; its value prefixes every cell id below.
            string idNodoRubro = nodoRubro.Attributes["id"].Value;
            string val1 = string.Empty;
            string val2 = string.Empty;
            string val3 = string.Empty;

            // One row per delivered product, numbered from 1 by contadorFilas.
            foreach (ProductoEntregado productoEntregado in productosEntregados)
            {
                contadorFilas++;
                nodoFila = AgregarFila(documento, nodoRubro, contadorFilas.ToString(), "normal", "2", string.Empty, string.Empty, string.Empty);

                //Item val1
                val1 = productoEntregado.Producto.Nombre != null ? productoEntregado.Producto.Nombre : string.Empty;
                // Producto must be present on each item; only the name is passed through
                // SeparadorPalabras with 35, and null properties become empty strings.
                val1 = SeparadorPalabras(val1, 35);
                nodoCasilla = AgregarCasilla(documento, nodoFila, "R" + idNodoRubro + "_Fila" + contadorFilas + "_Val1", string.Empty, val1, "lbl", "titulo", "01", "1", "25%", string.Empty, "no", "1", "left");

                //Item val2
                val1 = productoEntregado.Producto.Cantidad != null ? productoEntregado.Producto.Cantidad.ToString() : string.Empty;
                nodoCasilla = AgregarCasilla(documento, nodoFila, "R" + idNodoRubro + "_Fila" + contadorFilas + "_Val2", string.Empty, val1, "lbl", "titulo", "02", "1", "9%", string.Empty, "no", "1", "left");

                //Item val3
                val1 = productoEntregado.Producto.TipoEnvase != null ? productoEntregado.Producto.TipoEnvase : string.Empty;
                nodoCasilla = AgregarCasilla(documento, nodoFila, "R" + idNodoRubro + "_Fila" + contadorFilas + "_Val3", string.Empty, val1, "lbl", "titulo", "03", "1", "9%", string.Empty, "no", "1", "left");

                //Item val4
                val1 = productoEntregado.Producto.Capacidad != null ? productoEntregado.Producto.Capacidad.ToString() : string.Empty;
                nodoCasilla = AgregarCasilla(documento, nodoFila, "R" + idNodoRubro + "_Fila" + contadorFilas + "_Val4", string.Empty, val1, "lbl", "titulo", "04", "1", "9%", string.Empty, "no", "1", "left");

                //Item val5
                val1 = productoEntregado.Producto.UnidadMedida != null ? productoEntregado.Producto.UnidadMedida : string.Empty;
                nodoCasilla = AgregarCasilla(documento, nodoFila, "R" + idNodoRubro + "_Fila" + contadorFilas + "_Val5", string.Empty, val1, "lbl", "titulo", "05", "1", "9%", string.Empty, "no", "1", "left");

                //Item val8
                val1 = productoEntregado.NotaCreditoDebito != null ? productoEntregado.NotaCreditoDebito.ToString() : string.Empty;
                // Ids jump from Val5 to Val8 with position codes 08 and 09, so NotaCreditoDebito
                // and Importe keep the column numbers they would have in a ten-column row;
                // positions 06, 07 and 10 are never emitted here.
                nodoCasilla = AgregarCasilla(documento, nodoFila, "R" + idNodoRubro + "_Fila" + contadorFilas + "_Val8", string.Empty, val1, "lbl", "titulo", "08", "1", "10%", string.Empty, "no", "1", "left");

                //Item val9
                val1 = productoEntregado.Importe != null ? productoEntregado.Importe.ToString() : string.Empty;
                // Importe comes from the delivered item, not its Producto, and a null becomes an
                // empty string.
                nodoCasilla = AgregarCasilla(documento, nodoFila, "R" + idNodoRubro + "_Fila" + contadorFilas + "_Val9", string.Empty, val1, "lbl", "titulo", "09", "1", "10%", string.Empty, "no", "1", "left");

            }
            // With no delivered products this method adds nothing at all to the rubro, since there
            // is no padding step.
            if (contadorFilas > 0)
            {
                nodoFila = AgregarFila(documento, nodoRubro, "1000", "normal", "2", string.Empty, string.Empty, string.Empty);

                nodoCasilla = AgregarCasillaTituloColumnas(documento, nodoFila, string.Empty, string.Empty, string.Empty, "lbl", "tituloColumnas", "01", "1", "10%", string.Empty, "no", "1", "left", "TOTAL ITEMS");

                // Total taken from the header's TotalProductosEntregados, independent of how many
                // rows were written.
                val1 = cabecera.TotalProductosEntregados != null ? cabecera.TotalProductosEntregados.ToString() : string.Empty;
                nodoCasilla = AgregarCasilla(documento, nodoFila, "R" + idNodoRubro + "_total", string.Empty, val1, "txt", "titulo", "02", "1", "10%", string.Empty, "no", "1", "left");

                // Filler cell closing the total row, passing 7 where the dispatched table passes
                // 8.
                nodoCasilla = AgregarCasilla(documento, nodoFila, string.Empty, string.Empty, string.Empty, "lbl", "titulo", "03", "7", "50%", string.Empty, "no", "1", "left");
            }
        }
        ///<summary>
        /// Agrega los tramos del anexo del 4116
        ///</summary>
        ///<param name="xmlDoc">XML documento donde se genera todo</param>
        ///<param name="pagina">Nodo anexo del XML</param>
        ///<param name="coleccionTransporte">Coleccion de tramos del anexo</param>
        private void AgregarTramosAnexo(XmlDocument xmlDoc, XmlNode pagina, ColeccionTransporte coleccionTransporte)
        {
            // With four or fewer entries nothing is added to the annex.
            if (coleccionTransporte.Count > 4)
            {
                // Rubro numbering starts at 6 for the entry at index 0 and advances for every
                // entry, skipped ones included.
                int rubro = 6;
                foreach (Transporte transporte in coleccionTransporte)
                {
                    // Only entries at index 4 or later are written; the position is looked up with
                    // IndexOf on each pass.
                    if (coleccionTransporte.IndexOf(transporte) > 3)
                    {
                        // The tramo number is the one-based position. With six entries, index 4
                        // becomes rubro 10 and tramo 5, and index 5 becomes rubro 11 and tramo 6.
                        AgregarTramo(xmlDoc, pagina, transporte, rubro, coleccionTransporte.IndexOf(transporte) + 1);
                    }
                    // Incremented outside the if, so the first four skipped entries still consume
                    // rubro numbers 6 to 9.
                    rubro++;
                }
            }
        }
        ///<summary>
        /// Agrega el tramo al anexo del 4116
        ///</summary>
        ///<param name="xmlDoc">XML documento donde se genera todo</param>
        ///<param name="elemPagina">Nodo del tramo en anexo</param>
        ///<param name="transporte">Dato del transporte</param>
        ///<param name="rubro">Numero de rubro</param>
        ///<param name="tramo">Numero de tramo</param>
        private void AgregarTramo(XmlDocument xmlDoc, XmlNode elemPagina, Transporte transporte, int rubro, int tramo)
        {
            XmlNode nodoRubro;
            XmlNode nodoFila;
            XmlNode nodoCasilla;

            string val1;

            // Creates the rubro node for this tramo, with its id taken from the rubro number;
            // every row below attaches to it.
            nodoRubro = AgregarRubro(xmlDoc, elemPagina, rubro.ToString(), "05", "normal", "100%", "no");

            // Segmento A.1
            nodoFila = AgregarFila(xmlDoc, nodoRubro, "1", "normal", "3", string.Empty, string.Empty, string.Empty);

            // Header row naming the tramo by its number, with the two colour strings passed for
            // this division row.
            nodoFila = AgregarFila(xmlDoc, nodoRubro, "1", "division", "5", "TRAMO " + tramo.ToString(), "#FFFFFF", "#008000");
            // Division row opening segment A, the driver's data.
            nodoFila = AgregarFila(xmlDoc, nodoRubro, "2", "division", "5", "A) DATOS DEL CONDUCTOR", "#000000", "#FFFFFF");

            // Row holding the driver's name, CI and nationality cells.
            nodoFila = AgregarFila(xmlDoc, nodoRubro, "3", "normal", "3", string.Empty, string.Empty, string.Empty);

            val1 = transporte.Conductor != null ? transporte.Conductor : string.Empty;
            // Each cell id ends with the tramo number, such as txtNombreTransportista5, so fields
            // of different tramos on the same page stay distinct.
            nodoCasilla = AgregarCasilla(xmlDoc, nodoFila, "txtNombreTransportista" + tramo, string.Empty, val1, "txt", "titulo", "01", "3", "60%", string.Empty, "no", "3", "left");
            // AgregarTitulo attaches its caption to the cell just returned, so each call must
            // follow the AgregarCasilla it labels.
            AgregarTitulo(xmlDoc, nodoCasilla, "NOMBRES Y APELLIDOS DEL CONDUCTOR", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            val1 = transporte.CI != null ? transporte.CI : string.Empty;
            // A null CI becomes an empty string, like every other transport value in this method.
            nodoCasilla = AgregarCasilla(xmlDoc, nodoFila, "txtCITransp" + tramo, string.Empty, val1, "txt", "titulo", "02", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(xmlDoc, nodoCasilla, "CI", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            val1 = transporte.Nacionalidad != null ? transporte.Nacionalidad : string.Empty;
            nodoCasilla = AgregarCasilla(xmlDoc, nodoFila, "txtNacionalidad" + tramo, string.Empty, val1, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(xmlDoc, nodoCasilla, "NACIONALIDAD", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            // Segmento B
            nodoFila = AgregarFila(xmlDoc, nodoRubro, "4", "division", "6", "B) DATOS DEL TRANSPORTE", "#000000", "#FFFFFF");

            // Row holding the carrier company's name and NIT.
            nodoFila = AgregarFila(xmlDoc, nodoRubro, "5", "normal", "3", string.Empty, string.Empty, string.Empty);

            val1 = transporte.EmpresaTransportadora != null ? transporte.EmpresaTransportadora : string.Empty;
            nodoCasilla = AgregarCasilla(xmlDoc, nodoFila, "txtNombreTransp" + tramo, string.Empty, val1, "txt", "titulo", "01", "3", "60%", string.Empty, "no", "1", "left");

            AgregarTitulo(xmlDoc, nodoCasilla, "NOMBRE O RAZON SOCIAL DE LA EMPRESA TRANSPORTADORA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "3", string.Empty);

            // The NIT is converted with ToString; a null value yields an empty string.
            val1 = transporte.NitEmpresaTransportadora != null ? transporte.NitEmpresaTransportadora.ToString() : string.Empty;
            nodoCasilla = AgregarCasilla(xmlDoc, nodoFila, "txtNITTransp" + tramo, string.Empty, val1, "txt", "titulo", "02", "2", "40%", string.Empty, "no", "1", "left");

            AgregarTitulo(xmlDoc, nodoCasilla, "NIT DE LA EMPRESA TRANSPORTADORA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);


            // Row holding plate, plate country, vehicle type, brand and load capacity.
            nodoFila = AgregarFila(xmlDoc, nodoRubro, "6", "normal", "3", string.Empty, string.Empty, string.Empty);

            val1 = transporte.Placa != null ? transporte.Placa : string.Empty;
            // Placa becomes an empty string when null; the cell id ends with the tramo number,
            // such as txtPlaca5.
            nodoCasilla = AgregarCasilla(xmlDoc, nodoFila, "txtPlaca" + tramo, string.Empty, val1, "txt", "titulo", "01", "1", "20%", string.Empty, "no", "3", "left");
            AgregarTitulo(xmlDoc, nodoCasilla, "PLACA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "1", string.Empty);

            val1 = transporte.PaisPlaca != null ? transporte.PaisPlaca : string.Empty;
            nodoCasilla = AgregarCasilla(xmlDoc, nodoFila, "txtPaisPlaca" + tramo, string.Empty, val1, "txt", "titulo", "02", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(xmlDoc, nodoCasilla, "PAIS DE ORIGEN DE LA PLACA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            val1 = transporte.TipoVehiculo != null ? transporte.TipoVehiculo : string.Empty;
            // Vehicle type, brand and capacity cells all pass position code 03 while keeping
            // distinct ids.
            nodoCasilla = AgregarCasilla(xmlDoc, nodoFila, "txtTipoVehiculo" + tramo, string.Empty, val1, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(xmlDoc, nodoCasilla, "TIPO DE VEHICULO", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            val1 = transporte.Marca != null ? transporte.Marca : string.Empty;
            nodoCasilla = AgregarCasilla(xmlDoc, nodoFila, "txtMarca" + tramo, string.Empty, val1, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(xmlDoc, nodoCasilla, "MARCA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            val1 = transporte.Capacidad != null ? transporte.Capacidad.ToString() : string.Empty;
            // Capacity and its unit are joined with a space into one cell; when both are null the
            // cell holds a single space.
            string val2 = transporte.UnidadMedida != null ? transporte.UnidadMedida : string.Empty;
            nodoCasilla = AgregarCasilla(xmlDoc, nodoFila, "txtCapacidadCarga" + tramo, string.Empty, val1 + " " + val2, "txt", "titulo", "03", "1", "20%", string.Empty, "no", "1", "left");
            AgregarTitulo(xmlDoc, nodoCasilla, "CAPACIDAD DE CARGA", "center", "normal", "1", string.Empty, "no", "12px", "arial", "1px", "2", string.Empty);

            // Segmento C
            nodoFila = AgregarFila(xmlDoc, nodoRubro, "7", "division", "5", "C) TIPO DE TRANSPORTE", "#000000", "#FFFFFF");

            // Row holding the single type-of-transport cell, filled from PorVia.
            nodoFila = AgregarFila(xmlDoc, nodoRubro, "8", "normal", "2", string.Empty, string.Empty, string.Empty);

            val1 = transporte.PorVia != null ? transporte.PorVia : string.Empty;
            // Cell spanning the row at 50% width, with its id suffixed by the tramo number.
            nodoCasilla = AgregarCasilla(xmlDoc, nodoFila, "txtTipoTransporte" + tramo, string.Empty, val1, "txt", "titulo", "01", "5", "50%", string.Empty, "no", "1", "left");

        }
        ///<summary>
        /// Agrega los tramos del anexo del 4116
        ///</summary>
        ///<param name="xmlDoc">XML documento donde se genera todo</param>
        ///<param name="pagina">Nodo anexo del XML</param>
        ///<param name="coleccionTransporte">Coleccion de tramos del anexo</param>
        private void AgregarTramosAnexoImpMasiva(XmlDocument xmlDoc, XmlNode pagina, ColeccionTransporte coleccionTransporte)
        {
            // Same selection and numbering as AgregarTramosAnexo: only entries at index 4 or later
            // are written, with rubros counted from 6.
            if (coleccionTransporte.Count > 4)
            {
                int rubro = 6;
                foreach (Transporte transporte in coleccionTransporte)
                {
                    if (coleccionTransporte.IndexOf(transporte) > 3)
                    {
                        // Delegates to AgregarTramoImpMasiva with the same rubro and one-based
                        // tramo numbers that AgregarTramo would receive.
                        AgregarTramoImpMasiva(xmlDoc, pagina, transporte, rubro, coleccionTransporte.IndexOf(transporte) + 1);
                    }
                    // Advances for every entry so skipped entries still use up rubro numbers.
                    rubro++;
                }
            }
        }
    }
}
