/*
 * Exports a DataGridView to a legacy .xls workbook through NPOI. Export asks for a save path,
 * defaulting to the given name plus .xls, and then Write puts the column headers in row 0 and each
 * data row's cell text below them before saving. Cancelling the dialog writes nothing and shows no
 * message.
 */
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System.IO;
using System.Windows.Forms;

namespace mapPoiExport.util
{
    /// <summary>
    /// Excel导出工具
    /// </summary>
    public class ExcelUtil
    {
        /// <summary>
        /// 选择保存位置，将表格导出为Excel
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="dataGrid"></param>
        public static void Export(string fileName, DataGridView dataGrid)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Excel文件|*.xls";
            dialog.FileName = fileName + ".xls";
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            Write(dialog.FileName, dataGrid);
            MessageBox.Show("导出成功，文件保存在：" + dialog.FileName, "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 将表格的列标题和数据行写入Excel文件
        /// </summary>
        /// <param name="path"></param>
        /// <param name="dataGrid"></param>
        public static void Write(string path, DataGridView dataGrid)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Sheet1");
            IRow header = sheet.CreateRow(0);
            for (int i = 0; i < dataGrid.Columns.Count; i++)
            {
                header.CreateCell(i).SetCellValue(dataGrid.Columns[i].HeaderText);
            }
            foreach (DataGridViewRow row in dataGrid.Rows)
            {
                // Skips the blank placeholder row the grid shows when adding rows is allowed, so
                // it doesn't become an empty spreadsheet row.
                if (row.IsNewRow)
                {
                    continue;
                }
                // Shifted by one for the header, so grid row 0 lands on sheet row 1.
                IRow excelRow = sheet.CreateRow(row.Index + 1);
                for (int i = 0; i < dataGrid.Columns.Count; i++)
                {
                    object value = row.Cells[i].Value;
                    // Null cells become empty strings, and every value is written as text, so
                    // numbers are not numeric cells in Excel.
                    excelRow.CreateCell(i).SetCellValue(value == null ? "" : value.ToString());
                }
            }
            using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(stream);
            }
        }
    }
}
