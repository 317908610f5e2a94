/*
 * Fills a form section node of an XmlDocument with a nine-column product table, one row per item
 * of a ColeccionRetornoProducto, ColeccionProductoRecogido or ColeccionProductoEntregado. Each of
 * the three methods follows the same path: AgregarFila appends a row under nodoRubro, then
 * AgregarCasilla appends nine cells to it. The cell ids are built from the section's id attribute,
 * the row number and the column index. Packaging code rules blank out either the capacity or the
 * total-units column. An empty collection instead yields six rows of empty cells with the same
 * layout. The methods share no state beyond the document and section node they are given.
 */
using System;
using System.Xml;
using EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector;
using EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ;

namespace EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.XSLTImpresion.Clases
{
    public partial class GeneraXMLForm
    {
        /// <summary>
        /// Writes the returned-product rows into nodoRubro, which must carry an id attribute. Every
        /// cell goes in one call per column, Val1 to Val9, in left-to-right order, with widths 5%,
        /// 20%, six of 10% and 15%, which sum to 100%.
        /// </summary>
        private void GeneraDetalleRetorno(XmlDocument documento, XmlNode nodoRubro, ColeccionRetornoProducto productosRetornados)
        {
            // A null collection throws here. A count of zero takes the else branch and produces
            // blank rows instead of data rows.
            int iTotalProductosRetornado = productosRetornados.Count;

            if (iTotalProductosRetornado > 0)
            {

                // The counter is incremented before first use, so data rows are numbered from 1.
                // The first product gets row label "1" and ids containing "_Fila1".
                int iCantidadactual = 0;
                // One buffer is reused for every cell's text. Each column step overwrites it
                // before the AgregarCasilla call that reads it, so the order of assignment and
                // call matters.
                String valorMostrado = string.Empty;


                foreach (RetornoProducto itemRetorno in productosRetornados)
                {
                    iCantidadactual++;

                    // The row label passed to AgregarFila is the same 1-based counter that appears
                    // in the cell ids and in the first column.
                    XmlNode fila = AgregarFila(documento, nodoRubro, iCantidadactual.ToString(), "normal", "2", string.Empty, string.Empty, string.Empty);
                    // The id is re-read for every row. If nodoRubro lacks an id attribute, the
                    // indexer yields null and reading Value throws before any cell of that row is
                    // added.
                    string idRubro = nodoRubro.Attributes["id"].Value;

                    // For a section id "7" and the third product, this builds the id
                    // "R7_Fila3_Val1", and the cell text is "3". The two-digit string "01" to "09"
                    // in each call tracks the Val index.
                    XmlNode cantidad = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val1", string.Empty, iCantidadactual.ToString(), "txt", "titulo", "01", "1", "5%", string.Empty, "no", "1", "left");
                    // A null name becomes an empty cell, so the column is never skipped and the
                    // row always keeps nine cells.
                    valorMostrado = itemRetorno.Producto.Nombre != null ? itemRetorno.Producto.Nombre : string.Empty;

                    XmlNode nombProd = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val2", string.Empty, valorMostrado, "txt", "titulo", "02", "1", "20%", string.Empty, "no", "1", "left");
                    // TipoEnvase is printed through its ToString, and null gives an empty cell.
                    valorMostrado = itemRetorno.Producto.TipoEnvase != null ? itemRetorno.Producto.TipoEnvase.ToString() : string.Empty;

                    XmlNode tipoEnvase = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val3", string.Empty, valorMostrado, "txt", "titulo", "03", "1", "10%", string.Empty, "no", "1", "left");
                    int iCapacidad = itemRetorno.Producto.Capacidad;
                    valorMostrado = itemRetorno.Producto.Capacidad.ToString();
                    // When CodigoTipoEnvase is 1, the capacity cell is emptied even though the
                    // value was read. Any other code, including 2, shows the capacity number.
                    valorMostrado = itemRetorno.Producto.CodigoTipoEnvase == 1 ? string.Empty : valorMostrado;

                    XmlNode capacidad = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val4", string.Empty, valorMostrado, "txt", "titulo", "04", "1", "10%", string.Empty, "no", "1", "left");
                    // UnidadMedida is handled like TipoEnvase: null gives an empty cell, otherwise
                    // its ToString text is used.
                    valorMostrado = itemRetorno.Producto.UnidadMedida != null ? itemRetorno.Producto.UnidadMedida.ToString() : string.Empty;

                    XmlNode unidadMed = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val5", string.Empty, valorMostrado, "txt", "titulo", "05", "1", "10%", string.Empty, "no", "1", "left");
                    int iCantidadPorContenedor = itemRetorno.Producto.CantidadPorContenedor;
                    // Both container counts are printed as plain integers, so zero appears as "0"
                    // and not as an empty cell.
                    valorMostrado = itemRetorno.Producto.CantidadPorContenedor.ToString();

                    XmlNode cantPorCont = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val6", string.Empty, valorMostrado, "txt", "titulo", "06", "1", "10%", string.Empty, "no", "1", "left");
                    int iCantidadContenedores = itemRetorno.Producto.CantidadContenedores;
                    valorMostrado = itemRetorno.Producto.CantidadContenedores.ToString();

                    XmlNode cantCont = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val7", string.Empty, valorMostrado, "txt", "titulo", "07", "1", "10%", string.Empty, "no", "1", "left");
                    valorMostrado = itemRetorno.Producto.TotalUnidadesProducto.ToString();
                    // Code 2 empties the total-units cell. Together with the code-1 rule above,
                    // each of these two codes hides a different column, and every other code shows
                    // both.
                    valorMostrado = itemRetorno.Producto.CodigoTipoEnvase == 2 ? string.Empty : valorMostrado;

                    XmlNode cantUnidades = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val8", string.Empty, valorMostrado, "txt", "titulo", "08", "1", "10%", string.Empty, "no", "1", "left");
                    // Converting Capacidad to Int64 first makes the whole product 64-bit. For
                    // example, 2000 * 1500 * 1000 = 3,000,000,000, which would exceed int.MaxValue
                    // (2,147,483,647) in 32-bit arithmetic but prints correctly here.
                    valorMostrado = (Convert.ToInt64(itemRetorno.Producto.Capacidad) * itemRetorno.Producto.CantidadContenedores * itemRetorno.Producto.CantidadPorContenedor).ToString();

                    // The last column is filled regardless of CodigoTipoEnvase. It still shows the
                    // computed product when the capacity column itself was emptied for code 1.
                    XmlNode totalEnLitros = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val9", string.Empty, valorMostrado, "txt", "titulo", "09", "1", "15%", string.Empty, "no", "1", "left");
                }

            }
            else
            {
                // Exactly six placeholder rows are written. The index starts at 0 here, so the ids
                // run from "_Fila0" to "_Fila5", and every row gets the fixed label "1". The data
                // branch, by contrast, numbers from 1.
                for (int iCantidadactual = 0; iCantidadactual < 6; iCantidadactual++)
                {
                    XmlNode fila = AgregarFila(documento, nodoRubro, "1", "normal", "2", string.Empty, string.Empty, string.Empty);
                    string idRubro = nodoRubro.Attributes["id"].Value;

                    // All nine cells carry empty text but keep the same ids pattern, column
                    // numbers and widths as data rows, so the table shape matches the filled case.
                    XmlNode cantidad = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val1", string.Empty, string.Empty, "txt", "titulo", "01", "1", "5%", string.Empty, "no", "1", "left");
                    XmlNode nombProd = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val2", string.Empty, string.Empty, "txt", "titulo", "02", "1", "20%", string.Empty, "no", "1", "left");
                    XmlNode tipoEnvase = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val3", string.Empty, string.Empty, "txt", "titulo", "03", "1", "10%", string.Empty, "no", "1", "left");
                    XmlNode capacidad = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val4", string.Empty, string.Empty, "txt", "titulo", "04", "1", "10%", string.Empty, "no", "1", "left");
                    XmlNode unidadMed = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val5", string.Empty, string.Empty, "txt", "titulo", "05", "1", "10%", string.Empty, "no", "1", "left");
                    XmlNode cantPorCont = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val6", string.Empty, string.Empty, "txt", "titulo", "06", "1", "10%", string.Empty, "no", "1", "left");
                    XmlNode cantCont = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val7", string.Empty, string.Empty, "txt", "titulo", "07", "1", "10%", string.Empty, "no", "1", "left");
                    XmlNode cantUnidades = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val8", string.Empty, string.Empty, "txt", "titulo", "08", "1", "10%", string.Empty, "no", "1", "left");
                    XmlNode totalEnLitros = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val9", string.Empty, string.Empty, "txt", "titulo", "09", "1", "15%", string.Empty, "no", "1", "left");
                }
            }

        }

        /// <summary>
        /// Same row and cell layout as GeneraDetalleRetorno, applied to collected products. The
        /// loop variable is named itemRetorno but holds a ProductoRecogido, and all values come
        /// from its Producto property.
        /// </summary>
        private void GeneraDetalleRecogido(XmlDocument documento, XmlNode nodoRubro, ColeccionProductoRecogido productosRecogidos)
        {
            int iTotalProductosRecogido = productosRecogidos.Count;

            if (iTotalProductosRecogido > 0)
            {

                int iCantidadactual = 0;
                String valorMostrado = string.Empty;


                // The fields read from Producto, and the blanking rules for codes 1 and 2, are the
                // same as in the returned-product method.
                foreach (ProductoRecogido itemRetorno in productosRecogidos)
                {
                    iCantidadactual++;

                    XmlNode fila = AgregarFila(documento, nodoRubro, iCantidadactual.ToString(), "normal", "2", string.Empty, string.Empty, string.Empty);
                    string idRubro = nodoRubro.Attributes["id"].Value;

                    XmlNode cantidad = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val1", string.Empty, iCantidadactual.ToString(), "txt", "titulo", "01", "1", "5%", string.Empty, "no", "1", "left");
                    valorMostrado = itemRetorno.Producto.Nombre != null ? itemRetorno.Producto.Nombre : string.Empty;

                    XmlNode nombProd = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val2", string.Empty, valorMostrado, "txt", "titulo", "02", "1", "20%", string.Empty, "no", "1", "left");
                    valorMostrado = itemRetorno.Producto.TipoEnvase != null ? itemRetorno.Producto.TipoEnvase.ToString() : string.Empty;

                    XmlNode tipoEnvase = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val3", string.Empty, valorMostrado, "txt", "titulo", "03", "1", "10%", string.Empty, "no", "1", "left");
                    int iCapacidad = itemRetorno.Producto.Capacidad;
                    valorMostrado = itemRetorno.Producto.Capacidad.ToString();
                    // Capacity is hidden for CodigoTipoEnvase 1, exactly as in the other two
                    // methods.
                    valorMostrado = itemRetorno.Producto.CodigoTipoEnvase == 1 ? string.Empty : valorMostrado;

                    XmlNode capacidad = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val4", string.Empty, valorMostrado, "txt", "titulo", "04", "1", "10%", string.Empty, "no", "1", "left");
                    valorMostrado = itemRetorno.Producto.UnidadMedida != null ? itemRetorno.Producto.UnidadMedida.ToString() : string.Empty;

                    XmlNode unidadMed = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val5", string.Empty, valorMostrado, "txt", "titulo", "05", "1", "10%", string.Empty, "no", "1", "left");
                    int iCantidadPorContenedor = itemRetorno.Producto.CantidadPorContenedor;
                    valorMostrado = itemRetorno.Producto.CantidadPorContenedor.ToString();

                    XmlNode cantPorCont = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val6", string.Empty, valorMostrado, "txt", "titulo", "06", "1", "10%", string.Empty, "no", "1", "left");
                    int iCantidadContenedores = itemRetorno.Producto.CantidadContenedores;
                    valorMostrado = itemRetorno.Producto.CantidadContenedores.ToString();

                    XmlNode cantCont = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val7", string.Empty, valorMostrado, "txt", "titulo", "07", "1", "10%", string.Empty, "no", "1", "left");
                    valorMostrado = itemRetorno.Producto.TotalUnidadesProducto.ToString();
                    // Total units is hidden for CodigoTipoEnvase 2. The total column below is
                    // still computed and shown.
                    valorMostrado = itemRetorno.Producto.CodigoTipoEnvase == 2 ? string.Empty : valorMostrado;

                    XmlNode cantUnidades = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val8", string.Empty, valorMostrado, "txt", "titulo", "08", "1", "10%", string.Empty, "no", "1", "left");
                    // This is a 64-bit product of capacity, container count and count per
                    // container. A zero in any factor prints "0".
                    valorMostrado = (Convert.ToInt64(itemRetorno.Producto.Capacidad) * itemRetorno.Producto.CantidadContenedores * itemRetorno.Producto.CantidadPorContenedor).ToString();

                    XmlNode totalEnLitros = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val9", string.Empty, valorMostrado, "txt", "titulo", "09", "1", "15%", string.Empty, "no", "1", "left");
                }

            }
            else
            {
                // With no collected products, six blank rows with ids "_Fila0" to "_Fila5" and row
                // label "1" are written.
                for (int iCantidadactual = 0; iCantidadactual < 6; iCantidadactual++)
                {
                    XmlNode fila = AgregarFila(documento, nodoRubro, "1", "normal", "2", string.Empty, string.Empty, string.Empty);
                    string idRubro = nodoRubro.Attributes["id"].Value;

                    XmlNode cantidad = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val1", string.Empty, string.Empty, "txt", "titulo", "01", "1", "5%", string.Empty, "no", "1", "left");
                    XmlNode nombProd = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val2", string.Empty, string.Empty, "txt", "titulo", "02", "1", "20%", string.Empty, "no", "1", "left");
                    XmlNode tipoEnvase = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val3", string.Empty, string.Empty, "txt", "titulo", "03", "1", "10%", string.Empty, "no", "1", "left");
                    XmlNode capacidad = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val4", string.Empty, string.Empty, "txt", "titulo", "04", "1", "10%", string.Empty, "no", "1", "left");
                    XmlNode unidadMed = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val5", string.Empty, string.Empty, "txt", "titulo", "05", "1", "10%", string.Empty, "no", "1", "left");
                    XmlNode cantPorCont = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val6", string.Empty, string.Empty, "txt", "titulo", "06", "1", "10%", string.Empty, "no", "1", "left");
                    XmlNode cantCont = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val7", string.Empty, string.Empty, "txt", "titulo", "07", "1", "10%", string.Empty, "no", "1", "left");
                    XmlNode cantUnidades = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val8", string.Empty, string.Empty, "txt", "titulo", "08", "1", "10%", string.Empty, "no", "1", "left");
                    XmlNode totalEnLitros = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val9", string.Empty, string.Empty, "txt", "titulo", "09", "1", "15%", string.Empty, "no", "1", "left");
                }
            }

        }

        /// <summary>
        /// Same layout and rules again, this time for delivered products in a
        /// ColeccionProductoEntregado. A null collection or a section node without an id attribute
        /// throws just as in the other two methods.
        /// </summary>
        private void GeneraDetalleEntregado(XmlDocument documento, XmlNode nodoRubro, ColeccionProductoEntregado productosEntregados)
        {
            int iTotalProductosEntregado = productosEntregados.Count;

            if (iTotalProductosEntregado > 0)
            {

                int iCantidadactual = 0;
                String valorMostrado = string.Empty;


                // Each ProductoEntregado contributes one row. Its Producto property supplies every
                // displayed value, and the running counter supplies the row number and the first
                // column.
                foreach (ProductoEntregado itemRetorno in productosEntregados)
                {
                    iCantidadactual++;

                    XmlNode fila = AgregarFila(documento, nodoRubro, iCantidadactual.ToString(), "normal", "2", string.Empty, string.Empty, string.Empty);
                    string idRubro = nodoRubro.Attributes["id"].Value;

                    XmlNode cantidad = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val1", string.Empty, iCantidadactual.ToString(), "txt", "titulo", "01", "1", "5%", string.Empty, "no", "1", "left");
                    valorMostrado = itemRetorno.Producto.Nombre != null ? itemRetorno.Producto.Nombre : string.Empty;

                    XmlNode nombProd = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val2", string.Empty, valorMostrado, "txt", "titulo", "02", "1", "20%", string.Empty, "no", "1", "left");
                    valorMostrado = itemRetorno.Producto.TipoEnvase != null ? itemRetorno.Producto.TipoEnvase.ToString() : string.Empty;

                    XmlNode tipoEnvase = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val3", string.Empty, valorMostrado, "txt", "titulo", "03", "1", "10%", string.Empty, "no", "1", "left");
                    int iCapacidad = itemRetorno.Producto.Capacidad;
                    valorMostrado = itemRetorno.Producto.Capacidad.ToString();
                    // Code 1 empties the capacity cell while leaving the capacity still used in
                    // the total computed further down.
                    valorMostrado = itemRetorno.Producto.CodigoTipoEnvase == 1 ? string.Empty : valorMostrado;

                    XmlNode capacidad = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val4", string.Empty, valorMostrado, "txt", "titulo", "04", "1", "10%", string.Empty, "no", "1", "left");
                    valorMostrado = itemRetorno.Producto.UnidadMedida != null ? itemRetorno.Producto.UnidadMedida.ToString() : string.Empty;

                    XmlNode unidadMed = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val5", string.Empty, valorMostrado, "txt", "titulo", "05", "1", "10%", string.Empty, "no", "1", "left");
                    int iCantidadPorContenedor = itemRetorno.Producto.CantidadPorContenedor;
                    valorMostrado = itemRetorno.Producto.CantidadPorContenedor.ToString();

                    XmlNode cantPorCont = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val6", string.Empty, valorMostrado, "txt", "titulo", "06", "1", "10%", string.Empty, "no", "1", "left");
                    int iCantidadContenedores = itemRetorno.Producto.CantidadContenedores;
                    valorMostrado = itemRetorno.Producto.CantidadContenedores.ToString();

                    XmlNode cantCont = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val7", string.Empty, valorMostrado, "txt", "titulo", "07", "1", "10%", string.Empty, "no", "1", "left");
                    valorMostrado = itemRetorno.Producto.TotalUnidadesProducto.ToString();
                    // Code 2 empties the total-units cell. Codes other than 1 and 2 leave both
                    // capacity and total units visible.
                    valorMostrado = itemRetorno.Producto.CodigoTipoEnvase == 2 ? string.Empty : valorMostrado;

                    XmlNode cantUnidades = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val8", string.Empty, valorMostrado, "txt", "titulo", "08", "1", "10%", string.Empty, "no", "1", "left");
                    // The Int64 conversion of the first factor keeps the multiplication from
                    // wrapping when the three int values together exceed the int range.
                    valorMostrado = (Convert.ToInt64(itemRetorno.Producto.Capacidad) * itemRetorno.Producto.CantidadContenedores * itemRetorno.Producto.CantidadPorContenedor).ToString();

                    XmlNode totalEnLitros = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val9", string.Empty, valorMostrado, "txt", "titulo", "09", "1", "15%", string.Empty, "no", "1", "left");
                }

            }
            else
            {
                // An empty delivered collection gets the same six placeholder rows, numbered from
                // 0 in the ids, as the other two methods.
                for (int iCantidadactual = 0; iCantidadactual < 6; iCantidadactual++)
                {
                    XmlNode fila = AgregarFila(documento, nodoRubro, "1", "normal", "2", string.Empty, string.Empty, string.Empty);
                    string idRubro = nodoRubro.Attributes["id"].Value;

                    XmlNode cantidad = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val1", string.Empty, string.Empty, "txt", "titulo", "01", "1", "5%", string.Empty, "no", "1", "left");
                    XmlNode nombProd = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val2", string.Empty, string.Empty, "txt", "titulo", "02", "1", "20%", string.Empty, "no", "1", "left");
                    XmlNode tipoEnvase = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val3", string.Empty, string.Empty, "txt", "titulo", "03", "1", "10%", string.Empty, "no", "1", "left");
                    XmlNode capacidad = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val4", string.Empty, string.Empty, "txt", "titulo", "04", "1", "10%", string.Empty, "no", "1", "left");
                    XmlNode unidadMed = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val5", string.Empty, string.Empty, "txt", "titulo", "05", "1", "10%", string.Empty, "no", "1", "left");
                    XmlNode cantPorCont = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val6", string.Empty, string.Empty, "txt", "titulo", "06", "1", "10%", string.Empty, "no", "1", "left");
                    XmlNode cantCont = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val7", string.Empty, string.Empty, "txt", "titulo", "07", "1", "10%", string.Empty, "no", "1", "left");
                    XmlNode cantUnidades = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val8", string.Empty, string.Empty, "txt", "titulo", "08", "1", "10%", string.Empty, "no", "1", "left");
                    // The final blank cell takes the 15% width, matching the total column of data
                    // rows, so both branches give the same column widths.
                    XmlNode totalEnLitros = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + iCantidadactual + "_Val9", string.Empty, string.Empty, "txt", "titulo", "09", "1", "15%", string.Empty, "no", "1", "left");
                }
            }

        }
    }
}
