/*
 * Tests FilesControlModifiedContextMenu.Setup on a grid with Name, Type, Size and Modified
 * columns. It checks the zone items the menu gets, and that choosing one rewrites the Modified
 * cells of rows tagged with an IFileItem. It also checks that a right-click on the Modified header
 * makes the menu the grid's context menu, with the chosen zone checked. The nested Grid and Menu
 * call the protected OnMouseDown and OnItemClicked, which raises those events as a user would.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace CodePlex.SpaceBlock.UI.Controls.Explore
{
    /// <summary>
    /// Windows Forms needs a display: under Mono, run the tests with xvfb-run.
    /// </summary>
    [TestClass]
    public sealed class FilesControlModifiedContextMenuUnitTest
    {
        private sealed class FileItem : IFileItem
        {
            public DateTime? LastModified { get; set; }
        }

        /// <summary>
        /// Raises the grid's right-click and the menu's choice as a user's mouse would.
        /// </summary>
        private sealed class Grid : DataGridView
        {
            public void RightClick(System.Drawing.Point point) => this.OnMouseDown(new MouseEventArgs(MouseButtons.Right, 1, point.X, point.Y, 0));
        }

        private sealed class Menu : ContextMenuStrip
        {
            public void Choose(string text) => this.OnItemClicked(new ToolStripItemClickedEventArgs(this.Items.Cast<ToolStripItem>().First(item => item.Text == text)));
        }

        [TestMethod]
        public void ChosenZoneRewritesModifiedCellsUnitTest()
        {
            // The date is of Local kind, so ToUniversalTime converts it from this machine's zone
            // and the expectation below holds in any zone.
            DateTime modified = new DateTime(2024, 3, 1, 14, 30, 0, DateTimeKind.Local);
            using (Grid grid = new Grid { Size = new System.Drawing.Size(600, 200) })
            using (Menu menu = new Menu())
            {
                grid.Columns.Add("Name", "Name");
                grid.Columns.Add("Type", "Type");
                grid.Columns.Add("Size", "Size");
                grid.Columns.Add("Modified", "Modified");
                // The three rows cover three cases: an item with a date, an item without a date,
                // and a row with no Tag at all.
                grid.Rows.Add("a.txt", "text/plain", "1 KB", null);
                grid.Rows[0].Tag = new FileItem { LastModified = modified };
                grid.Rows.Add("folder", string.Empty, string.Empty, "unchanged");
                grid.Rows[1].Tag = new FileItem();
                grid.Rows.Add("no file", string.Empty, string.Empty, "untagged");

                FilesControlModifiedContextMenu.Setup(menu, grid);

                // Items 0 to 2 are not zones: item 1 is "(GMT)" and item 2 is a separator, so the
                // zones start at index 3, and whole hours from -12 to +13 make 26 of them.
                string[] zones = menu.Items.Cast<ToolStripItem>().Skip(3).Select(item => item.Text).ToArray();
                Assert.AreEqual("(GMT)", menu.Items[1].Text);
                Assert.IsInstanceOfType(menu.Items[2], typeof(ToolStripSeparator));
                Assert.AreEqual(26, zones.Length);
                Assert.AreEqual("(GMT-12:00)", zones[0]);
                Assert.AreEqual("(GMT+13:00)", zones[25]);

                menu.Choose("(GMT+09:00)");

                // For example, 14:30 local on a machine at UTC+1 is 13:30 UTC, so the cell must
                // show 22:30 on 1 March, in the text that FormatLastModified gives.
                Assert.AreEqual(modified.ToUniversalTime().AddHours(9).ToString(), grid.Rows[0].Cells[3].Value);
                Assert.AreEqual(FilesControlModifiedContextMenu.FormatLastModified(modified), grid.Rows[0].Cells[3].Value);
                Assert.IsNull(grid.Rows[1].Cells[3].Value, "a file with no date shows none");
                Assert.AreEqual("untagged", grid.Rows[2].Cells[3].Value);

                System.Drawing.Rectangle header = grid.GetCellDisplayRectangle(3, -1, false);
                grid.RightClick(new System.Drawing.Point(header.X + 5, header.Y + 5));
                Assert.AreSame(menu, grid.ContextMenuStrip, "a right-click on the Modified header opens the menu");
                CollectionAssert.AreEqual(new[] { "(GMT+09:00)" }, menu.Items.OfType<ToolStripMenuItem>().Where(item => item.Checked).Select(item => item.Text).Distinct().ToArray());
            }
        }
    }
}
