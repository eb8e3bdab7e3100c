/*
 * These tests drive the real editor forms end to end: each test writes an encoded .bmd file into
 * its own temporary folder, opens it through the toolbar or File menu, and checks the grid or the
 * bytes written back. Click answers each file dialog from a timer while the clicked item is still
 * running. Encode and Set build the expected bytes by hand, the same way BMDFile does, so a
 * mismatch in layout or key shows up as a byte difference. Test parallelization is off for the
 * whole assembly.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tools.Tests
{
    /// <summary>
    /// Drives the real forms: items are clicked, the file dialogs answered, controls reached by name.
    /// </summary>
    public abstract class Editors : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own folder under a new
        /// Guid.
        /// </summary>
        protected readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        protected Editors()
        {
            Directory.CreateDirectory(this.folder);
        }

        public void Dispose()
        {
            // Recursive, so the .bmd, saved and exported files a test left there go with the
            // folder.
            Directory.Delete(this.folder, true);
        }

        protected static DataGridView Grid(Form form)
        {
            return (DataGridView)form.Controls["BMDData"];
        }

        /// <summary>A toolbar item, or an item of the File menu.</summary>
        protected static ToolStripItem Item(Form form, string name)
        {
            ToolStripMenuItem file = (ToolStripMenuItem)((MenuStrip)form.Controls["eMenu"]).Items["eFile"];
            // Toolbar items are looked up first; the File menu is searched only when the toolbar
            // has no item of that name.
            return ((ToolStrip)form.Controls["toolStrip1"]).Items[name] ?? file.DropDownItems[name];
        }

        /// <summary>
        /// Clicks the item and answers the file dialog it shows: types the path (unless null)
        /// beside "File name:" and presses the button.
        /// </summary>
        protected static void Click(ToolStripItem item, string path, string button)
        {
            // The timer is started before the click so that its ticks can find the dialog while it
            // is open. The using disposes it after the click returns.
            using (Timer timer = new Timer())
            {
                timer.Interval = 50;
                timer.Tick += delegate
                {
                    foreach (Form dialog in Application.OpenForms)
                    {
                        Control[] controls = dialog.Controls.Cast<Control>().ToArray();
                        // A dialog is recognised only by a direct child label with exactly this
                        // text. Forms without one are skipped, and the timer keeps ticking every
                        // 50 ms.
                        Label label = controls.OfType<Label>().FirstOrDefault(l => l.Text == "File name:");
                        if (label != null)
                        {
                            // Stopped before answering, so the dialog is answered only once even
                            // if another tick arrives before it closes.
                            timer.Stop();
                            if (path != null)
                            {
                                // The file name box is taken to be the combo box on the same row
                                // as the label.
                                controls.OfType<ComboBox>().First(c => c.Top == label.Top).Text = path;
                            }
                            controls.OfType<Button>().First(b => b.Text == button).PerformClick();
                            return;
                        }
                    }
                };
                timer.Start();
                item.PerformClick();
            }
        }

        /// <summary>Types the text into the cell's editor and leaves it uncommitted.</summary>
        protected static void Typing(DataGridView grid, int column, int row, string text)
        {
            grid.CurrentCell = grid[column, row];
            // BeginEdit(true) selects the cell's text so the assignment below replaces it. The
            // value reaches the cell only when the form commits the edit, as BMDFile.Save does
            // with EndEdit.
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
        }

        protected static T Shown<T>(T form) where T : Form
        {
            // Shown before use so the form's controls exist, and returned so it can head a using
            // block.
            form.Show();
            return form;
        }

        /// <summary>Sets an unsigned little-endian field of a plain record.</summary>
        protected static void Set(byte[] record, int offset, int width, uint value)
        {
            // Little-endian, as BMDFile.Save writes it: 40000 (0x9C40) with width 2 gives bytes 40
            // 9C.
            for (int i = 0; i < width; i++)
            {
                record[offset + i] = (byte)(value >> (8 * i));
            }
        }

        /// <summary>Joins plain records into a file's bytes, each XOR-ed with FC CF AB from its start.</summary>
        protected static byte[] Encode(params byte[][] records)
        {
            byte[] key = { 0xFC, 0xCF, 0xAB };
            // The index i counts within each record, so the key restarts at every record's first
            // byte, as ApplyKey does for each record.
            return records.SelectMany(r => r.Select((b, i) => (byte)(b ^ key[i % 3]))).ToArray();
        }
    }

    public class ItemEditorTests : Editors
    {
        private static byte[] Record(string name)
        {
            // 80 bytes per Item record. The name field takes bytes 0 to 29, so column 1 starts at
            // offset 30 and column 2 at 31.
            byte[] record = new byte[80];
            Encoding.ASCII.GetBytes(name).CopyTo(record, 0);
            record[30] = 1;                 // Two Handed
            record[31] = 200;               // Item Lvl
            Set(record, 46, 2, 40000);      // Strength
            Set(record, 60, 4, 3000000000); // Zen
            // The last byte, read back as column 40 (0xAA is 170).
            record[79] = 0xAA;              // unk
            return record;
        }

        [Fact]
        public void OpenFillsTheGridFromTheRecords()
        {
            string path = Path.Combine(this.folder, "Item.bmd");
            string longName = new string('N', 30);
            // The trailing 5 bytes are shorter than a record, so Open ignores them and only 2 rows
            // appear. The 30-character name fills its field with no zero byte, so the whole width
            // is read.
            File.WriteAllBytes(path, Encode(Record("Kris"), Record(longName), new byte[5]));
            using (eItem form = Shown(new eItem()))
            {
                Click(Item(form, "bOpen"), path, "Open");

                DataGridView grid = Grid(form);
                Assert.Equal(2, grid.RowCount);
                // Column 17 is the 2-byte field at offset 46 and column 24 the 4-byte field at
                // offset 60. 3000000000 needs the full unsigned 32-bit range.
                Assert.Equal(new[] { "Kris", "1", "200", "40000", "3000000000", "170" },
                    new[] { 0, 1, 2, 17, 24, 40 }.Select(c => grid[c, 0].Value.ToString()));
                Assert.Equal(longName, grid[0, 1].Value.ToString());
                Assert.Equal(path, form.Controls["eFolder"].Text);
                Assert.True(Item(form, "eSave").Enabled && Item(form, "bSave").Enabled && Item(form, "eCategory").Enabled);
            }
        }

        [Fact]
        public void SaveWritesTheEditedCell()
        {
            string path = Path.Combine(this.folder, "Item.bmd");
            string saved = Path.Combine(this.folder, "Saved.bmd");
            File.WriteAllBytes(path, Encode(Record("Kris"), Record("Axe")));
            using (eItem form = Shown(new eItem()))
            {
                Click(Item(form, "eOpen"), path, "Open");
                // Committed straight into the cell. Column 2 below is only typed, and reaches the
                // file only because Save commits it first.
                Grid(form)[24, 1].Value = "123";
                Typing(Grid(form), 2, 1, "7");
                Click(Item(form, "eSave"), saved, "Save");
            }
            byte[] edited = Record("Axe");
            Set(edited, 60, 4, 123);
            edited[31] = 7;
            Assert.Equal(Encode(Record("Kris"), edited), File.ReadAllBytes(saved));
        }

        [Fact]
        public void SaveOfAValueTooLargeForItsFieldWritesNothing()
        {
            string path = Path.Combine(this.folder, "Item.bmd");
            string saved = Path.Combine(this.folder, "Saved.bmd");
            File.WriteAllBytes(path, Encode(Record("Kris")));
            using (eItem form = Shown(new eItem()))
            {
                Click(Item(form, "bOpen"), path, "Open");
                // 300 does not fit the 1-byte field of column 2, so Convert.ToByte throws inside
                // Save before any file is written.
                Grid(form)[2, 0].Value = "300";
                Assert.Throws<OverflowException>(() => Click(Item(form, "bSave"), saved, "Save"));
            }
            Assert.False(File.Exists(saved));
        }

        [Fact]
        public void CategoryJumpsToItsBlockOfRows()
        {
            string path = Path.Combine(this.folder, "Item.bmd");
            // 16 blocks of 512 rows. Selecting category 1 is expected to select column 0 of row 1
            // × 512 = 512, whose name is "I512".
            File.WriteAllBytes(path, Encode(Enumerable.Range(0, 16 * 512).Select(i => Record("I" + i)).ToArray()));
            using (eItem form = Shown(new eItem()))
            {
                Click(Item(form, "bOpen"), path, "Open");
                ((ToolStripComboBox)Item(form, "eCategory")).SelectedItem = "Axes(1)";

                DataGridViewCell cell = Grid(form).CurrentCell;
                Assert.Equal(new[] { 0, 512 }, new[] { cell.ColumnIndex, cell.RowIndex });
                Assert.Equal("I512", cell.Value.ToString());
            }
        }

        [Fact]
        public void CancelledOpenChangesNothing()
        {
            using (eItem form = Shown(new eItem()))
            {
                // A null path leaves the file name box as it is; Cancel closes the dialog without
                // opening anything.
                Click(Item(form, "eOpen"), null, "Cancel");

                Assert.Equal(0, Grid(form).RowCount);
                Assert.False(Item(form, "eSave").Enabled || Item(form, "bSave").Enabled || Item(form, "eCategory").Enabled);
            }
        }
    }

    public class SkillEditorTests : Editors
    {
        private static byte[] Record(string name, Random random)
        {
            // 88 bytes per Skill record. Random bytes fill every numeric field, and the 32-byte
            // name field is zeroed before the name goes in.
            byte[] record = new byte[88];
            random.NextBytes(record);
            Array.Clear(record, 0, 32);
            // Latin-1 writes é as one byte, which Open decodes back to the same character.
            Encoding.GetEncoding(28591).GetBytes(name).CopyTo(record, 0);
            return record;
        }

        [Fact]
        public void OpenAndSaveKeepsTheFileByteForByte()
        {
            // A fixed seed makes the random records the same on every run.
            Random random = new Random(1);
            string path = Path.Combine(this.folder, "Skill.bmd");
            string saved = Path.Combine(this.folder, "Saved.bmd");
            // The second name fills all 32 bytes with no terminator, covering the full-width case
            // on save.
            File.WriteAllBytes(path, Encode(Record("Fire Ball\u00e9", random), Record(new string('S', 32), random)));
            using (eSkill form = Shown(new eSkill()))
            {
                Click(Item(form, "bOpen"), path, "Open");
                Click(Item(form, "bSave"), saved, "Save");

                Assert.True(Item(form, "eExport").Enabled && Item(form, "bExport").Enabled);
            }
            // Any byte pattern in a numeric field reads to a uint and writes back unchanged, so
            // the saved file must equal the original.
            Assert.Equal(File.ReadAllBytes(path), File.ReadAllBytes(saved));
        }

        [Fact]
        public void ExportSkipsUnnamedRowsAndStartsTheMasterSkillTreeAtRow300()
        {
            string path = Path.Combine(this.folder, "Skill.bmd");
            string text = Path.Combine(this.folder, "Skill.txt");
            File.WriteAllBytes(path, Encode(Enumerable.Range(0, 302).Select(i =>
            {
                byte[] record = new byte[88];
                // Record 2 gets an empty name, so its row is expected to be left out of the
                // export.
                Encoding.ASCII.GetBytes(i == 2 ? "" : "S" + i).CopyTo(record, 0);
                // Offset 40 holds the field the export writes seventh on each line, after the
                // index, the quoted name and four zero fields.
                Set(record, 40, 4, 70000); // Distance
                return record;
            }).ToArray()));
            using (eSkill form = Shown(new eSkill()))
            {
                Click(Item(form, "eOpen"), path, "Open");
                // Left uncommitted, yet expected in the exported line for row 301.
                Typing(Grid(form), 1, 301, "5");
                Click(Item(form, "eExport"), text, "Save");
            }
            string export = File.ReadAllText(text);
            Assert.Contains("\r\n1\t\"S1\"\t0\t0\t0\t0\t70000\t0\t", export);
            Assert.DoesNotContain("\r\n2\t", export);
            int master = export.IndexOf("\r\n// Master Skill Tree\r\n//Index\t");
            // The Master Skill Tree header must fall between the lines for rows 299 and 300.
            Assert.InRange(master, export.IndexOf("\r\n299\t") + 1, export.IndexOf("\r\n300\t") - 1);
            Assert.EndsWith("\r\n301\t\"S301\"\t5\t0\t0\t0\t70000\t0\t0\t0\t0\t-1\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\r\nend\r\n", export);
        }

        [Fact]
        public void CloseClosesTheForm()
        {
            // Not in a using block, because closing is expected to dispose the form.
            eSkill form = Shown(new eSkill());
            Item(form, "eClose").PerformClick();
            Assert.True(form.IsDisposed);
        }
    }
}
