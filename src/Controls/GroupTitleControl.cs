/*
 * Draws a section heading by hand: bold navy text at the top-left padding corner and a one-pixel
 * line along the bottom padding edge. An empty title draws only the line.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ReportTool.Controls
{
    /// <summary>
    /// 区切り見出し部品（見出しと罫線。見出しが空の場合は罫線のみ）
    /// </summary>
    public class GroupTitleControl : AbstractControl
    {
        private string _TitleText = string.Empty;

        /// <summary>
        /// 見出し
        /// </summary>
        public string TitleText
        {
            get { return _TitleText; }
            set
            {
                _TitleText = value ?? string.Empty;
                // Invalidate forces a repaint so the new text appears. A null value is stored as
                // empty, which leaves only the line.
                Invalidate();
            }
        }

        public GroupTitleControl()
        {
            // ResizeRedraw repaints the whole control on resize, so the line always spans the
            // current width.
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            ForeColor = Color.Navy;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // The line sits on the last pixel row inside the bottom padding. For example, a height
            // of 30 with a bottom padding of 2 puts it at y = 27.
            var bottom = ClientSize.Height - Padding.Bottom - 1;
            if (!string.IsNullOrEmpty(_TitleText))
            {
                TextRenderer.DrawText(e.Graphics, _TitleText, Font, new Point(Padding.Left, Padding.Top), ForeColor);
            }
            using (var pen = new Pen(ForeColor))
            {
                e.Graphics.DrawLine(pen, Padding.Left, bottom, ClientSize.Width - Padding.Right - 1, bottom);
            }
        }
    }
}
