/*
 * Opens a window with a read-only grid of four sample files and attaches the zone menu to it
 * through FilesControlModifiedContextMenu.Setup. AddFile leaves each Modified cell empty and puts
 * the date on the row's Tag as an IFileItem, the same layout the menu's unit test uses.
 */
using System;
using System.Windows.Forms;
using CodePlex.Resourceful;
using CodePlex.SpaceBlock.UI.Controls.Explore;

namespace CodePlex.SpaceBlock.Examples
{
    /// <summary>
    /// A files grid whose Modified header, right-clicked, offers the time zones to show dates in.
    /// </summary>
    public static class Program
    {
        private sealed class FileItem : IFileItem
        {
            public DateTime? LastModified { get; set; }
        }

        /// <summary>
        /// Windows Forms expects its UI thread to be a single-threaded apartment for OLE features
        /// such as the clipboard and drag and drop.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, ReadOnly = true, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            foreach (string column in new[] { "Name", "Type", "Size", "Modified" })
            {
                grid.Columns.Add(column, column);
            }

            AddFile(grid, "readme.txt", MediaType.TextPlain, "2 KB", DateTime.Now.AddDays(-3));
            AddFile(grid, "index.html", MediaType.TextHtml, "14 KB", DateTime.Now.AddHours(-5));
            // A fixed date of unspecified kind, unlike the DateTime.Now values above, which are
            // local.
            AddFile(grid, "photo.jpeg", MediaType.ImageJpeg, "1.2 MB", new DateTime(2008, 7, 1, 9, 30, 0));
            // A row whose item has no date.
            AddFile(grid, "backup", string.Empty, string.Empty, null);

            ContextMenuStrip menu = new ContextMenuStrip();
            FilesControlModifiedContextMenu.Setup(menu, grid);

            Form form = new Form { Text = "Files", Width = 640, Height = 240 };
            form.Controls.Add(grid);
            Application.Run(form);
        }

        private static void AddFile(DataGridView grid, string name, string type, string size, DateTime? modified)
        {
            // Rows.Add returns the new row's index, which is then used to set that row's Tag.
            int row = grid.Rows.Add(name, type, size, null);
            grid.Rows[row].Tag = new FileItem { LastModified = modified };
        }
    }
}
