/*
 * Moves transfer records between .xls workbooks, through NPOI's HSSF model, and the UI. The import
 * reads the active sheet row by row into Record objects, advances a progress bar and pumps the
 * message loop. Whenever a row fails validation, the import returns an empty list. The export
 * writes a grid's headers and cells to a new sheet and keeps the amount column numeric where the
 * text parses.
 */
using System;
using System.Collections.Generic;
using System.IO;

using NPOI.HSSF.UserModel;
using System.Windows.Forms;
using NPOI.SS.UserModel;

namespace PriviLor
{
    public static class ExcelUtils
    {
        //读取excel
        public static List<Record> LoadFromExcel(String filename, ProgressBar pb)
        {
            // Set by each validation failure that breaks the loop and checked after it, so a
            // partly read list is not returned.
            bool isError = false;
            List<Record> records = new List<Record>();
            FileStream fs = null;//创建IO流
            try
            {
                // Any IOException on opening, a missing file included, is shown to the user and
                // yields an empty list.
                fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
            }
            catch (IOException ex)
            {
                Alert.Show(ex.Message);
                return records;
            }

            HSSFWorkbook workbook = new HSSFWorkbook(fs);
            // Only the sheet that was active when the workbook was saved is read.
            int sheetNumber = workbook.ActiveSheetIndex;

            ISheet sheet = workbook.GetSheetAt(sheetNumber);
            // LastRowNum is zero-based, matching the row index i assigned to pb.Value below.
            pb.Maximum = sheet.LastRowNum;
            //首行为表头时跳过
            int okIndex = 0;
            // Header detection: if row 0 starts with a text cell that is not a number, such as a
            // column title, reading starts at row 1. A numeric cell, or numeric text such as
            // "100.5", keeps row 0 as data.
            if (sheet.GetRow(0) != null && sheet.GetRow(0).GetCell(0) != null)
            {
                var cell = sheet.GetRow(0).GetCell(0);
                String value = String.Empty;
                if (cell.CellType.Equals(CellType.String))
                {
                    value = cell.StringCellValue;
                    if (StringUtils.isDigital(value))
                    {
                        okIndex = 0;
                    }
                    else
                    {
                        okIndex = 1;
                    }
                }
            }

            // Reading stops at the first missing row, or below at the first row whose amount cell
            // is absent or blank.
            for (int i = okIndex; sheet.GetRow(i) != null; i++)
            {
                pb.Value = i;
                // DoEvents lets the progress bar repaint while the import runs on the UI thread;
                // other queued UI events also run mid-import.
                Application.DoEvents();
                IRow row = sheet.GetRow(i);
                if (row.GetCell(0) == null || StringUtils.isBlank(row.GetCell(0).ToString()))
                {
                    break;
                }

                // A formula cell passes only if its result reads as a number. Otherwise the import
                // returns an empty list at once, and the message carries the zero-based row index.
                if (row.GetCell(0).CellType.Equals(CellType.Formula))
                {
                    try
                    {
                        Double st = row.GetCell(0).NumericCellValue;
                    }
                    catch (Exception)
                    {
                        isError = true;
                        Alert.Show("第" + i + "行金额栏单元格格式有误！");
                        return new List<Record>();
                    }

                }
                else if (!row.GetCell(0).CellType.Equals(CellType.Numeric))
                {
                    // Any other non-numeric cell type, such as text, ends the loop, and the
                    // isError flag makes the result empty.
                    isError = true;
                    Alert.Show("金额栏单元格格式必须为数值型！");
                    break;
                }

                Record r = new Record();

                // Every imported record gets RMB and today's date in yyyyMMdd, whatever the sheet
                // holds.
                r.Currency = "RMB";
                r.Index = i;
                r.Date = DateTime.Now.ToString("yyyyMMdd");
                Double num = row.GetCell(0).NumericCellValue;
                // A zero or negative amount ends the import, and the empty list is returned after
                // the loop.
                if (num <= 0)
                {
                    isError = true;
                    Alert.Show("请确认Excel文件中转账金额不为零后重新导入！");
                    break;
                }

                // Converts yuan to cents as text: 12.34 becomes "1234". The "#.##" format rounds
                // to two decimals, so small binary errors in the product do not show.
                r.Amount = (num * 100).ToString("#.##");

                // Columns 1 to 9 are read as text cells: payer account and name, then receiver
                // account, name, bank, province, city, account type and purpose. getCellValue
                // needs each of those cells to exist.
                r.PayerAccount = getCellValue(row, 1).Trim();
                r.PayerName = getCellValue(row, 2).Trim();

                r.ReceiverAccount = getCellValue(row, 3).Trim();
                r.ReceiverName = getCellValue(row, 4).Trim();
                r.ReceiverBank = getCellValue(row, 5).Trim();
                String provinceCName = getCellValue(row, 6).Trim();
                // Only the text before the first 省 is kept, so a province written with or without
                // that suffix is passed to the lookup in the same form.
                if (provinceCName != null && provinceCName.EndsWith("省"))
                {
                    provinceCName = provinceCName.Substring(0, provinceCName.IndexOf("省"));
                }

                r.ReceiverProvince = CommonLib.GetProvinceCode(provinceCName.Trim()).ToString();
                r.ReceiverCity = getCellValue(row, 7).Trim();

                String accountType = getCellValue(row, 8).Trim();
                // The account-type text becomes the numeric toAccFlag through
                // CommonLib.getTranTypeCode.
                r.ReceiverAccountType = CommonLib.getTranTypeCode(accountType.Trim());
                r.Purpose = getCellValue(row, 9);
                records.Add(r);
            }
            fs.Close();

            if (isError)
            {
                return new List<Record>();
            }
            return records;
        }


        /// <summary>
        /// The cell at col must exist in the row; the value is read as the cell's string content.
        /// </summary>
        public static String getCellValue(IRow row, int col)
        {
            return row.GetCell(col).StringCellValue;
        }


        /// <summary>
        /// 将数据导出至Excel
        /// </summary>
        public static void ExportToExcel(String filename, DataGridView dgv)
        {
            HSSFWorkbook hssfworkbook = new HSSFWorkbook();

            ISheet sheet = hssfworkbook.CreateSheet("Sheet1");
            sheet.SetColumnWidth(3, 5120);
            sheet.SetColumnWidth(5, 5120);
            IRow row0 = sheet.CreateRow(0);

            // Sheet row 0 holds the grid's column headers, and grid row i goes to sheet row i + 1.
            for (int j = 0; j < dgv.ColumnCount; j++)
            {
                row0.CreateCell(j).SetCellValue(dgv.Columns[j].HeaderText);
            }
            for (int i = 0; i < dgv.RowCount; i++)
            {
                IRow dataRow = sheet.CreateRow(i + 1);
                for (int j = 0; j < dgv.ColumnCount; j++)
                {
                    // Column 2 is written as a number when its trimmed text parses as a double, so
                    // "12.50" is stored as 12.5. Otherwise it is written as the text.
                    if (j == 2)
                    {
                        dataRow.CreateCell(j).SetCellType(CellType.Numeric);
                        try
                        {
                            double d = Double.Parse(dgv.Rows[i].Cells[j].Value.ToString().Trim());
                            dataRow.CreateCell(j).SetCellValue(d);                           
                        }
                        catch
                        {
                            dataRow.CreateCell(j).SetCellValue(dgv.Rows[i].Cells[j].Value.ToString().Trim());
                        }
                    }
                    else if (j == 3 || j == 5)
                    {
                        // Columns 3 and 5, the ones widened above, are written as text cells.
                        dataRow.CreateCell(j).SetCellType(CellType.String);
                        dataRow.CreateCell(j).SetCellValue(dgv.Rows[i].Cells[j].Value.ToString().Trim());
                    }
                    else
                    {
                        dataRow.CreateCell(j).SetCellValue(dgv.Rows[i].Cells[j].Value.ToString().Trim());
                    }
                }
            }

            // FileMode.Create overwrites any existing file with that name.
            FileStream file = new FileStream(filename, FileMode.Create);
            hssfworkbook.Write(file);
            file.Close();
        }
    }
}
