// Stand-in for the ExportToExcel library's CreateExcelFile class: writes a DataTable to an .xlsx file
// through DocumentFormat.OpenXml.
using System;
using System.Data;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace ExportToExcel
{
    public class CreateExcelFile
    {
        /// <summary>
        /// One sheet: a header row of the column names, then one row per table row, every cell an inline
        /// string. Returns false when the file cannot be written.
        /// </summary>
        public static bool CreateExcelDocument(DataTable dt, string xlsxFilePath)
        {
            try
            {
                using (SpreadsheetDocument document = SpreadsheetDocument.Create(xlsxFilePath, SpreadsheetDocumentType.Workbook))
                {
                    WorkbookPart workbookPart = document.AddWorkbookPart();
                    workbookPart.Workbook = new Workbook();
                    WorksheetPart worksheetPart = workbookPart.AddNewPart<WorksheetPart>();
                    SheetData sheetData = new SheetData();
                    worksheetPart.Worksheet = new Worksheet(sheetData);
                    Sheets sheets = workbookPart.Workbook.AppendChild(new Sheets());
                    sheets.Append(new Sheet { Id = workbookPart.GetIdOfPart(worksheetPart), SheetId = 1, Name = "Sheet1" });

                    Row header = new Row();
                    foreach (DataColumn column in dt.Columns)
                    {
                        header.Append(TextCell(column.ColumnName));
                    }
                    sheetData.Append(header);
                    foreach (DataRow dataRow in dt.Rows)
                    {
                        Row row = new Row();
                        foreach (object item in dataRow.ItemArray)
                        {
                            row.Append(TextCell(Convert.ToString(item)));
                        }
                        sheetData.Append(row);
                    }
                    workbookPart.Workbook.Save();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static Cell TextCell(string value)
        {
            // Preserve keeps leading and trailing spaces, which XML would otherwise drop.
            Text text = new Text(value) { Space = SpaceProcessingModeValues.Preserve };
            return new Cell { DataType = CellValues.InlineString, InlineString = new InlineString(text) };
        }
    }
}
