/*
 * Loads product lists from the workbooks the code labels 4115 and 4116 through Office interop and
 * turns each sheet row into a product entity with its parametric codes resolved. Each public
 * CargarArchivoXls overload reads one or three named sheets and reports failure as false plus the
 * exception message instead of throwing. For every sheet, ObtenerMatrizValoresDeHoja starts a
 * hidden Excel instance, copies the header-and-data block that begins at A1 into a DataTable with
 * upper-cased column names, and then closes and releases Excel again. The per-layout readers
 * convert each required cell with ConvertirValorCampo, which throws a message naming column, row
 * and sheet, and map text values to integer codes through Parametrica. The Excel application,
 * workbook and path are fields that Abrir sets and the cleanup in ObtenerMatrizValoresDeHoja
 * clears, so the sheet helpers only work between those two points.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;
using EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.EN;
namespace EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.CP
{
    /// <summary>
    /// An instance holds one Excel session at a time in its fields; each sheet read opens and fully
    /// closes its own session, so a three-sheet load starts Excel three times.
    /// </summary>
    public class ManejadorExcel
    {
        #region Atributos

        /// <summary>
        /// Aplicación excel.
        /// </summary>
        private Excel.ApplicationClass aplicacion;


        /// <summary>
        /// Libro excel.
        /// </summary>
        private Excel.Workbook libro;


        /// <summary>
        /// Ruta del archivo excel.
        /// </summary>
        private string rutaArchivo;

        /// <summary>
        /// Parametric table names passed to Parametrica.BuscarCodigoPorValor: this one resolves the
        /// product text of the 4115 Retornados, Entregados and Consignados sheets, while the 4116
        /// readers and the 4115 Despachados reader use parametricaBienInteresFiscal instead.
        /// </summary>
        private string parametricaProductosIce = "ProductosIce";

        private string parametricaBienInteresFiscal = "ProductosInteresFiscal";

        /// <summary>
        /// The unit-of-measure table is looked up by every reader in this class.
        /// </summary>
        private string parametricaUnidadMedida = "UnidadMedidaIce";

        /// <summary>
        /// The container-type and ProductoPara tables are looked up only by the two 4116 readers;
        /// the 4115 readers do not assign those codes.
        /// </summary>
        private string parametricaTipoEnvase = "TipoEnvase";

        private string parametricaProductoPara = "ProductoPara";

        /// <summary>
        /// One Parametrica instance is created per ManejadorExcel and serves every code lookup made
        /// by that instance.
        /// </summary>
        private Parametrica operacionParametrica = new Parametrica();

        #endregion Atributos


        #region Constructores

        /// <summary>
        /// Constructor por defecto.
        /// </summary>
        public ManejadorExcel()
        {
            // All three stay null until Abrir runs and are reset to null by the cleanup in
            // ObtenerMatrizValoresDeHoja, so a new instance holds no Excel process.
            this.aplicacion = null;
            this.libro = null;
            this.rutaArchivo = null;
        }

        #endregion Constructores


        #region Métodos

        #region Archivo 4116

        /// <summary>
        /// Carga los productos despachados de la hoja 'Despachados' de un archivo excel.
        /// </summary>
        /// <param name="nombreArchivo">Ruta del archivo excel.</param>
        /// <returns>Verdadero si la carga fue exitosa.</returns>
        public bool CargarArchivoXls4116(string nombreArchivo, ref List<_ProductoDespachado> productosDespachados, out string mensajeError)
        {
            // Failure is reported through the return value: any exception from reading or
            // converting the sheet is caught, its message is handed back, and the caller's list
            // keeps its previous value because the assignment below never completes.
            bool exito = false;
            string mensaje = string.Empty;
            try
            {
                // The sheet name is fixed; the workbook must contain a sheet called Despachados,
                // matched ignoring case and surrounding spaces.
                productosDespachados = this.ObtenerProductosDespachados4116(nombreArchivo, "Despachados");                             
                exito = true;
            }
            catch (Exception e)
            {
                mensaje = e.Message;
            }

            // Empty on success, otherwise the text of the exception, such as a missing sheet or an
            // invalid cell value with its row and column.
            mensajeError = mensaje;

            return exito;
        }

        /// <summary>
        /// Carga los productos entregados de la hoja 'Entregados' de un archivo excel.
        /// </summary>
        /// <param name="nombreArchivo">Ruta del archivo excel.</param>
        /// <returns>Verdadero si la carga fue exitosa.</returns>
        public bool CargarArchivoXls4116(string nombreArchivo, ref List<_ProductoEntregado> productosEntregados, out string mensajeError)
        {
            bool exito = false;
            string mensaje = string.Empty;
            try
            {
                // Reads the Entregados sheet with the 4116 column layout, which carries a
                // remission note number instead of the invoice and customs columns of Despachados.
                productosEntregados = this.ObtenerProductosEntregados4116(nombreArchivo, "Entregados");
                
                exito = true;
            }
            catch (Exception e)
            {
                mensaje = e.Message;
            }

            mensajeError = mensaje;

            return exito;
        }

        #endregion Archivo 4116

        #region Archivo 4115

        /// <summary>
        /// Carga los productos despachados de la hoja 'Despachados' de un archivo excel.
        /// </summary>
        /// <param name="nombreArchivo">Ruta del archivo excel.</param>
        /// <returns>Verdadero si la carga fue exitosa.</returns>
        public bool CargarArchivoXls4115(string nombreArchivo, ref List<_ProductoDespachado> productosDespachados, out string mensajeError)
        {
            bool exito = false;
            string mensaje = string.Empty;
            try
            {
                // Same contract as the 4116 overload, but the 4115 Despachados layout uses
                // container quantities and a PRODUCTO column; a false return leaves
                // productosDespachados untouched.
                productosDespachados = this.ObtenerProductosDespachados4115(nombreArchivo, "Despachados");
                
                exito = true;
            }
            catch (Exception e)
            {
                mensaje = e.Message;
            }

            mensajeError = mensaje;

            return exito;
        }

        /// <summary>
        /// Carga los productos retornados, entregados y consignados de un archivo excel.
        /// </summary>
        /// <param name="nombreArchivo">Ruta del archivo excel.</param>
        /// <returns>Verdadero si la carga fue exitosa.</returns>
        public bool CargarArchivoXls4115(string nombreArchivo, ref List<_ProductoRetornado> productosRetornados, ref List<_ProductoEntregado> productosEntregados, ref List<_ProductoRecogido> productosRecogidos, out string mensajeError)
        {
            bool exito = false;
            string mensaje = string.Empty;
            try
            {
                // The three sheets are read one after another, each with its own Excel session; if
                // a later sheet fails, lists already assigned keep their new values, e.g. a bad
                // Entregados row returns false with productosRetornados filled and
                // productosEntregados and productosRecogidos unchanged.
                productosRetornados = this.ObtenerProductosRetornados4115(nombreArchivo, "Retornados");
                productosEntregados = this.ObtenerProductosEntregados4115(nombreArchivo, "Entregados");
                // The Consignados sheet feeds the productosRecogidos list, so the sheet name and
                // the list name differ.
                productosRecogidos = this.ObtenerProductosRecogidos4115(nombreArchivo, "Consignados");

                exito = true;
            }
            catch (Exception e)
            {
                mensaje = e.Message;
            }

            mensajeError = mensaje;

            return exito;
        }

        #endregion Archivo 4115

        /// <summary>
        /// Validates and converts one cell value taken from the DataTable, where every non-null
        /// value is already an upper-cased string. Blank means null or a value whose text is empty;
        /// a cell holding only spaces is not blank here and is trimmed to an empty string before
        /// conversion.
        /// </summary>
        private T ConvertirValorCampo<T>(object valor, string descripcionCampo, int numeroFila, Boolean permitirNulo, string nombreHoja)
        {
            // A required field left blank throws; the message names the column, the 1-based data
            // row and the sheet.
            if (!permitirNulo && (valor == null || (valor != null && string.IsNullOrEmpty(valor.ToString()))))
            {
                throw new Exception(string.Format("En el campo '{0}' de la fila {1} en la hoja '{2}' se requiere que se ingrese un valor o seleccione una opción.", descripcionCampo, numeroFila, nombreHoja));
            }

            // When nulls are allowed a blank cell yields default(T): 0 for numeric types and null
            // for string.
            if (permitirNulo && (valor == null || (valor != null && string.IsNullOrEmpty(valor.ToString()))))
            {
                return default(T);
            }

            T valorConvertido;
            try
            {
                // Convert.ChangeType parses the trimmed text with the current culture, e.g. " 15 "
                // becomes 15 as long, while "2.5" as long or any value beyond the type's range
                // raises an exception handled below.
                valorConvertido = (T)System.Convert.ChangeType(valor.ToString().Trim(), typeof(T));
            }
            catch (Exception)
            {
                string errorConvertir;
                // The numeric list covers the signed and unsigned integer types, Decimal and
                // Double; any other type, including Single, gets the generic wording.
                if (typeof(T).Name == "Int16" || typeof(T).Name == "Int32" || typeof(T).Name == "Int64" || typeof(T).Name == "UInt16" || typeof(T).Name == "UInt32" || typeof(T).Name == "UInt64" || typeof(T).Name == "Decimal" || typeof(T).Name == "Double")
                {
                    errorConvertir = "no es un número válido";
                }
                else if (typeof(T).Name == "DateTime")
                {
                    errorConvertir = "no es una fecha válida";
                }
                else
                {
                    errorConvertir = "no es válido";
                }
                // Parsing and overflow failures are both replaced by this message, so the original
                // exception type is not passed on to the caller.
                throw new Exception(string.Format("El valor '{0}' de la columna '{1}' en la fila {2} de la hoja '{3}' {4}.", valor.ToString(), descripcionCampo, numeroFila, nombreHoja, errorConvertir));
            }

            return valorConvertido;
        }

        /// <summary>
        /// Maps each data row of the 4116 Despachados sheet to a _ProductoDespachado; every column
        /// is required, so one blank or unparsable cell aborts the whole sheet with an exception
        /// and no partial list is returned.
        /// </summary>
        private List<_ProductoDespachado> ObtenerProductosDespachados4116(string rutaArchivoExcel, string nombreHoja)
        {
                // numeroFila counts data rows from 1, so row 1 in an error message is sheet row 2,
                // the first row under the header.
                int numeroFila = 0;

                try
                {
                    DataTable dtProductos = this.ObtenerMatrizValoresDeHoja(rutaArchivoExcel, nombreHoja);
                    if (dtProductos == null)
                    {
                        return null;
                    }

                    List<_ProductoDespachado> productosDespachados = new List<_ProductoDespachado>();

                    _ProductoDespachado productoDespachado;

                    foreach (System.Data.DataRow registro in dtProductos.Rows)
                    {
                        numeroFila = numeroFila + 1;

                        productoDespachado = new _ProductoDespachado();
                        // Column names must match the upper-cased header text exactly, inner
                        // spaces included; a missing column makes the DataRow indexer throw, which
                        // the public method reports as a failed load.
                        productoDespachado.BienInteresFiscal = this.ConvertirValorCampo<string>(registro["BIENESSUJETOSCONTROLFISCAL"], "BIENESSUJETOSCONTROLFISCAL", numeroFila, false, nombreHoja);
                        productoDespachado.Nombre = this.ConvertirValorCampo<string>(registro["NOMBREPRODUCTO"], "NOMBREPRODUCTO", numeroFila, false, nombreHoja);
                        // Cantidad is parsed as long here, while the 4115 Despachados reader
                        // parses the same property as decimal.
                        productoDespachado.Cantidad = this.ConvertirValorCampo<long>(registro["CANTIDADTRANSPORTADA"], "CANTIDADTRANSPORTADA", numeroFila, false, nombreHoja);                       
                        productoDespachado.TipoEnvase = this.ConvertirValorCampo<string>(registro["TIPOENVASE"], "TIPOENVASE", numeroFila, false, nombreHoja);
                        productoDespachado.Capacidad = this.ConvertirValorCampo<decimal>(registro["CAPACIDAD"], "CAPACIDAD", numeroFila, false, nombreHoja);
                        productoDespachado.UnidadMedida = this.ConvertirValorCampo<string>(registro["UNIDADMEDIDA"], "UNIDADMEDIDA", numeroFila, false, nombreHoja);
                        productoDespachado.ProductoPara = this.ConvertirValorCampo<string>(registro["PRODUCTOPARA"], "PRODUCTOPARA", numeroFila, false, nombreHoja);
                        productoDespachado.DuiDue = this.ConvertirValorCampo<string>(registro["NRODUIDUE"], "NRODUIDUE", numeroFila, false, nombreHoja);
                      
                        productoDespachado.NumeroFacturaInicial = this.ConvertirValorCampo<long>(registro["NROFACTURA"], "NROFACTURA", numeroFila, false, nombreHoja);
                        productoDespachado.NumeroAutorizacion = this.ConvertirValorCampo<long>(registro["NROAUTORIZACION"], "NROAUTORIZACION", numeroFila, false, nombreHoja);
                        productoDespachado.ImporteFactura = this.ConvertirValorCampo<decimal>(registro["PRECIONETOGRAVADOBS"], "PRECIONETOGRAVADOBS", numeroFila, false, nombreHoja);
                            

                        // Codes are resolved only after all cells of the row are converted; a
                        // value the table does not know maps to 0 instead of failing, so 0 cannot
                        // be told apart from a blank text.
                        productoDespachado.CodigoBienInteresFiscal = this.ObtenerCodigoEnteroPorValor(this.parametricaBienInteresFiscal, productoDespachado.BienInteresFiscal);
                        productoDespachado.CodigoUnidadMedida = this.ObtenerCodigoEnteroPorValor(this.parametricaUnidadMedida, productoDespachado.UnidadMedida);
                        productoDespachado.CodigoTipoEnvase = this.ObtenerCodigoEnteroPorValor(this.parametricaTipoEnvase, productoDespachado.TipoEnvase);
                        productoDespachado.CodigoProductoPara = this.ObtenerCodigoEnteroPorValor(this.parametricaProductoPara, productoDespachado.ProductoPara);


                        productosDespachados.Add(productoDespachado);

                    }

                    return productosDespachados;
                }
                catch (Exception)
                {
                    throw;
                }
        }

        /// <summary>
        /// Translates a text value to the integer code stored in the named parametric table.
        /// Returns 0 for an empty value or when the lookup returns an empty code, and throws when
        /// the stored code is not an integer, e.g. "12" gives 12 while "A12" throws.
        /// </summary>
        private int ObtenerCodigoEnteroPorValor(string nombreParametrica, string valor)
        {
            // A missing table name throws instead of returning 0, unlike a missing value.
            if (string.IsNullOrEmpty(nombreParametrica))
            {
                throw new Exception("Nombre de la paramétrica inválida.");
            }
            if (string.IsNullOrEmpty(valor))
            {
                return 0;
            }

            var codigoParametrica = this.operacionParametrica.BuscarCodigoPorValor(nombreParametrica, valor);
            if (string.IsNullOrEmpty(codigoParametrica))
            {
                return 0;
            }

            int codigoEntero;
            if (!int.TryParse(codigoParametrica, out codigoEntero))
            {
                throw new Exception("No es posible convertir el código de la paramétrica a número.");
            }

            return codigoEntero;
        }

        /// <summary>
        /// Maps the 4116 Entregados sheet; it reads the same first six product columns as the
        /// Despachados reader, plus NRONOTAREMISION and the net price, and then resolves the same
        /// four codes.
        /// </summary>
        private List<_ProductoEntregado> ObtenerProductosEntregados4116(string rutaArchivoExcel, string nombreHoja)
        {
            List<_ProductoEntregado> productosEntregados = null;

            int numeroFila = 0;

            try
            {
                DataTable dtProductos = this.ObtenerMatrizValoresDeHoja(rutaArchivoExcel, nombreHoja);
                if (dtProductos == null)
                {
                    return null;
                }

                productosEntregados = new List<_ProductoEntregado>();

                _ProductoEntregado productoEntregado;

                foreach (System.Data.DataRow registro in dtProductos.Rows)
                {
                    productoEntregado = new _ProductoEntregado();
                    numeroFila = numeroFila + 1;

                    productoEntregado.BienInteresFiscal = this.ConvertirValorCampo<string>(registro["BIENESSUJETOSCONTROLFISCAL"], "BIENESSUJETOSCONTROLFISCAL", numeroFila, false, nombreHoja);
                    productoEntregado.Nombre = this.ConvertirValorCampo<string>(registro["NOMBREPRODUCTO"], "NOMBREPRODUCTO", numeroFila, false, nombreHoja);
                    productoEntregado.Cantidad = this.ConvertirValorCampo<long>(registro["CANTIDADTRANSPORTADA"], "CANTIDADTRANSPORTADA", numeroFila, false, nombreHoja);
                    productoEntregado.TipoEnvase = this.ConvertirValorCampo<string>(registro["TIPOENVASE"], "TIPOENVASE", numeroFila, false, nombreHoja);
                    productoEntregado.Capacidad = this.ConvertirValorCampo<decimal>(registro["CAPACIDAD"], "CAPACIDAD", numeroFila, false, nombreHoja);
                    productoEntregado.UnidadMedida = this.ConvertirValorCampo<string>(registro["UNIDADMEDIDA"], "UNIDADMEDIDA", numeroFila, false, nombreHoja);
                    // The remission note number is kept as a string, unlike the invoice and
                    // authorization numbers of Despachados, which are parsed as long.
                    productoEntregado.NotaCreditoDebito = this.ConvertirValorCampo<string>(registro["NRONOTAREMISION"], "NRONOTAREMISION", numeroFila, false, nombreHoja);
                    productoEntregado.ImporteFactura = this.ConvertirValorCampo<decimal>(registro["PRECIONETOGRAVADOBS"], "PRECIONETOGRAVADOBS", numeroFila, false, nombreHoja);
                    
                    productoEntregado.CodigoBienInteresFiscal = this.ObtenerCodigoEnteroPorValor(this.parametricaBienInteresFiscal, productoEntregado.BienInteresFiscal);
                    productoEntregado.CodigoUnidadMedida = this.ObtenerCodigoEnteroPorValor(this.parametricaUnidadMedida, productoEntregado.UnidadMedida);
                    productoEntregado.CodigoTipoEnvase = this.ObtenerCodigoEnteroPorValor(this.parametricaTipoEnvase, productoEntregado.TipoEnvase);
                    productoEntregado.CodigoProductoPara = this.ObtenerCodigoEnteroPorValor(this.parametricaProductoPara, productoEntregado.ProductoPara);

                    productosEntregados.Add(productoEntregado);

                }
            }
            catch (Exception)
            {
                throw;
            }

            return productosEntregados;
        }

        /// <summary>
        /// Maps the 4115 Despachados sheet, whose rows describe containers: units per container,
        /// container count, total units and total quantity are read as separate required columns,
        /// and no relation between them is checked here.
        /// </summary>
        private List<_ProductoDespachado> ObtenerProductosDespachados4115(string rutaArchivoExcel, string nombreHoja)
        {
                int numeroFila = 0;

                try
                {
                    DataTable dtProductos = this.ObtenerMatrizValoresDeHoja(rutaArchivoExcel, nombreHoja);
                    if (dtProductos == null)
                    {
                        return null;
                    }

                    List<_ProductoDespachado> productosDespachados = new List<_ProductoDespachado>();

                    _ProductoDespachado productoDespachado;

                    foreach (System.Data.DataRow registro in dtProductos.Rows)
                    {
                        productoDespachado = new _ProductoDespachado();
                        numeroFila = numeroFila + 1;

                        // In this layout the product comes from PRODUCTO and the name from
                        // TIPOPRODUCTO, and the product is looked up in ProductosInteresFiscal,
                        // whereas the other 4115 readers read PRODUCTOICE and use ProductosIce.
                        productoDespachado.BienInteresFiscal = this.ConvertirValorCampo<string>(registro["PRODUCTO"], "PRODUCTO", numeroFila, false, nombreHoja);
                        productoDespachado.Nombre = this.ConvertirValorCampo<string>(registro["TIPOPRODUCTO"], "TIPOPRODUCTO", numeroFila, false, nombreHoja);
                        productoDespachado.TipoEnvase = this.ConvertirValorCampo<string>(registro["TIPOENVASE"], "TIPOENVASE", numeroFila, false, nombreHoja);
                        productoDespachado.Capacidad = this.ConvertirValorCampo<decimal>(registro["CAPACIDAD"], "CAPACIDAD", numeroFila, false, nombreHoja);
                        productoDespachado.CantidadPorContenedor = this.ConvertirValorCampo<long>(registro["CANTIDADUNIDADESPORCONTENEDOR"], "CANTIDADUNIDADESPORCONTENEDOR", numeroFila, false, nombreHoja);
                        productoDespachado.CantidadContenedores = this.ConvertirValorCampo<long>(registro["CANTIDADCONTENEDORES"], "CANTIDADCONTENEDORES", numeroFila, false, nombreHoja);
                        productoDespachado.TotalUnidadesProducto = this.ConvertirValorCampo<long>(registro["TOTALUNIDADESPRODUCTO"], "TOTALUNIDADESPRODUCTO", numeroFila, false, nombreHoja);
                        // CANTIDADTOTAL is parsed as decimal here, so fractional totals such as
                        // 12.5 are accepted, whereas the other 4115 readers parse it as long.
                        productoDespachado.Cantidad = this.ConvertirValorCampo<decimal>(registro["CANTIDADTOTAL"], "CANTIDADTOTAL", numeroFila, false, nombreHoja);
                        productoDespachado.UnidadMedida = this.ConvertirValorCampo<string>(registro["UNIDADMEDIDA"], "UNIDADMEDIDA", numeroFila, false, nombreHoja);
                       
                        // Only the product and unit codes are resolved for 4115; the
                        // container-type and ProductoPara codes are not assigned by this reader.
                        productoDespachado.CodigoBienInteresFiscal = this.ObtenerCodigoEnteroPorValor(this.parametricaBienInteresFiscal, productoDespachado.BienInteresFiscal);
                        productoDespachado.CodigoUnidadMedida = this.ObtenerCodigoEnteroPorValor(this.parametricaUnidadMedida, productoDespachado.UnidadMedida);

                        productosDespachados.Add(productoDespachado);

                    }

                    return productosDespachados;
                }
                catch (Exception)
                {
                    throw;
                }
        }

        /// <summary>
        /// Maps the 4115 Entregados sheet; the Recogidos and Retornados readers below use the
        /// identical column layout and lookups and differ only in the entity type they fill.
        /// </summary>
        private List<_ProductoEntregado> ObtenerProductosEntregados4115(string rutaArchivoExcel, string nombreHoja)
        {
            int numeroFila = 0;

            try
            {
                DataTable dtProductos = this.ObtenerMatrizValoresDeHoja(rutaArchivoExcel, nombreHoja);
                if (dtProductos == null)
                {
                    return null;
                }

                List<_ProductoEntregado> productosEntregados = new List<_ProductoEntregado>();

                _ProductoEntregado productoEntregado;

                foreach (System.Data.DataRow registro in dtProductos.Rows)
                {
                        productoEntregado = new _ProductoEntregado();
                        numeroFila = numeroFila + 1;

                        productoEntregado.BienInteresFiscal = this.ConvertirValorCampo<string>(registro["PRODUCTOICE"], "PRODUCTOICE", numeroFila, false, nombreHoja);
                        productoEntregado.Nombre = this.ConvertirValorCampo<string>(registro["TIPOPRODUCTO"], "TIPOPRODUCTO", numeroFila, false, nombreHoja);
                        productoEntregado.TipoEnvase = this.ConvertirValorCampo<string>(registro["TIPOENVASE"], "TIPOENVASE", numeroFila, false, nombreHoja);
                        productoEntregado.Capacidad = this.ConvertirValorCampo<decimal>(registro["CAPACIDAD"], "CAPACIDAD", numeroFila, false, nombreHoja);
                        productoEntregado.CantidadPorContenedor = this.ConvertirValorCampo<long>(registro["CANTIDADUNIDADESPORCONTENEDOR"], "CANTIDADUNIDADESPORCONTENEDOR", numeroFila, false, nombreHoja);
                        productoEntregado.CantidadContenedores = this.ConvertirValorCampo<long>(registro["CANTIDADCONTENEDORES"], "CANTIDADCONTENEDORES", numeroFila, false, nombreHoja);
                        productoEntregado.TotalUnidadesProducto = this.ConvertirValorCampo<long>(registro["TOTALUNIDADESPRODUCTO"], "TOTALUNIDADESPRODUCTO", numeroFila, false, nombreHoja);
                        // A fractional CANTIDADTOTAL here fails with the 'no es un número válido'
                        // message, since it is parsed as long.
                        productoEntregado.Cantidad = this.ConvertirValorCampo<long>(registro["CANTIDADTOTAL"], "CANTIDADTOTAL", numeroFila, false, nombreHoja);
                        productoEntregado.UnidadMedida = this.ConvertirValorCampo<string>(registro["UNIDADMEDIDA"], "UNIDADMEDIDA", numeroFila, false, nombreHoja);

                        // The product text is resolved against ProductosIce rather than
                        // ProductosInteresFiscal.
                        productoEntregado.CodigoBienInteresFiscal = this.ObtenerCodigoEnteroPorValor(this.parametricaProductosIce, productoEntregado.BienInteresFiscal);
                        productoEntregado.CodigoUnidadMedida = this.ObtenerCodigoEnteroPorValor(this.parametricaUnidadMedida, productoEntregado.UnidadMedida);

                    productosEntregados.Add(productoEntregado);

                }




                return productosEntregados;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same column mapping as ObtenerProductosEntregados4115, producing _ProductoRecogido
        /// entries; the public loader passes it the Consignados sheet.
        /// </summary>
        private List<_ProductoRecogido> ObtenerProductosRecogidos4115(string rutaArchivoExcel, string nombreHoja)
        {
                int numeroFila = 0;

                try
                {
                    DataTable dtProductos = this.ObtenerMatrizValoresDeHoja(rutaArchivoExcel, nombreHoja);
                    if (dtProductos == null)
                    {
                        return null;
                    }

                    List<_ProductoRecogido> productosRecogidos = new List<_ProductoRecogido>();

                    _ProductoRecogido productoRecogido;

                    foreach (System.Data.DataRow registro in dtProductos.Rows)
                    {
                        productoRecogido = new _ProductoRecogido();
                        numeroFila = numeroFila + 1;

                        productoRecogido.BienInteresFiscal = this.ConvertirValorCampo<string>(registro["PRODUCTOICE"], "PRODUCTOICE", numeroFila, false, nombreHoja);
                        productoRecogido.Nombre = this.ConvertirValorCampo<string>(registro["TIPOPRODUCTO"], "TIPOPRODUCTO", numeroFila, false, nombreHoja);
                        productoRecogido.TipoEnvase = this.ConvertirValorCampo<string>(registro["TIPOENVASE"], "TIPOENVASE", numeroFila, false, nombreHoja);
                        productoRecogido.Capacidad = this.ConvertirValorCampo<decimal>(registro["CAPACIDAD"], "CAPACIDAD", numeroFila, false, nombreHoja);
                        productoRecogido.CantidadPorContenedor = this.ConvertirValorCampo<long>(registro["CANTIDADUNIDADESPORCONTENEDOR"], "CANTIDADUNIDADESPORCONTENEDOR", numeroFila, false, nombreHoja);
                        productoRecogido.CantidadContenedores = this.ConvertirValorCampo<long>(registro["CANTIDADCONTENEDORES"], "CANTIDADCONTENEDORES", numeroFila, false, nombreHoja);
                        productoRecogido.TotalUnidadesProducto = this.ConvertirValorCampo<long>(registro["TOTALUNIDADESPRODUCTO"], "TOTALUNIDADESPRODUCTO", numeroFila, false, nombreHoja);
                        productoRecogido.Cantidad = this.ConvertirValorCampo<long>(registro["CANTIDADTOTAL"], "CANTIDADTOTAL", numeroFila, false, nombreHoja);
                        productoRecogido.UnidadMedida = this.ConvertirValorCampo<string>(registro["UNIDADMEDIDA"], "UNIDADMEDIDA", numeroFila, false, nombreHoja);
                       
                        productoRecogido.CodigoBienInteresFiscal = this.ObtenerCodigoEnteroPorValor(this.parametricaProductosIce, productoRecogido.BienInteresFiscal);
                        productoRecogido.CodigoUnidadMedida = this.ObtenerCodigoEnteroPorValor(this.parametricaUnidadMedida, productoRecogido.UnidadMedida);

                        productosRecogidos.Add(productoRecogido);

                    }

                    return productosRecogidos;
                }
                catch (Exception)
                {
                    throw;
                }
        }

        /// <summary>
        /// Same column mapping as ObtenerProductosEntregados4115, producing _ProductoRetornado
        /// entries from the Retornados sheet.
        /// </summary>
        private List<_ProductoRetornado> ObtenerProductosRetornados4115(string rutaArchivoExcel, string nombreHoja)
        {
                int numeroFila = 0;

                try
                {
                    DataTable dtProductos = this.ObtenerMatrizValoresDeHoja(rutaArchivoExcel, nombreHoja);
                    if (dtProductos == null)
                    {
                        return null;
                    }

                    List<_ProductoRetornado> productosRetornados = new List<_ProductoRetornado>();

                    _ProductoRetornado productoRetornado;

                    foreach (System.Data.DataRow registro in dtProductos.Rows)
                    {
                        productoRetornado = new _ProductoRetornado();
                        numeroFila = numeroFila + 1;

                        productoRetornado.BienInteresFiscal = this.ConvertirValorCampo<string>(registro["PRODUCTOICE"], "PRODUCTOICE", numeroFila, false, nombreHoja);
                        productoRetornado.Nombre = this.ConvertirValorCampo<string>(registro["TIPOPRODUCTO"], "TIPOPRODUCTO", numeroFila, false, nombreHoja);
                        productoRetornado.TipoEnvase = this.ConvertirValorCampo<string>(registro["TIPOENVASE"], "TIPOENVASE", numeroFila, false, nombreHoja);
                        productoRetornado.Capacidad = this.ConvertirValorCampo<decimal>(registro["CAPACIDAD"], "CAPACIDAD", numeroFila, false, nombreHoja);
                        productoRetornado.CantidadPorContenedor = this.ConvertirValorCampo<long>(registro["CANTIDADUNIDADESPORCONTENEDOR"], "CANTIDADUNIDADESPORCONTENEDOR", numeroFila, false, nombreHoja);
                        productoRetornado.CantidadContenedores = this.ConvertirValorCampo<long>(registro["CANTIDADCONTENEDORES"], "CANTIDADCONTENEDORES", numeroFila, false, nombreHoja);
                        productoRetornado.TotalUnidadesProducto = this.ConvertirValorCampo<long>(registro["TOTALUNIDADESPRODUCTO"], "TOTALUNIDADESPRODUCTO", numeroFila, false, nombreHoja);
                        productoRetornado.Cantidad = this.ConvertirValorCampo<long>(registro["CANTIDADTOTAL"], "CANTIDADTOTAL", numeroFila, false, nombreHoja);
                        productoRetornado.UnidadMedida = this.ConvertirValorCampo<string>(registro["UNIDADMEDIDA"], "UNIDADMEDIDA", numeroFila, false, nombreHoja);
                        
                        productoRetornado.CodigoBienInteresFiscal = this.ObtenerCodigoEnteroPorValor(this.parametricaProductosIce, productoRetornado.BienInteresFiscal);
                        productoRetornado.CodigoUnidadMedida = this.ObtenerCodigoEnteroPorValor(this.parametricaUnidadMedida, productoRetornado.UnidadMedida);

                        productosRetornados.Add(productoRetornado);

                    }

                    return productosRetornados;
                }
                catch (Exception)
                {
                    throw;
                }
        }
        #region Office

        /// <summary>
        /// Abre el archivo excel.
        /// </summary>
        /// <param name="path">Ruta del archivo a abrir.</param>
        private void Abrir(string path)
        {
            try
            {
                this.rutaArchivo = path;

                // Each call starts a new Excel process through COM; the finally block of
                // ObtenerMatrizValoresDeHoja quits it even when opening the workbook fails,
                // because this field is already set by then.
                this.aplicacion = new Excel.ApplicationClass();
                this.aplicacion.Visible = false;
                this.aplicacion.ScreenUpdating = false;
                // Hidden, without screen updates and without alerts, so no dialog can leave the
                // automation waiting for a user.
                this.aplicacion.DisplayAlerts = false;
                // Missing.Value leaves every optional Open argument at Excel's default.
                this.libro = this.aplicacion.Workbooks.Open(this.rutaArchivo, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                if (this.libro == null)
                {
                    throw new Exception("No se puede abrir el libro del archivo excel.");
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Extrae la matriz de valores de una hoja de excel.
        /// </summary>
        /// <param name="rutaArchivoExcel">Ruta del archivo excel.</param>
        /// <param name="nombreHoja">Nombre de la hoja.</param>
        /// <returns>Matriz de valores de la hoja de excel.</returns>
        private DataTable ObtenerMatrizValoresDeHoja(string rutaArchivoExcel, string nombreHoja)
        {
            // Reads from A1, so the header row must be the sheet's first row and the data must
            // start in column A.
            return this.ObtenerMatrizValoresDeHoja(rutaArchivoExcel, nombreHoja, "A1");
        }

        /// <summary>
        /// Extrae la matriz de valores de una hoja de excel.
        /// </summary>
        /// <param name="rutaArchivoExcel">Ruta del archivo excel.</param>
        /// <param name="nombreHoja">Nombre de la hoja.</param>
        /// <returns>Matriz de valores de la hoja de excel.</returns>
        private DataTable ObtenerMatrizValoresDeHoja(string rutaArchivoExcel, string nombreHoja, string celdaInicial)
        {
            // An empty path is rejected before Excel is started.
            if (string.IsNullOrEmpty(rutaArchivoExcel))
            {
                throw new Exception("Especifique el nombre y la ruta del archivo de excel");
            }

            DataTable tabla;
            Excel.Worksheet hoja = null;
            Excel.Range range = null;

            try
            {
                // Abrir fills aplicacion and libro, which ObtenerHoja and the finally block below
                // depend on.
                this.Abrir(rutaArchivoExcel);

                // Obtiene la hoja principal.
                hoja = this.ObtenerHoja(nombreHoja);
                // A2 is the first data cell under the header; when it is empty the result is a
                // table with no columns and no rows, even if later rows hold data, and the finally
                // block still closes Excel.
                object valorPrimeraFila = hoja.get_Range("A2", "A2").Value2;

                tabla = new DataTable();
                if (valorPrimeraFila == null)
                {
                    return tabla;
                }

                // The block's extent is found as Ctrl+Down then Ctrl+Right would: down column A
                // from the start cell to the last contiguous filled cell, then right along that
                // row. Example: headers in A1:D1 and data in A2:D5 give D5, so the range read is
                // A1:D5; a gap in column A cuts the rows off there.
                range = hoja.get_Range(celdaInicial, Missing.Value);
                range = range.get_End(Excel.XlDirection.xlDown);
                range = range.get_End(Excel.XlDirection.xlToRight);

                // A relative A1-style address, e.g. "D5" rather than "$D$5", used to rebuild the
                // range from the start cell.
                string celdaFinal = range.get_Address(false, false, Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing);
                range = hoja.get_Range(celdaInicial, celdaFinal);

                // Value2 returns a 1-based two-dimensional array without Excel's date and currency
                // types, so dates arrive as serial numbers.
                object[,] matrizExcel = (object[,])range.Value2;

                // At least a header row and one data row are needed; otherwise the table stays
                // empty.
                if (matrizExcel != null && matrizExcel.GetLength(0) > 1)
                {
                    for (int i = 1; i <= matrizExcel.GetLength(1); i++)
                    {
                        // Header text is trimmed and upper-cased to become the column name the
                        // readers look up; two headers with the same text make Columns.Add throw.
                        tabla.Columns.Add(matrizExcel[1, i].ToString().Trim().ToUpper());
                    }

                    for (int j = 2; j <= matrizExcel.GetLength(0); j++)
                    {
                        DataRow row = tabla.NewRow();

                        for (int i = 1; i <= matrizExcel.GetLength(1); i++)
                        {
                            // Empty cells stay null so ConvertirValorCampo can report them as
                            // missing; every other value is stored as its upper-cased text, e.g. 3
                            // becomes "3" and "caja" becomes "CAJA".
                            row[i - 1] = matrizExcel[j, i] == null ? matrizExcel[j, i] : matrizExcel[j, i].ToString().ToUpper();
                        }

                        tabla.Rows.Add(row);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Collecting first lets the runtime release COM wrappers this method no longer
                // references, such as the intermediate ranges returned by get_End and the sheets
                // visited by ObtenerIndiceHoja, before the explicit releases below.
                GC.Collect();
                GC.WaitForPendingFinalizers();

                // Release runs from range to sheet to workbook to application, so each object is
                // freed before the one that owns it is closed.
                if (range != null && Marshal.IsComObject(range))
                {
                    Marshal.FinalReleaseComObject(range);
                }
                if (hoja != null && Marshal.IsComObject(hoja))
                {
                    Marshal.FinalReleaseComObject(hoja);
                }

                if (this.libro != null)
                {
                    // The workbook is closed with default arguments and Excel is quit even when
                    // reading failed, so that the instance started by Abrir is shut down on every
                    // call.
                    this.libro.Close(Type.Missing, Type.Missing, Type.Missing);
                    if (Marshal.IsComObject(this.libro)) Marshal.FinalReleaseComObject(this.libro);
                }
                if (this.aplicacion != null)
                {
                    this.aplicacion.Quit();
                    if (Marshal.IsComObject(this.aplicacion)) Marshal.FinalReleaseComObject(this.aplicacion);
                }

                // Clearing the fields returns the instance to its constructed state, ready for the
                // next Abrir.
                range = null;
                hoja = null;
                this.libro = null;
                this.aplicacion = null;
            }

            return tabla;
        }

        /// <summary>
        /// Obtiene los nombres de las hojas del libro.
        /// </summary>
        /// <returns>Colección con los nombres de las hojas del libro.</returns>
        private string[] ObtenerNombresHojas()
        {
            // Lists every sheet name in workbook order; it needs an open libro, so it only works
            // between Abrir and the cleanup.
            List<string> lista = new List<string>();

            Excel.Worksheet worksheet = null;
            // Worksheets is 1-based, so the loop runs from 1 through Count.
            for (int i = 1; i <= this.libro.Worksheets.Count; i++)
            {
                worksheet = (Excel.Worksheet)this.libro.Worksheets[i];
                lista.Add(worksheet.Name);
            }

            return lista.ToArray();
        }

        /// <summary>
        /// Obtiene la hoja de trabajo.
        /// </summary>
        /// <param name="nombreHoja">Nombre de la hoja.</param>
        /// <returns>Hoja de trabajo del nombre especificado si existe.</returns>
        private Excel.Worksheet ObtenerHoja(string nombreHoja)
        {
            // A result of 0 means no sheet matched and becomes an error naming the sheet, which
            // the public loaders return as their message.
            int indiceHoja = this.ObtenerIndiceHoja(nombreHoja);

            if (indiceHoja == 0)
            {
                throw new Exception("El nombre de hoja '" + nombreHoja + "' no existe en el libro.");
            }

            Excel.Worksheet hoja = (Excel.Worksheet)this.libro.Worksheets[indiceHoja];

            return hoja;
        }

        /// <summary>
        /// Obtiene el índice de la hoja a partir del nombre.
        /// </summary>
        /// <param name="nombreHoja">Nombre de la hoja de excel.</param>
        /// <returns>Número de índice de la hoja si encuentra alguna coincidencia, caso contrario 0.</returns>
        private int ObtenerIndiceHoja(string nombreHoja)
        {
            Excel.Worksheet worksheet = null;

            // Recorre las hojas del libro e identifica adecuadamente la hoja requerida.
            for (int i = 1; i <= this.libro.Worksheets.Count; i++)
            {
                worksheet = (Excel.Worksheet)this.libro.Worksheets[i];
                // Names are compared trimmed and upper-cased, so " despachados " finds a sheet
                // named "Despachados"; the first match wins and an empty name never matches.
                if (!string.IsNullOrEmpty(worksheet.Name) && !string.IsNullOrEmpty(nombreHoja) && worksheet.Name.Trim().ToUpper() == nombreHoja.Trim().ToUpper())
                {
                    return i;
                }
            }

            // 0 can mean not found because sheet indexes start at 1.
            return 0;
        }

        #endregion Office

        #endregion Métodos
    }
}
