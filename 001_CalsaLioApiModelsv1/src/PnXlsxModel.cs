/*
 * Holds a spreadsheet's columns and rows, each row with its cells; positions are stored zero-based
 * and exposed one-based.
 */
namespace CalsaLio.Api.Models.v1;

public class PnXlsxModel
{
    public List<Column> Columns { get; set; } = new();
    public List<Row> Rows { get; set; } = new();

    public class Column
    {
        public int ColumnIndex { get; set; }
        /// <summary>
        /// ColumnNo is ColumnIndex plus one, so index 0 gives column 1; Letter is set separately
        /// and nothing keeps it in step with the index.
        /// </summary>
        public int ColumnNo => ColumnIndex + 1;
        public string? Letter { get; set; }
    }

    public class Row
    {
        public long RowIndex { get; set; }
        /// <summary>
        /// RowNo is RowIndex plus one, so index 4 gives row 5.
        /// </summary>
        public long RowNo => RowIndex + 1;
        public List<Cell> Cells { get; set; } = new();
    }

    public class Cell
    {
        /// <summary>
        /// A cell repeats its row and column positions, so it can be placed without its Row.
        /// </summary>
        public long RowIndex { get; set; }
        public long RowNo => RowIndex + 1;
        public int ColumnIndex { get; set; }
        public int ColumnNo => ColumnIndex + 1;
        public string? ColumnLetter { get; set; }
        public string? Value { get; set; }
    }
}
