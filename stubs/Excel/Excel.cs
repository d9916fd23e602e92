// Stand-in for Microsoft.Office.Interop.Excel, the interop library that drives Excel (a host
// program that can't run here). It holds only the types and members that BaseDatosNueva calls:
// a workbook with its sheets and cells kept in memory, written by SaveAs as a real .xlsx file
// through the MiniExcel package.
using System;
using System.Collections.Generic;
using MiniExcelLibs;
using MiniExcelLibs.OpenXml;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1
    }

    public interface Application
    {
        Workbooks Workbooks { get; }
        // Acts on the active workbook: the last one added.
        Sheets Worksheets { get; }
        void Quit();
    }

    public class ApplicationClass : Application
    {
        private readonly Workbooks workbooks = new Workbooks();

        public Workbooks Workbooks { get { return workbooks; } }

        public Sheets Worksheets { get { return workbooks.activo.Sheets; } }

        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        internal _Workbook activo;

        public object Add(object Template)
        {
            activo = new Workbook();
            return activo;
        }
    }

    public interface _Workbook
    {
        object ActiveSheet { get; }
        Sheets Sheets { get; }
        void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local);
    }

    internal class Workbook : _Workbook
    {
        private readonly Sheets sheets = new Sheets();

        public Workbook()
        {
            // A new workbook starts with three sheets, as Excel's does.
            for (int i = 0; i < 3; i++)
            {
                sheets.Add(null, null, null, null);
            }
            sheets.activa = (Worksheet)sheets[1];
        }

        public object ActiveSheet { get { return sheets.activa; } }

        public Sheets Sheets { get { return sheets; } }

        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            string ruta = Filename.ToString();
            // Like Excel, a name without an extension gets the default one.
            if (ruta.Substring(ruta.LastIndexOfAny(new char[] { '\\', '/' }) + 1).IndexOf('.') < 0)
            {
                ruta += ".xlsx";
            }
            Dictionary<string, object> hojas = new Dictionary<string, object>();
            foreach (WorksheetClass hoja in sheets.lista)
            {
                hojas.Add(hoja.Name, hoja.Cells.Filas());
            }
            // Plain cells, as Excel writes them: no table style, filter or frozen row of MiniExcel's.
            OpenXmlConfiguration configuracion = new OpenXmlConfiguration { TableStyles = TableStyles.None, AutoFilter = false, FreezeRowCount = 0 };
            MiniExcel.SaveAs(ruta, hojas, false, excelType: ExcelType.XLSX, configuration: configuracion);
        }
    }

    public class Sheets
    {
        internal readonly List<Worksheet> lista = new List<Worksheet>();
        internal Worksheet activa;

        // Sheets are numbered from 1.
        public object this[object Index]
        {
            get { return lista[Convert.ToInt32(Index) - 1]; }
        }

        // Adds one sheet after After, or at the end.
        public object Add(object Before, object After, object Count, object Type)
        {
            Worksheet hoja = new WorksheetClass(this, "Hoja" + (lista.Count + 1));
            lista.Insert(After is Worksheet ? lista.IndexOf((Worksheet)After) + 1 : lista.Count, hoja);
            return hoja;
        }
    }

    public interface _Worksheet
    {
        string Name { get; set; }
        Range Cells { get; }
        object Select(object Replace);
    }

    public interface Worksheet : _Worksheet
    {
    }

    internal class WorksheetClass : Worksheet
    {
        private readonly Sheets hojas;
        private readonly Range cells = new Range();

        public WorksheetClass(Sheets sheets, string nombre)
        {
            hojas = sheets;
            Name = nombre;
        }

        public string Name { get; set; }

        public Range Cells { get { return cells; } }

        public object Select(object Replace)
        {
            hojas.activa = this;
            return null;
        }
    }

    public class Range
    {
        private readonly Dictionary<int, Dictionary<int, object>> celdas = new Dictionary<int, Dictionary<int, object>>();
        private int ultimaFila;
        private int ultimaColumna;

        // Rows and columns are numbered from 1.
        public object this[object RowIndex, object ColumnIndex]
        {
            set
            {
                int fila = Convert.ToInt32(RowIndex);
                int columna = Convert.ToInt32(ColumnIndex);
                if (!celdas.ContainsKey(fila))
                {
                    celdas.Add(fila, new Dictionary<int, object>());
                }
                celdas[fila][columna] = value;
                ultimaFila = Math.Max(ultimaFila, fila);
                ultimaColumna = Math.Max(ultimaColumna, columna);
            }
        }

        // The rows from 1 to the last one written, each with the columns from 1 to the last one written.
        internal List<Dictionary<string, object>> Filas()
        {
            List<Dictionary<string, object>> filas = new List<Dictionary<string, object>>();
            for (int fila = 1; fila <= ultimaFila; fila++)
            {
                Dictionary<string, object> valores = new Dictionary<string, object>();
                for (int columna = 1; columna <= ultimaColumna; columna++)
                {
                    object valor = null;
                    if (celdas.ContainsKey(fila))
                    {
                        celdas[fila].TryGetValue(columna, out valor);
                    }
                    valores.Add(columna.ToString(), valor);
                }
                filas.Add(valores);
            }
            return filas;
        }
    }
}
