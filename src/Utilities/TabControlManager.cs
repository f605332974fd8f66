/*
 * Shows and hides pages of a WinForms TabControl while keeping their original order. The
 * constructor records every page with its starting position. SetVisible only flips a flag, and
 * Refresh rebuilds the control's pages from the visible ones sorted by that position, so callers
 * must call Refresh after SetVisible.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ReportTool.Utilities
{
    public class TabControlManager
    {
        class TabPageInfo
        {
            public int Index { get; private set; }

            public TabPage TabPage { get; private set; }

            public bool Visible { get; set; }

            public TabPageInfo(int index, TabPage tabPage)
            {
                Index = index;
                TabPage = tabPage;
                Visible = true;
            }
        }

        private TabControl _TabControl;
        /// <summary>
        /// Holds every page, hidden ones included, so hidden pages can be added back later.
        /// </summary>
        private List<TabPageInfo> _TabPages;

        private TabControlManager()
        {
            _TabPages = new List<TabPageInfo>();
        }

        public TabControlManager(TabControl tabControl)
            : this()
        {
            _TabControl = tabControl;
            _TabPages.Clear();
            for (var i = 0; i < _TabControl.TabPages.Count; i++)
            {
                var tabPage = _TabControl.TabPages[i];
                _TabPages.Add(new TabPageInfo(i, tabPage));
            }
            Refresh();
        }

        public void Refresh()
        {
            _TabControl.SuspendLayout();
            // Clearing and then re-adding the visible pages in Index order puts a reshown page
            // back in its first place rather than at the end.
            _TabControl.TabPages.Clear();
            var visible = _TabPages.Where(e => e.Visible);
            var ordered = visible.OrderBy(e => e.Index);
            ordered.ToList().ForEach(e =>
            {
                _TabControl.TabPages.Add(e.TabPage);
            });
            _TabControl.ResumeLayout();
        }

        public void SetVisible(TabPage tabPage, bool visible)
        {
            // Pages not recorded at construction, or already in the requested state, are ignored.
            var target = _TabPages.FirstOrDefault(e =>
                e.TabPage == tabPage && e.Visible != visible);

            if (target != null)
            {
                target.Visible = visible;
            }
        }
    }
}
