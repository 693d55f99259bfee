// Part of the stand-ins (see README.md): writes a table as a one-sheet .xlsx through the Open XML SDK,
// for the host's ToExcel and the reports' ExportToXlsx.
using System;
using System.Data;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace PluginInterface
{
    public static class Xlsx
    {
        public static void Write(string path, DataTable table)
        {
            using (SpreadsheetDocument doc = SpreadsheetDocument.Create(path, SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart book = doc.AddWorkbookPart();
                book.Workbook = new Workbook();
                WorksheetPart sheetPart = book.AddNewPart<WorksheetPart>();
                var data = new SheetData();
                var header = new Row();
                foreach (DataColumn c in table.Columns) header.Append(Cell(c.ColumnName));
                data.Append(header);
                foreach (DataRow r in table.Rows)
                {
                    var row = new Row();
                    foreach (DataColumn c in table.Columns) row.Append(Cell(r[c]));
                    data.Append(row);
                }
                sheetPart.Worksheet = new Worksheet(data);
                book.Workbook.AppendChild(new Sheets()).Append(new Sheet { Id = book.GetIdOfPart(sheetPart), SheetId = 1, Name = "Sheet1" });
                book.Workbook.Save();
            }
        }

        static Cell Cell(object value)
        {
            if (value is decimal || value is double || value is float || value is int || value is long || value is short)
                return new Cell { DataType = CellValues.Number, CellValue = new CellValue(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture)) };
            return new Cell { DataType = CellValues.InlineString, InlineString = new InlineString(new Text(Convert.ToString(value))) };
        }
    }
}
