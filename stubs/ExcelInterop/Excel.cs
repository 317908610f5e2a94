// Stand-in for Microsoft.Office.Interop.Excel: Excel is a host program that can't be had here.
// It has only the types, members and signatures that ManejadorExcel uses, and reads a real .xlsx
// workbook through the ClosedXML package. It is no COM object and starts no Excel process.
using System;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlDirection
    {
        xlDown = -4121,
        xlToRight = -4161
    }

    public enum XlReferenceStyle
    {
        xlA1 = 1
    }

    public class ApplicationClass
    {
        public ApplicationClass()
        {
            Workbooks = new Workbooks();
        }

        public bool Visible { get; set; }

        public bool ScreenUpdating { get; set; }

        public bool DisplayAlerts { get; set; }

        public Workbooks Workbooks { get; private set; }

        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        /// <summary>Opens the workbook at Filename; the other arguments are Excel's options and are not used.</summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password, object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable, object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            return new Workbook(new XLWorkbook(Filename));
        }
    }

    public class Workbook
    {
        private readonly XLWorkbook libro;

        internal Workbook(XLWorkbook libro)
        {
            this.libro = libro;
            Worksheets = new Sheets(libro);
        }

        public Sheets Worksheets { get; private set; }

        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            libro.Dispose();
        }
    }

    public class Sheets
    {
        private readonly XLWorkbook libro;

        internal Sheets(XLWorkbook libro)
        {
            this.libro = libro;
        }

        public int Count
        {
            get { return libro.Worksheets.Count; }
        }

        /// <summary>The sheet at a 1-based position, or of that name.</summary>
        public object this[object Index]
        {
            get
            {
                string nombre = Index as string;
                return new Worksheet(nombre != null ? libro.Worksheet(nombre) : libro.Worksheet(Convert.ToInt32(Index)));
            }
        }
    }

    public class Worksheet
    {
        private readonly IXLWorksheet hoja;

        internal Worksheet(IXLWorksheet hoja)
        {
            this.hoja = hoja;
        }

        public string Name
        {
            get { return hoja.Name; }
        }

        /// <summary>The range from Cell1 to Cell2, in A1 style; Cell2 may be Missing.Value.</summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            string hasta = Cell2 as string;
            return new Range(hasta == null ? hoja.Range((string)Cell1) : hoja.Range((string)Cell1, hasta));
        }
    }

    public class Range
    {
        private readonly IXLRange rango;

        internal Range(IXLRange rango)
        {
            this.rango = rango;
        }

        /// <summary>
        /// A single cell's value, or a 1-based object[rows, columns] of the values; numbers come as
        /// double, dates as their OLE Automation number, empty cells as null.
        /// </summary>
        public object Value2
        {
            get
            {
                int filas = rango.RowCount(), columnas = rango.ColumnCount();
                if (filas == 1 && columnas == 1)
                    return Valor(rango.FirstCell());
                var valores = (object[,])Array.CreateInstance(typeof(object), new[] { filas, columnas }, new[] { 1, 1 });
                for (int f = 1; f <= filas; f++)
                    for (int c = 1; c <= columnas; c++)
                        valores[f, c] = Valor(rango.Cell(f, c));
                return valores;
            }
        }

        /// <summary>
        /// Like Ctrl+arrow from the range's first cell: to the end of the run of filled cells, or,
        /// from the edge of a run, to the next filled cell, or to the sheet's edge when there is none.
        /// </summary>
        public Range get_End(XlDirection Direction)
        {
            IXLCell celda = rango.FirstCell();
            bool abajo = Direction == XlDirection.xlDown;
            int fila = celda.Address.RowNumber, columna = celda.Address.ColumnNumber;
            int limite = abajo ? XLHelper.MaxRowNumber : XLHelper.MaxColumnNumber;
            Func<int, IXLCell> en = i => abajo ? celda.Worksheet.Cell(i, columna) : celda.Worksheet.Cell(fila, i);
            int actual = abajo ? fila : columna;
            bool llena = !celda.IsEmpty() && actual < limite && !en(actual + 1).IsEmpty();
            do
            {
                actual++;
            }
            while (actual < limite && (llena ? !en(actual + 1).IsEmpty() : en(actual).IsEmpty()));
            return new Range(en(Math.Min(actual, limite)).AsRange());
        }

        /// <summary>The range's address in A1 style, without $ signs.</summary>
        public string get_Address(object RowAbsolute, object ColumnAbsolute, XlReferenceStyle ReferenceStyle, object External, object RelativeTo)
        {
            string primera = rango.FirstCell().Address.ToString(XLReferenceStyle.A1);
            string ultima = rango.LastCell().Address.ToString(XLReferenceStyle.A1);
            return primera == ultima ? primera : primera + ":" + ultima;
        }

        private static object Valor(IXLCell celda)
        {
            XLCellValue valor = celda.Value;
            switch (valor.Type)
            {
                case XLDataType.Blank: return null;
                case XLDataType.Number: return valor.GetNumber();
                case XLDataType.Boolean: return valor.GetBoolean();
                case XLDataType.DateTime: return valor.GetDateTime().ToOADate();
                case XLDataType.TimeSpan: return valor.GetTimeSpan().TotalDays;
                default: return valor.ToString();
            }
        }
    }
}
