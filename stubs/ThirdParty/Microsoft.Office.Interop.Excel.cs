// Stand-in for Microsoft.Office.Interop.Excel: Excel is a host program that cannot be had here, so this
// is a plain in-process stand-in with only the members the program calls (Anoiktaypoloipa's export:
// Application.Application, Workbooks.Add, Cells[row, column] = value, Columns.AutoFit(), Visible). It keeps what it
// is given: a workbook per Add, the cell values of its sheet by (row, column), and the column widths
// that AutoFit works out from the longest text in each column.
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    // As in Excel's object model, Application's members sit on _Application, which also lets Application
    // have a member named Application.
    public class Application : _Application
    {
    }

    public abstract class _Application
    {
        private readonly Workbooks workbooks = new Workbooks();

        public Application Application
        {
            get { return (Application)this; }
        }

        public Workbooks Workbooks
        {
            get { return workbooks; }
        }

        // Whether Excel shows its window; a new Excel starts hidden.
        public bool Visible { get; set; }

        // The cells and columns of the active sheet, that of the workbook added last.
        public Range Cells
        {
            get { return new Range(ActiveWorkbook()); }
        }

        public Range Columns
        {
            get { return new Range(ActiveWorkbook()); }
        }

        private Workbook ActiveWorkbook()
        {
            if (workbooks.Items.Count == 0)
            {
                throw new InvalidOperationException("No workbook is open.");
            }
            return workbooks.Items[workbooks.Items.Count - 1];
        }
    }

    public class Workbooks
    {
        internal readonly List<Workbook> Items = new List<Workbook>();

        public Workbook Add(object Template)
        {
            Workbook workbook = new Workbook();
            Items.Add(workbook);
            return workbook;
        }
    }

    public class Workbook
    {
        internal readonly Dictionary<Tuple<int, int>, object> Values = new Dictionary<Tuple<int, int>, object>();
        internal readonly Dictionary<int, double> ColumnWidths = new Dictionary<int, double>();
    }

    public class Range
    {
        // Excel's standard column width, in characters.
        private const double StandardWidth = 8.43;

        private readonly Workbook workbook;

        internal Range(Workbook workbook)
        {
            this.workbook = workbook;
        }

        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                object value;
                workbook.Values.TryGetValue(Key(RowIndex, ColumnIndex), out value);
                return value;
            }
            set
            {
                workbook.Values[Key(RowIndex, ColumnIndex)] = value;
            }
        }

        public object AutoFit()
        {
            workbook.ColumnWidths.Clear();
            foreach (KeyValuePair<Tuple<int, int>, object> cell in workbook.Values)
            {
                int column = cell.Key.Item2;
                double width = Convert.ToString(cell.Value).Length;
                double current;
                if (!workbook.ColumnWidths.TryGetValue(column, out current) || width > current)
                {
                    workbook.ColumnWidths[column] = width;
                }
            }
            // A column whose cells are all empty keeps the standard width.
            foreach (int column in new List<int>(workbook.ColumnWidths.Keys))
            {
                if (workbook.ColumnWidths[column] == 0)
                {
                    workbook.ColumnWidths[column] = StandardWidth;
                }
            }
            return true;
        }

        private static Tuple<int, int> Key(object rowIndex, object columnIndex)
        {
            int row = Convert.ToInt32(rowIndex);
            int column = Convert.ToInt32(columnIndex);
            if (row < 1 || column < 1)
            {
                throw new ArgumentOutOfRangeException(row < 1 ? "RowIndex" : "ColumnIndex", "Excel rows and columns start at 1.");
            }
            return Tuple.Create(row, column);
        }
    }
}
