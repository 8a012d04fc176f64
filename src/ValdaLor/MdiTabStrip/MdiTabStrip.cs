/*
 * Draws one tab per MDI child of the form the control sits on. OnParentChanged hooks that form's
 * MdiChildActivate. Each child seen for the first time on activation is appended to tabs and
 * hooked for closing and title changes, and a closed child is unhooked and dropped. Tab rectangles
 * are not stored: TabRect recomputes them from measured titles on every paint and hit test. A
 * mouse down activates the child under the pointer, and mouse moves track the hovered tab for its
 * font. BeginInit and EndInit do nothing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaLor.MdiTabStrip
{
    /// <summary>
    /// With Maximized as the only value, MdiWindowState always holds it, so ApplyState always
    /// maximizes.
    /// </summary>
    public enum MdiChildWindowState { Maximized }

    /// <summary>
    /// Carries no data, so handlers of the tab events learn nothing about which tab changed.
    /// </summary>
    public class MdiTabStripTabEventArgs : EventArgs
    {
    }

    /// <summary>
    /// A strip with one tab per open MDI child of the form it sits on. Clicking a tab activates
    /// that child; tabs come and go as the children open and close.
    /// </summary>
    public class MdiTabStrip : Control, ISupportInitialize
    {
        public delegate void MdiTabAddedEventHandler(object sender, MdiTabStripTabEventArgs e);
        public delegate void MdiTabRemovedEventHandler(object sender, MdiTabStripTabEventArgs e);

        public event MdiTabAddedEventHandler MdiTabAdded;
        public event MdiTabRemovedEventHandler MdiTabRemoved;

        /// <summary>
        /// Tabs are ordered by each child's first activation, and that order is their order on
        /// screen.
        /// </summary>
        private readonly List<Form> tabs = new List<Form>();
        private Form owner;
        /// <summary>
        /// -1 when the pointer is over no tab.
        /// </summary>
        private int hover = -1;

        public Font ActiveTabFont { get; set; }
        public Font InactiveTabFont { get; set; }
        public Font MouseOverTabFont { get; set; }
        public Image MdiNewTabImage { get; set; }
        public string NewTabToolTipText { get; set; }
        /// <summary>The state each child is given when its tab is added or clicked.</summary>
        public MdiChildWindowState MdiWindowState { get; set; }

        public ReadOnlyCollection<Form> Tabs { get { return tabs.AsReadOnly(); } }

        public MdiTabStrip()
        {
            // Double-buffered user painting keeps the frequent Invalidate calls from flickering.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            // Unhooks the previous form first, so moving the control does not leave a handler on
            // its old form. FindForm may give null when the new parent is not on a form yet.
            if (owner != null) owner.MdiChildActivate -= Owner_MdiChildActivate;
            owner = FindForm();
            if (owner != null) owner.MdiChildActivate += Owner_MdiChildActivate;
        }

        private void Owner_MdiChildActivate(object sender, EventArgs e)
        {
            Form child = owner.ActiveMdiChild;
            // A child gets its tab only once it has been activated.
            if (child != null && !tabs.Contains(child))
            {
                tabs.Add(child);
                child.FormClosed += Child_FormClosed;
                child.TextChanged += Child_TextChanged;
                ApplyState(child);
                if (MdiTabAdded != null) MdiTabAdded(this, new MdiTabStripTabEventArgs());
            }
            // Repaints even for a known child, because the highlighted active tab has changed.
            Invalidate();
        }

        private void ApplyState(Form child)
        {
            if (MdiWindowState == MdiChildWindowState.Maximized) child.WindowState = FormWindowState.Maximized;
        }

        private void Child_TextChanged(object sender, EventArgs e)
        {
            Invalidate();
        }

        private void Child_FormClosed(object sender, FormClosedEventArgs e)
        {
            Form child = (Form)sender;
            child.FormClosed -= Child_FormClosed;
            child.TextChanged -= Child_TextChanged;
            tabs.Remove(child);
            // Indices shift after a removal, so the old hover index could point at another tab.
            hover = -1;
            Invalidate();
            if (MdiTabRemoved != null) MdiTabRemoved(this, new MdiTabStripTabEventArgs());
        }

        private Font TabFont(int i)
        {
            // Active wins over hover, and hover over inactive; an unset font falls back to the
            // control's Font.
            Font f = owner != null && tabs[i] == owner.ActiveMdiChild ? ActiveTabFont : i == hover ? MouseOverTabFont : InactiveTabFont;
            return f ?? Font;
        }

        /// <summary>Tabs are laid out from the right edge when right-to-left, else from the left.</summary>
        private Rectangle TabRect(int i)
        {
            int x = RightToLeft == RightToLeft.Yes ? Width - Padding.Right : Padding.Left;
            for (int j = 0; j <= i; j++)
            {
                // Width is the title width plus 24, capped at 200: a 90-pixel title gives 114, a
                // 250-pixel one gives 200. Each call measures tabs 0..i, so TabAt costs grow with
                // the square of the tab count.
                int w = Math.Min(200, TextRenderer.MeasureText(tabs[j].Text, TabFont(j)).Width + 24);
                // In right-to-left layout x is moved left before the rectangle is made, so each
                // tab's right edge meets the previous tab's left edge.
                if (RightToLeft == RightToLeft.Yes) x -= w;
                if (j == i) return new Rectangle(x, Padding.Top, w, Height - Padding.Vertical);
                if (RightToLeft != RightToLeft.Yes) x += w;
            }
            return Rectangle.Empty;
        }

        private int TabAt(Point p)
        {
            for (int i = 0; i < tabs.Count; i++)
                if (TabRect(i).Contains(p)) return i;
            return -1;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = 0; i < tabs.Count; i++)
            {
                Rectangle r = TabRect(i);
                bool active = owner != null && tabs[i] == owner.ActiveMdiChild;
                using (Brush b = new SolidBrush(active ? SystemColors.Window : SystemColors.Control))
                    e.Graphics.FillRectangle(b, r);
                // One pixel less on each side keeps the border inside the filled rectangle.
                e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine;
                if (RightToLeft == RightToLeft.Yes) flags |= TextFormatFlags.RightToLeft;
                TextRenderer.DrawText(e.Graphics, tabs[i].Text, TabFont(i), r, SystemColors.ControlText, flags);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            int i = TabAt(e.Location);
            if (i < 0) return;
            // Activating raises the owner's MdiChildActivate, which repaints the strip. ApplyState
            // then re-maximizes a child that was restored.
            tabs[i].Activate();
            ApplyState(tabs[i]);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int i = TabAt(e.Location);
            // Repaints only when the hovered tab changes, not on every move.
            if (i != hover) { hover = i; Invalidate(); }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hover = -1;
            Invalidate();
        }
    }
}
