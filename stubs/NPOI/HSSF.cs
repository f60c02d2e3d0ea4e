// Stand-in for the NPOI 1.2 HSSF API that the export handlers are written against: the same names,
// in namespace ResMangSys so that the handlers find them first, handing the work to NPOI 2.4.1.
using System.IO;
using NPOI.SS.UserModel;

namespace ResMangSys
{
    public enum HSSFCellType { STRING = CellType.String }

    public class HSSFWorkbook
    {
        private readonly NPOI.HSSF.UserModel.HSSFWorkbook workbook = new NPOI.HSSF.UserModel.HSSFWorkbook();

        public HSSFSheet CreateSheet() { return new HSSFSheet(workbook.CreateSheet()); }

        public void Write(Stream stream) { workbook.Write(stream); }
    }

    public class HSSFSheet
    {
        private readonly ISheet sheet;

        internal HSSFSheet(ISheet sheet) { this.sheet = sheet; }

        public HSSFRow CreateRow(int rownum) { return new HSSFRow(sheet.CreateRow(rownum)); }
    }

    public class HSSFRow
    {
        private readonly IRow row;

        internal HSSFRow(IRow row) { this.row = row; }

        public ICell CreateCell(int column, HSSFCellType type) { return row.CreateCell(column, (CellType)type); }
    }
}
