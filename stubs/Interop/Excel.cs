// Stand-in for Microsoft.Office.Interop.Excel: Excel is a host program that this machine lacks and
// its interop assembly is not served. It holds only the types and members that ReportGen calls.
// Cells are kept in memory; Workbooks.Open fails with FileNotFoundException, as Excel does, when the
// template is not there, and otherwise does not read it. Setting Visible to true prints the workbook
// to standard output, which is how the stand-in "shows" it.
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSortOrder { xlAscending = 1, xlDescending = 2 }
    public enum XlYesNoGuess { xlNo = 2 }
    public enum XlSortOrientation { xlSortColumns = 1 }
    public enum XlSortMethod { xlPinYin = 1 }
    public enum XlSortDataOption { xlSortNormal = 0 }

    public class Application
    {
        // Excel keeps its default path as a user setting, so every instance shares it
        private static string sDefaultFilePath = "";
        private Workbooks workbooks = new Workbooks();
        // A test sets this false for a machine without Excel, where starting it fails
        public static bool bInstalled = true;

        public Application()
        {
            if (!bInstalled)
            {
                throw new System.Runtime.InteropServices.COMException("Excel is not installed");
            }
        }

        public string DefaultFilePath
        {
            get { return sDefaultFilePath; }
            set { sDefaultFilePath = value; }
        }

        public string Version
        {
            // Always gives this fixed text, where Excel gives its version number.
            get { return "stand-in"; }
        }

        public Workbooks Workbooks
        {
            get { return workbooks; }
        }

        /// <summary>
        /// Setting true prints the open workbooks to standard output instead of showing Excel;
        /// false does nothing.
        /// </summary>
        public bool Visible
        {
            set
            {
                if (value)
                {
                    foreach (Workbook workbook in workbooks.arWorkbook)
                    {
                        workbook.Print();
                    }
                }
            }
        }

        public void Quit()
        {
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        internal List<Workbook> arWorkbook = new List<Workbook>();

        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format,
            object Password, object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin,
            object Delimiter, object Editable, object Notify, object Converter, object AddToMru,
            object Local, object CorruptLoad)
        {
            // Only checks that the file exists and ignores the other arguments: the workbook
            // starts empty rather than holding the file's contents, and a missing file throws
            // FileNotFoundException where Excel throws a COMException.
            if (!System.IO.File.Exists(Filename))
            {
                throw new System.IO.FileNotFoundException("Template not found", Filename);
            }
            Workbook workbook = new Workbook(Filename);
            arWorkbook.Add(workbook);
            return workbook;
        }
    }

    public class Workbook
    {
        private string sFileName;
        private Sheets sheets = new Sheets();

        internal Workbook(string sFile)
        {
            sFileName = sFile;
        }

        public Sheets Worksheets
        {
            get { return sheets; }
        }

        internal void Print()
        {
            Console.WriteLine("Workbook " + sFileName);
            foreach (KeyValuePair<int, Worksheet> sheet in sheets.dictSheet)
            {
                Console.WriteLine("Sheet " + sheet.Key + " " + sheet.Value.Name);
                sheet.Value.Print();
            }
        }
    }

    public class Sheets
    {
        internal SortedDictionary<int, Worksheet> dictSheet = new SortedDictionary<int, Worksheet>();

        public int Count
        {
            get { return dictSheet.Count; }
        }

        // Sheet n is made the first time it is asked for
        public object get_Item(object Index)
        {
            // Any index makes a blank sheet, where Excel throws past its sheet count.
            int nIndex = Convert.ToInt32(Index);
            if (!dictSheet.ContainsKey(nIndex))
            {
                dictSheet[nIndex] = new Worksheet();
            }
            return dictSheet[nIndex];
        }
    }

    public class Worksheet
    {
        // Filled cells by row, then column, both counted from 1
        internal SortedDictionary<int, SortedDictionary<int, object>> dictRow =
            new SortedDictionary<int, SortedDictionary<int, object>>();

        public string Name { get; set; }

        public Range get_Range(object Cell1, object Cell2)
        {
            int nRow1, nCol1, nRow2, nCol2;
            // Takes only two plain cell names such as "B7"; Excel also accepts a missing second
            // argument, $ signs and names.
            ParseCell((string)Cell1, out nRow1, out nCol1);
            ParseCell((string)Cell2, out nRow2, out nCol2);
            return new Range(this, nRow1, nCol1, nRow2, nCol2);
        }

        internal object GetCell(int nRow, int nCol)
        {
            SortedDictionary<int, object> dictCol;
            object oValue;
            if (dictRow.TryGetValue(nRow, out dictCol) && dictCol.TryGetValue(nCol, out oValue))
            {
                return oValue;
            }
            return null;
        }

        internal void SetCell(int nRow, int nCol, object oValue)
        {
            if (!dictRow.ContainsKey(nRow))
            {
                dictRow[nRow] = new SortedDictionary<int, object>();
            }
            if (oValue == null)
            {
                dictRow[nRow].Remove(nCol);
            }
            else
            {
                dictRow[nRow][nCol] = oValue;
            }
        }

        internal void Print()
        {
            foreach (KeyValuePair<int, SortedDictionary<int, object>> row in dictRow)
            {
                foreach (KeyValuePair<int, object> cell in row.Value)
                {
                    Console.WriteLine(ColumnName(cell.Key) + row.Key + " = " + cell.Value);
                }
            }
        }

        // "AB12" gives row 12, column 28
        private static void ParseCell(string sCell, out int nRow, out int nCol)
        {
            int i = 0;
            nCol = 0;
            while (i < sCell.Length && char.IsLetter(sCell[i]))
            {
                nCol = nCol * 26 + (char.ToUpper(sCell[i]) - 'A' + 1);
                i++;
            }
            nRow = Convert.ToInt32(sCell.Substring(i));
        }

        private static string ColumnName(int nCol)
        {
            string sName = "";
            for (; nCol > 0; nCol = (nCol - 1) / 26)
            {
                sName = (char)('A' + (nCol - 1) % 26) + sName;
            }
            return sName;
        }
    }

    public class Range
    {
        private Worksheet worksheet;
        private int nRow1, nCol1, nRow2, nCol2;

        internal Range(Worksheet ws, int nR1, int nC1, int nR2, int nC2)
        {
            worksheet = ws;
            nRow1 = nR1;
            nCol1 = nC1;
            nRow2 = nR2;
            nCol2 = nC2;
        }

        // Setting gives every cell of the range the value; reading gives the first cell's
        public object Value2
        {
            // Reading gives only the top-left cell, where Excel gives a 2-D array for a larger
            // range; a set array lands whole in every cell instead of spreading out.
            get { return worksheet.GetCell(nRow1, nCol1); }
            set
            {
                for (int r = nRow1; r <= nRow2; r++)
                {
                    for (int c = nCol1; c <= nCol2; c++)
                    {
                        worksheet.SetCell(r, c, value);
                    }
                }
            }
        }

        public Range Columns
        {
            get { return this; }
        }

        // Columns[n, missing]: the n-th column of the range
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int nCol = nCol1 + Convert.ToInt32(RowIndex) - 1;
                return new Range(worksheet, nRow1, nCol, nRow2, nCol);
            }
        }

        // Orders the rows of the range by the key column; empty keys go last either way
        public object Sort(object Key1, XlSortOrder Order1, object Key2, object Type, XlSortOrder Order2,
            object Key3, XlSortOrder Order3, XlYesNoGuess Header, object OrderCustom, object MatchCase,
            XlSortOrientation Orientation, XlSortMethod SortMethod, XlSortDataOption DataOption1,
            XlSortDataOption DataOption2, XlSortDataOption DataOption3)
        {
            // Only Key1 and Order1 are used; Key2, Key3, Header and the other options are ignored,
            // unlike Excel.
            int nKeyCol = ((Range)Key1).nCol1;
            List<object[]> lsRow = new List<object[]>();
            for (int r = nRow1; r <= nRow2; r++)
            {
                object[] aroRow = new object[nCol2 - nCol1 + 1];
                for (int c = nCol1; c <= nCol2; c++)
                {
                    aroRow[c - nCol1] = worksheet.GetCell(r, c);
                }
                lsRow.Add(aroRow);
            }
            int nSign = Order1 == XlSortOrder.xlDescending ? -1 : 1;
            int nKey = nKeyCol - nCol1;
            List<object[]> lsSorted = new List<object[]>(lsRow);
            lsSorted.Sort(delegate (object[] a, object[] b)
            {
                if (a[nKey] == null || b[nKey] == null)
                {
                    return (a[nKey] == null ? 1 : 0) - (b[nKey] == null ? 1 : 0);
                }
                int nCmp = (a[nKey] is string ? 1 : 0) - (b[nKey] is string ? 1 : 0);
                if (nCmp == 0)
                {
                    nCmp = a[nKey] is string
                        ? string.Compare((string)a[nKey], (string)b[nKey], StringComparison.OrdinalIgnoreCase)
                        : Convert.ToDouble(a[nKey]).CompareTo(Convert.ToDouble(b[nKey]));
                }
                return nSign * nCmp != 0 ? nSign * nCmp : lsRow.IndexOf(a) - lsRow.IndexOf(b);
            });
            for (int r = 0; r < lsSorted.Count; r++)
            {
                for (int c = 0; c < lsSorted[r].Length; c++)
                {
                    worksheet.SetCell(nRow1 + r, nCol1 + c, lsSorted[r][c]);
                }
            }
            return true;
        }
    }
}
