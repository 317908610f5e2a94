/*
 * Tests ManejadorExcel, which loads product lists for the 4115 and 4116 forms from Excel
 * workbooks. Each test uses Libro to write a workbook to the temp folder with ClosedXML, with a
 * header in row 1 and data rows below. It then calls the CargarArchivoXls overload whose ref list
 * types decide which sheets are read. The checks cover text turned to upper case, numbers parsed
 * into decimal and int fields, and text mapped to catalogue codes, with 0 when the text is not in
 * the catalogue. They also cover a false return with a message for a blank cell, a non-numeric
 * value, a missing sheet and an empty path.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.CP;
using EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.EN;
using Xunit;

namespace EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.Tests
{
    public class ManejadorExcelTests
    {
        /// <summary>
        /// Header row of the 4116 Despachados sheet; each data row gives one value per name, in the
        /// same order.
        /// </summary>
        private static readonly object[] Despachados4116 = { "BienesSujetosControlFiscal", "NombreProducto", "CantidadTransportada", "TipoEnvase", "Capacidad", "UnidadMedida", "ProductoPara", "NroDuiDue", "NroFactura", "NroAutorizacion", "PrecioNetoGravadoBs" };
        /// <summary>
        /// Entregados has NroNotaRemision where Despachados has the destination, customs and
        /// invoice columns.
        /// </summary>
        private static readonly object[] Entregados4116 = { "BienesSujetosControlFiscal", "NombreProducto", "CantidadTransportada", "TipoEnvase", "Capacidad", "UnidadMedida", "NroNotaRemision", "PrecioNetoGravadoBs" };
        /// <summary>
        /// Columns shared by all four 4115 sheets; each test puts the sheet's own first column
        /// (Producto or ProductoIce) in front of them.
        /// </summary>
        private static readonly object[] Productos4115 = { "TipoProducto", "TipoEnvase", "Capacidad", "CantidadUnidadesPorContenedor", "CantidadContenedores", "TotalUnidadesProducto", "CantidadTotal", "UnidadMedida" };

        private readonly ManejadorExcel manejador = new ManejadorExcel();

        [Fact]
        public void Carga4116DespachadosYEntregados()
        {
            string libro = Libro("4116",
                Hoja("Despachados", Despachados4116,
                    new object[] { "Alcohol etilico", "Alcohol puro", 1500, "Turril", 0.75, "Litros", "Exportacion", "DUE-1", 101, 9001, 3500.5 },
                    new object[] { "DIESEL OIL", "DIESEL", 200, "CISTERNA", 30, "TONELADAS", "CONSUMO INTERNO", "DUE-2", 102, 9002, 1200 }),
                Hoja("Entregados", Entregados4116,
                    new object[] { "KEROSENE", "KEROSENE", 50, "BARRIL", 200, "LITROS", "NR-1", 700.25 },
                    new object[] { "OTRO BIEN", "SIN CATALOGO", 5, "CAJA", 1, "LITROS", "NR-2", 80 }));

            var despachados = new List<_ProductoDespachado>();
            var entregados = new List<_ProductoEntregado>();
            string mensaje;
            // The same file is loaded twice: a _ProductoDespachado list reads the Despachados
            // sheet and a _ProductoEntregado list reads Entregados; mensaje is the assertion text,
            // so a false result shows the loader's reason.
            Assert.True(manejador.CargarArchivoXls4116(libro, ref despachados, out mensaje), mensaje);
            Assert.True(manejador.CargarArchivoXls4116(libro, ref entregados, out mensaje), mensaje);

            Assert.Equal(2, despachados.Count);
            var primero = despachados[0];
            // "Alcohol puro" comes back as "ALCOHOL PURO", so text is upper-cased on load.
            Assert.Equal("ALCOHOL PURO", primero.Nombre);
            Assert.Equal(1500, primero.Cantidad);
            Assert.Equal(0.75m, primero.Capacidad);
            // The invoice column value 101 lands in NumeroFacturaInicial, and 3500.5 becomes the
            // decimal ImporteFactura.
            Assert.Equal(101, primero.NumeroFacturaInicial);
            Assert.Equal(3500.5m, primero.ImporteFactura);
            // "Litros" here and "LITROS" on the 4115 sheets both give unit code 1, so catalogue
            // lookup ignores case.
            Assert.Equal(new[] { 1, 1, 4, 2 }, new[] { primero.CodigoBienInteresFiscal, primero.CodigoUnidadMedida, primero.CodigoTipoEnvase, primero.CodigoProductoPara });
            Assert.Equal(new[] { 2, 4, 5, 1 }, new[] { despachados[1].CodigoBienInteresFiscal, despachados[1].CodigoUnidadMedida, despachados[1].CodigoTipoEnvase, despachados[1].CodigoProductoPara });

            Assert.Equal(new[] { "KEROSENE", "SIN CATALOGO" }, entregados.Select(e => e.Nombre).ToArray());
            // The delivery note number column is stored in NotaCreditoDebito.
            Assert.Equal("NR-1", entregados[0].NotaCreditoDebito);
            Assert.Equal(700.25m, entregados[0].ImporteFactura);
            Assert.Equal(new[] { 4, 3 }, new[] { entregados[0].CodigoBienInteresFiscal, entregados[0].CodigoTipoEnvase });
            // A good or container missing from the catalogues gives code 0 instead of failing the
            // row, so "SIN CATALOGO" still loads.
            Assert.Equal(new[] { 0, 0 }, new[] { entregados[1].CodigoBienInteresFiscal, entregados[1].CodigoTipoEnvase });
        }

        [Fact]
        public void Carga4115DespachadosRetornadosEntregadosYConsignados()
        {
            string libro = Libro("4115",
                Hoja("Despachados", new object[] { "Producto" }.Concat(Productos4115).ToArray(),
                    new object[] { "BEBIDAS ALCOHOLICAS", "CERVEZA", "BOTELLA", 0.62, 12, 10, 120, 74.4, "LITROS" },
                    new object[] { "ALCOHOL ETILICO", "ALCOHOL", "TURRIL", 200, 1, 4, 4, 800, "LITROS" }),
                Hoja("Retornados", new object[] { "ProductoIce" }.Concat(Productos4115).ToArray(),
                    new object[] { "CERVEZA", "PILSENER", "BOTELLA", 1, 12, 2, 24, 24, "LITROS" }),
                Hoja("Entregados", new object[] { "ProductoIce" }.Concat(Productos4115).ToArray(),
                    new object[] { "SINGANI", "SINGANI", "BOTELLA", 1, 6, 5, 30, 30, "LITROS" },
                    new object[] { "VINO", "VINO TINTO", "BOTELLA", 1, 6, 2, 12, 12, "LITROS" }),
                Hoja("Consignados", new object[] { "ProductoIce" }.Concat(Productos4115).ToArray(),
                    new object[] { "WHISKY", "WHISKY", "BOTELLA", 1, 12, 1, 12, 12, "LITROS" }));

            var despachados = new List<_ProductoDespachado>();
            var retornados = new List<_ProductoRetornado>();
            var entregados = new List<_ProductoEntregado>();
            var recogidos = new List<_ProductoRecogido>();
            string mensaje;
            Assert.True(manejador.CargarArchivoXls4115(libro, ref despachados, out mensaje), mensaje);
            // This overload fills three lists in one call: Retornados, Entregados, and Consignados
            // into _ProductoRecogido.
            Assert.True(manejador.CargarArchivoXls4115(libro, ref retornados, ref entregados, ref recogidos, out mensaje), mensaje);

            // Nombre comes from the TipoProducto column (CERVEZA, ALCOHOL), not from the first
            // column.
            Assert.Equal(new[] { "CERVEZA", "ALCOHOL" }, despachados.Select(d => d.Nombre).ToArray());
            // The row's figures agree (12 × 10 = 120 units, 120 × 0.62 = 74.4 litres); Cantidad
            // takes CantidadTotal and TotalUnidadesProducto takes 120.
            Assert.Equal(74.4m, despachados[0].Cantidad);
            Assert.Equal(120, despachados[0].TotalUnidadesProducto);
            // ALCOHOL ETILICO on Despachados and CERVEZA on Retornados both map to 1, so the two
            // kinds of sheet are matched against different catalogues.
            Assert.Equal(new[] { 6, 1 }, despachados.Select(d => d.CodigoBienInteresFiscal).ToArray());
            Assert.Equal("PILSENER", retornados.Single().Nombre);
            Assert.Equal(1, retornados[0].CodigoBienInteresFiscal);
            Assert.Equal(new[] { 2, 3 }, entregados.Select(e => e.CodigoBienInteresFiscal).ToArray());
            Assert.Equal(5, recogidos.Single().CodigoBienInteresFiscal);
            // LITROS is unit 1 of the units catalogue on every sheet.
            Assert.Equal(new[] { 1, 1, 1, 1, 1, 1 }, despachados.Select(d => d.CodigoUnidadMedida).Concat(retornados.Select(r => r.CodigoUnidadMedida))
                .Concat(entregados.Select(e => e.CodigoUnidadMedida)).Concat(recogidos.Select(r => r.CodigoUnidadMedida)).ToArray());
        }

        [Fact]
        public void LasValidacionesDanFalsoYSuMensaje()
        {
            var despachados = new List<_ProductoDespachado>();
            var entregados = new List<_ProductoEntregado>();
            string mensaje;

            // The first row's NombreProducto is null, so Libro leaves that cell blank; rows in the
            // message count from 1 after the header, and the valid second row does not make the
            // call succeed.
            string vacio = Libro("vacio", Hoja("Despachados", Despachados4116,
                new object[] { "DIESEL OIL", null, 200, "CISTERNA", 30, "TONELADAS", "CONSUMO INTERNO", "DUE-2", 102, 9002, 1200 },
                new object[] { "DIESEL OIL", "DIESEL", 200, "CISTERNA", 30, "TONELADAS", "CONSUMO INTERNO", "DUE-2", 102, 9002, 1200 }));
            Assert.False(manejador.CargarArchivoXls4116(vacio, ref despachados, out mensaje));
            Assert.Contains("'NOMBREPRODUCTO' de la fila 1 en la hoja 'Despachados'", mensaje);

            string texto = Libro("texto", Hoja("Entregados", Entregados4116,
                new object[] { "KEROSENE", "KEROSENE", "MUCHO", "BARRIL", 200, "LITROS", "NR-1", 700 }));
            Assert.False(manejador.CargarArchivoXls4116(texto, ref entregados, out mensaje));
            // The message quotes the bad value, the upper-cased column name, the row and the sheet
            // exactly.
            Assert.Equal("El valor 'MUCHO' de la columna 'CANTIDADTRANSPORTADA' en la fila 1 de la hoja 'Entregados' no es un número válido.", mensaje);

            // The "texto" workbook has only an Entregados sheet, so loading despachados reports
            // the missing sheet.
            Assert.False(manejador.CargarArchivoXls4116(texto, ref despachados, out mensaje));
            Assert.Equal("El nombre de hoja 'Despachados' no existe en el libro.", mensaje);

            // An empty path gets its own message.
            Assert.False(manejador.CargarArchivoXls4115("", ref despachados, out mensaje));
            Assert.Equal("Especifique el nombre y la ruta del archivo de excel", mensaje);
        }

        private static KeyValuePair<string, object[][]> Hoja(string nombre, object[] encabezado, params object[][] filas)
        {
            // The header becomes the first row and the data rows follow, which is what Libro
            // writes to row 1 and below.
            return new KeyValuePair<string, object[][]>(nombre, new[] { encabezado }.Concat(filas).ToArray());
        }

        /// <summary>Writes a workbook with the given sheets, the header in row 1, and returns its path.</summary>
        private static string Libro(string nombre, params KeyValuePair<string, object[][]>[] hojas)
        {
            // The file name depends only on nombre, so a rerun overwrites the same file, and each
            // test uses a different name.
            string ruta = Path.Combine(Path.GetTempPath(), "brilenex-" + nombre + ".xlsx");
            using (var libro = new XLWorkbook())
            {
                foreach (var hoja in hojas)
                {
                    var h = libro.AddWorksheet(hoja.Key);
                    for (int f = 0; f < hoja.Value.Length; f++)
                        for (int c = 0; c < hoja.Value[f].Length; c++)
                            if (hoja.Value[f][c] != null)
                                h.Cell(f + 1, c + 1).Value = XLCellValue.FromObject(hoja.Value[f][c]);
                }
                libro.SaveAs(ruta);
            }
            return ruta;
        }
    }
}
