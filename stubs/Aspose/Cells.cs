// Stand-in for Aspose.Cells: a workbook of worksheets whose cells take values by PutValue and that
// Save writes as a binary Excel 97-2003 file through NPOI's HSSF workbook.
using System;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Aspose.Cells
{
    public enum SaveFormat
    {
        Excel97To2003
    }

    public class Workbook
    {
        private readonly HSSFWorkbook book = new HSSFWorkbook();

        /// <summary>A new workbook has one empty worksheet, as in Aspose.</summary>
        public Workbook()
        {
            Worksheets = new WorksheetCollection(book);
            book.CreateSheet("Sheet1");
        }

        public WorksheetCollection Worksheets { get; private set; }

        /// <summary>
        /// The format argument is ignored in this stub: the workbook is always written as an NPOI
        /// HSSF binary file, whereas Aspose.Cells writes the file in the SaveFormat it is given.
        /// </summary>
        public void Save(string fileName, SaveFormat format)
        {
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                book.Write(stream);
            }
        }
    }

    public class WorksheetCollection
    {
        private readonly HSSFWorkbook book;

        internal WorksheetCollection(HSSFWorkbook book)
        {
            this.book = book;
        }

        public Worksheet this[int index]
        {
            get { return new Worksheet(book.GetSheetAt(index)); }
        }
    }

    public class Worksheet
    {
        private readonly ISheet sheet;

        internal Worksheet(ISheet sheet)
        {
            this.sheet = sheet;
            Cells = new Cells(sheet);
        }

        public Cells Cells { get; private set; }

        /// <summary>Widens every used column to its longest value.</summary>
        public void AutoFitColumns()
        {
            int columns = 0;
            for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row != null)
                {
                    columns = Math.Max(columns, row.LastCellNum);
                }
            }
            for (int c = 0; c < columns; c++)
            {
                sheet.AutoSizeColumn(c);
            }
        }
    }

    public class Cells
    {
        private readonly ISheet sheet;

        internal Cells(ISheet sheet)
        {
            this.sheet = sheet;
        }

        public Cell this[int row, int column]
        {
            get
            {
                IRow r = sheet.GetRow(row) ?? sheet.CreateRow(row);
                return new Cell(r.GetCell(column) ?? r.CreateCell(column));
            }
        }
    }

    public class Cell
    {
        private readonly ICell cell;

        internal Cell(ICell cell)
        {
            this.cell = cell;
        }

        /// <summary>Numbers and dates are stored as such, a null empties the cell, anything else as text.</summary>
        public void PutValue(object value)
        {
            if (value == null)
            {
                cell.SetBlank();
            }
            else if (value is DateTime)
            {
                cell.SetCellValue((DateTime)value);
            }
            else if (value is bool)
            {
                cell.SetCellValue((bool)value);
            }
            else if (value is int || value is long || value is short || value is double || value is float || value is decimal)
            {
                cell.SetCellValue(Convert.ToDouble(value));
            }
            else
            {
                cell.SetCellValue(value.ToString());
            }
        }
    }
}
