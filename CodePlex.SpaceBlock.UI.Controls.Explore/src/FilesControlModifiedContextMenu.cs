/*
 * Keeps one time-zone choice shared by every registered grid and rewrites each grid's
 * last-modified column from it. Setup adds the grid to a shared list, fills the context menu with
 * whole-hour zones, and wires the grid's mouse-down to swap that menu in when the column header is
 * right-clicked. Choosing an item stores it in __selected and reformats every registered grid
 * through UpdateDates and FormatLastModified. Setup must run before FormatLastModified so that
 * __selected is set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CodePlex.Resourceful;

namespace CodePlex.SpaceBlock.UI.Controls.Explore
{
    // List & Sort timezone infos by offset

    public static class FilesControlModifiedContextMenu
    {
        /// <summary>
        /// A whole-hour UTC offset with its display label; sorting orders zones from the most
        /// negative offset to the most positive.
        /// </summary>
        class TimeZoneInfo : IComparable<TimeZoneInfo>
        {
            public TimeSpan Offset;
            public string Name;

            public int CompareTo(TimeZoneInfo other)
            {
                return Offset.CompareTo(other.Offset);
            }
        }

        /// <summary>
        /// Column that holds the last-modified date in every registered grid; used both for the
        /// header hit test and for writing cell values.
        /// </summary>
        static readonly int __lastModifiedColumnIndex = 3;
        /// <summary>
        /// Every grid passed to Setup, so that one menu choice refreshes all of them.
        /// </summary>
        static readonly List<DataGridView> __allGrids = new List<DataGridView>();

        // Format According to timezone selected
        public static string FormatLastModified(DateTime? localValue)
        {
            if (localValue == null)
            {
                return null;
            }

            // Shifts to UTC, then applies the chosen offset: a local 10:00 at UTC+2 becomes 08:00,
            // and then 13:00 with (GMT+05:00) selected.
            var universal = localValue.Value.ToUniversalTime();
            return universal.Add(__selected.Offset).ToString();
        }

        // Setup context menu with default timeZones
        // Register click callback
        public static void Setup(ContextMenuStrip contextMenu, DataGridView grid)
        {
            __allGrids.Add(grid);

            contextMenu.ShowImageMargin = false;
            contextMenu.ShowCheckMargin = true;

            var addItem = new Operation<TimeZoneInfo>(delegate(TimeZoneInfo item)
            {
                var menuItem = new ToolStripMenuItem();
                menuItem.Text = item.Name;
                menuItem.Tag = item;
                contextMenu.Items.Add(menuItem);
            });

            // Local and UTC go first as shortcuts; the full sorted list follows after the
            // separator.
            addItem.Invoke(GetLocalTimeZone());
            addItem.Invoke(GetUTCTimeZone());

            contextMenu.Items.Add("-");

            Utils.ForEach(GetSystemTimeZones(), addItem);

            // Handle click on the context menu strip item that trigger the change
            // Other code might apply a context menu on this widget and assign
            // We ensure we don't need to handle this mess

            ContextMenuStrip originalContextMenu = null;

            // Puts back whatever menu the grid had before the header right-click, so that other
            // cells keep their own menu.
            contextMenu.Closed += delegate(object _, ToolStripDropDownClosedEventArgs __)
            {
                grid.ContextMenuStrip = originalContextMenu;
            };

            contextMenu.ItemClicked += delegate(object sender, ToolStripItemClickedEventArgs e)
            {
                var clicked = e.ClickedItem.Tag as TimeZoneInfo;

                // Separator clicks carry no tag, and re-clicking the current zone skips a full
                // reformat.
                if (clicked == null || __selected == clicked)
                {
                    return;
                }

                __selected = clicked;

                UpdateDates();
            };

            // Use the mouse down event to display right menu
            // On column header only

            grid.MouseDown += delegate(object sender, MouseEventArgs e)
            {
                foreach (var item in contextMenu.Items)
                {
                    var menuItem = item as ToolStripMenuItem;

                    if (menuItem == null)
                    {
                        continue;
                    }

                    var tag = menuItem.Tag as TimeZoneInfo;

                    // Matching by name checks every item that has the same name, for example both
                    // the shortcut at the top and its entry in the list.
                    menuItem.Checked = __selected.Name.Equals(tag.Name);
                }

                var hit = grid.HitTest(e.X, e.Y);

                // Only a right-click on the last-modified header swaps menus; the previous menu is
                // remembered for the Closed handler.
                if (e.Button == MouseButtons.Right && hit.Type == DataGridViewHitTestType.ColumnHeader && hit.ColumnIndex == __lastModifiedColumnIndex)
                {
                    originalContextMenu = grid.ContextMenuStrip;
                    grid.ContextMenuStrip = contextMenu;
                }
            };

            // The first Setup defaults the shared choice to the local zone; later calls keep the
            // user's choice.
            if (__selected == null)
            {
                __selected = GetLocalTimeZone();
            }

            UpdateDates();
        }

        static void UpdateDates()
        {
            foreach (var item in __allGrids)
            {
                foreach (DataGridViewRow row in item.Rows)
                {
                    var fileItem = row.Tag as IFileItem;

                    if (fileItem != null)
                    {
                        row.Cells[__lastModifiedColumnIndex].Value = FormatLastModified(fileItem.LastModified);
                    }
                }
            }
        }

        private static IEnumerable<TimeZoneInfo> GetSystemTimeZones()
        {
            return Utils.Sort(AllTimeZones());
        }

        private static TimeZoneInfo GetLocalTimeZone()
        {
            var offset = System.TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);

            return Utils.Find(AllTimeZones(), delegate(TimeZoneInfo item)
            {
                // Only the integer hours of the local offset are compared, so +05:30 matches the
                // (GMT+05:00) entry.
                return item.Offset.TotalHours == offset.Hours;
            });
        }

        #region All timezones

        static readonly object __timeZonesLock = new object();

        static IEnumerable<TimeZoneInfo> AllTimeZones()
        {
            // Builds the zone list once under the lock and returns the same cached list
            // afterwards.
            lock (__timeZonesLock)
            {
                if (__timeZones == null)
                {
                    var zones = new List<TimeZoneInfo>();

                    // Builds 26 zones, from -12 through +13 hours.
                    for (int i = -12; i <= 13; i++)
                    {
                        var z = new TimeZoneInfo();
                        z.Offset = TimeSpan.FromHours(i);

                        if (i == 0)
                        {
                            z.Name = "(GMT)";
                        }
                        else
                        {
                            // The sign and a two-digit hour give labels such as "(GMT-05:00)" for
                            // -5 and "(GMT+13:00)" for 13.
                            z.Name = string.Format("(GMT{0}{1}:00)", Math.Sign(i) > 0 ? "+" : "-", Math.Abs(i).ToString().PadLeft(2, '0'));
                        }

                        zones.Add(z);
                    }

                    __timeZones = zones;
                }

                return __timeZones;
            }
        }

        static TimeZoneInfo GetUTCTimeZone()
        {
            return Utils.Find(AllTimeZones(), delegate(TimeZoneInfo item)
            {
                return item.Offset.TotalHours == 0;
            });
        }

        static IEnumerable<TimeZoneInfo> __timeZones;
        /// <summary>
        /// The zone currently used for display, shared by all grids and menus.
        /// </summary>
        static TimeZoneInfo __selected;

        #endregion
    }

}
