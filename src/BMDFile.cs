using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Tools
{
    /// <summary>
    /// Reads and writes a .bmd file as fixed-size records, one grid row each, with the fields in
    /// grid-column order. Column 0 is the name, a text field of MaxInputLength bytes; any other
    /// column is an unsigned little-endian number of 1 byte (MaxInputLength 1 or 3), 2 bytes (5)
    /// or 4 bytes (10). Every record is XOR-ed with a three-byte key that starts afresh at the
    /// record's first byte.
    /// </summary>
    internal static class BMDFile
    {
        private static readonly byte[] Key = new byte[] { 0xFC, 0xCF, 0xAB };
        // Latin-1 maps every byte to one character and back, so names survive a round trip.
        private static readonly Encoding Text = Encoding.GetEncoding(28591);

        private static int FieldWidth(DataGridViewColumn column)
        {
            int length = ((DataGridViewTextBoxColumn)column).MaxInputLength;
            if (column.Index == 0)
            {
                return length;
            }
            return length == 10 ? 4 : (length == 5 ? 2 : 1);
        }

        private static int RecordSize(DataGridView grid)
        {
            int size = 0;
            foreach (DataGridViewColumn column in grid.Columns)
            {
                size += FieldWidth(column);
            }
            return size;
        }

        private static void ApplyKey(byte[] data, int offset, int size)
        {
            for (int i = 0; i < size; i++)
            {
                data[offset + i] ^= Key[i % Key.Length];
            }
        }

        /// <summary>
        /// Replaces the grid's rows with the file's records; bytes after the last whole record
        /// are ignored. The progress bar moves through the records and is set back to 0.
        /// </summary>
        public static void Open(DataGridView grid, string path, ProgressBar progress)
        {
            byte[] data = File.ReadAllBytes(path);
            int size = RecordSize(grid);
            DataGridViewRow[] rows = new DataGridViewRow[data.Length / size];
            progress.Maximum = rows.Length;
            for (int record = 0; record < rows.Length; record++)
            {
                int offset = record * size;
                ApplyKey(data, offset, size);
                object[] values = new object[grid.ColumnCount];
                foreach (DataGridViewColumn column in grid.Columns)
                {
                    int width = FieldWidth(column);
                    if (column.Index == 0)
                    {
                        int length = Array.IndexOf(data, (byte)0, offset, width) - offset;
                        values[0] = Text.GetString(data, offset, length < 0 ? width : length);
                    }
                    else
                    {
                        uint number = 0;
                        for (int i = width - 1; i >= 0; i--)
                        {
                            number = (number << 8) | data[offset + i];
                        }
                        values[column.Index] = number;
                    }
                    offset += width;
                }
                rows[record] = new DataGridViewRow();
                rows[record].CreateCells(grid, values);
                progress.Value = record + 1;
            }
            grid.Rows.Clear();
            grid.Rows.AddRange(rows);
            progress.Value = 0;
        }

        /// <summary>
        /// Writes every row of the grid, with the cell being edited committed first, as one encoded
        /// record. All records are built before the file is touched, so a cell that is not a number
        /// of its field's size leaves it as it was.
        /// </summary>
        public static void Save(DataGridView grid, string path)
        {
            grid.EndEdit();
            int size = RecordSize(grid);
            byte[] data = new byte[grid.RowCount * size];
            foreach (DataGridViewRow row in grid.Rows)
            {
                int offset = row.Index * size;
                foreach (DataGridViewColumn column in grid.Columns)
                {
                    int width = FieldWidth(column);
                    object value = row.Cells[column.Index].Value;
                    if (column.Index == 0)
                    {
                        byte[] name = Text.GetBytes(Convert.ToString(value));
                        Array.Copy(name, 0, data, offset, Math.Min(name.Length, width));
                    }
                    else
                    {
                        uint number = width == 1 ? Convert.ToByte(value) : (width == 2 ? Convert.ToUInt16(value) : Convert.ToUInt32(value));
                        for (int i = 0; i < width; i++)
                        {
                            data[offset + i] = (byte)(number >> (8 * i));
                        }
                    }
                    offset += width;
                }
                ApplyKey(data, row.Index * size, size);
            }
            File.WriteAllBytes(path, data);
        }
    }
}
