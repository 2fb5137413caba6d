/*
 * Stand-in for the DevComponents DotNetBar control library (DevComponents.DotNetBar), with only
 * what src/ uses: PanelEx (a panel that paints a gradient, a border and its Text), ItemPanel (a
 * scrolling panel of ButtonItems laid out in wrapping rows, each painted as its image and text,
 * checked ones highlighted), ButtonItem (option groups, Click and DoubleClick with the item as
 * sender), ElementStyle (styling kept but not drawn) and the enums the Designer files name.
 */
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eCornerType
    {
        Square
    }

    public enum eStyleBorderType
    {
        Solid
    }

    public enum eColorSchemePart
    {
        None,
        MenuItemPressedGradientBegin,
        PanelBorder,
        BarDockedBorder
    }

    public enum eDotNetBarStyle
    {
        StyleManagerControlled
    }

    public enum eBarImageSize
    {
        Medium
    }

    public class ElementStyle
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public int BorderBottomWidth { get; set; }
        public Color BorderColor { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public int BorderLeftWidth { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderRightWidth { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public int BorderTopWidth { get; set; }
        public string Class { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public string Description { get; set; }
        public string Name { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingTop { get; set; }
        public Color TextColor { get; set; }
    }

    /* A colour given directly or as a part of the colour scheme. */
    public class StyleColor
    {
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }

        internal Color Resolve(Color fallback)
        {
            if (!Color.IsEmpty)
            {
                return Color;
            }
            // Every scheme part other than None gives SystemColors.ControlDark in this stub,
            // whereas DotNetBar takes each part's own colour from the current colour scheme.
            return ColorSchemePart == eColorSchemePart.None ? fallback : SystemColors.ControlDark;
        }
    }

    public class PanelStyle
    {
        public StringAlignment Alignment { get; set; }
        public StyleColor BackColor1 { get; } = new StyleColor();
        public StyleColor BackColor2 { get; } = new StyleColor();
        public StyleColor BorderColor { get; } = new StyleColor();
        public StyleColor ForeColor { get; } = new StyleColor();
        public int GradientAngle { get; set; }
        public bool WordWrap { get; set; }
    }

    public class PanelEx : Panel
    {
        public PanelEx()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public PanelStyle Style { get; } = new PanelStyle();

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            if (r.Width <= 0 || r.Height <= 0)
            {
                return;
            }
            using (Brush back = new LinearGradientBrush(r, Style.BackColor1.Resolve(BackColor), Style.BackColor2.Resolve(BackColor), Style.GradientAngle))
            {
                e.Graphics.FillRectangle(back, r);
            }
            Color border = Style.BorderColor.Resolve(Color.Empty);
            if (!border.IsEmpty)
            {
                using (Pen pen = new Pen(border))
                {
                    e.Graphics.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
                }
            }
            using (StringFormat format = new StringFormat { Alignment = Style.Alignment, LineAlignment = StringAlignment.Center })
            using (Brush fore = new SolidBrush(Style.ForeColor.Resolve(ForeColor)))
            {
                if (!Style.WordWrap)
                {
                    format.FormatFlags |= StringFormatFlags.NoWrap;
                }
                r.Inflate(-3, -3);
                e.Graphics.DrawString(Text, Font, fore, r, format);
            }
            base.OnPaint(e);
        }
    }

    public class ButtonItem
    {
        private string m_text;
        private Image m_image;
        private Size m_size;
        private Size m_fixedSize;
        private Size m_imageFixedSize;
        private bool m_checked;

        public string Name { get; set; }
        public object Tag { get; set; }
        public string Tooltip { get; set; }
        public string OptionGroup { get; set; }

        public string Text
        {
            get { return m_text; }
            set { m_text = value; Refresh(); }
        }

        public Image Image
        {
            get { return m_image; }
            set { m_image = value; Refresh(); }
        }

        public Size Size
        {
            get { return m_size; }
            set { m_size = value; Refresh(); }
        }

        /* When set, the item's size whatever its image and text. */
        public Size FixedSize
        {
            get { return m_fixedSize; }
            set { m_fixedSize = value; Refresh(); }
        }

        /* When set, the size the image is drawn at. */
        public Size ImageFixedSize
        {
            get { return m_imageFixedSize; }
            set { m_imageFixedSize = value; Refresh(); }
        }

        /* Checking an item of an option group unchecks the others of that group in its panel. */
        public bool Checked
        {
            get { return m_checked; }
            set
            {
                m_checked = value;
                if (value && !string.IsNullOrEmpty(OptionGroup) && Panel != null)
                {
                    foreach (ButtonItem item in Panel.Items)
                    {
                        if (item != this && item.OptionGroup == OptionGroup)
                        {
                            item.m_checked = false;
                        }
                    }
                }
                Panel?.Invalidate();
            }
        }

        public event EventHandler Click;
        public event EventHandler DoubleClick;

        /* Acts as a click: checks an option-group item, then raises Click. */
        public void RaiseClick()
        {
            if (!string.IsNullOrEmpty(OptionGroup))
            {
                Checked = true;
            }
            Click?.Invoke(this, EventArgs.Empty);
        }

        public void Refresh()
        {
            Panel?.LayoutItems();
        }

        internal ItemPanel Panel { get; set; }

        internal Rectangle Bounds { get; set; }

        internal Size ImageDisplaySize => m_image == null ? Size.Empty : m_imageFixedSize.IsEmpty ? m_image.Size : m_imageFixedSize;

        internal void RaiseDoubleClick()
        {
            DoubleClick?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ItemCollection : Collection<ButtonItem>
    {
        private readonly ItemPanel m_panel;

        internal ItemCollection(ItemPanel panel)
        {
            m_panel = panel;
        }

        protected override void InsertItem(int index, ButtonItem item)
        {
            base.InsertItem(index, item);
            item.Panel = m_panel;
            m_panel.LayoutItems();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Panel = null;
            base.RemoveItem(index);
            m_panel.LayoutItems();
        }

        protected override void ClearItems()
        {
            foreach (ButtonItem item in this)
            {
                item.Panel = null;
            }
            base.ClearItems();
            m_panel.LayoutItems();
        }
    }

    public class ItemPanel : Control
    {
        private const int c_gap = 2;
        private const int c_padding = 3;
        private readonly ItemCollection m_items;
        private readonly ToolTip m_toolTip = new ToolTip();
        private readonly VScrollBar m_scrollBar = new VScrollBar { Dock = DockStyle.Right, Visible = false, SmallChange = 20 };
        private ButtonItem m_hot;

        public ItemPanel()
        {
            m_items = new ItemCollection(this);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
            Controls.Add(m_scrollBar);
            m_scrollBar.ValueChanged += (sender, e) => Invalidate();
        }

        public ItemCollection Items => m_items;
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool ContainerControlProcessDialogKey { get; set; }
        /// <summary>
        /// Only stored in this stub, which draws each image at its own size or at the item's
        /// ImageFixedSize; DotNetBar uses this setting to choose the size of the items' images.
        /// </summary>
        public eBarImageSize ImageSize { get; set; }
        /// <summary>
        /// Only stored in this stub; DotNetBar reads its licence key to license the control.
        /// </summary>
        public string LicenseKey { get; set; }
        /// <summary>
        /// MultiLine and ResizeItemsToFit are only stored: LayoutItems wraps items into rows
        /// whatever MultiLine is set to, and keeps each item at its measured size; in DotNetBar
        /// these settings decide whether items wrap onto more lines and whether they are resized to
        /// fit.
        /// </summary>
        public bool MultiLine { get; set; }
        public bool ResizeItemsToFit { get; set; }

        /* The first checked item, or null. */
        public ButtonItem GetChecked()
        {
            foreach (ButtonItem item in m_items)
            {
                if (item.Checked)
                {
                    return item;
                }
            }
            return null;
        }

        public ButtonItem GetItem(string name)
        {
            foreach (ButtonItem item in m_items)
            {
                if (item.Name == name)
                {
                    return item;
                }
            }
            return null;
        }

        /* Places the items in rows that wrap at the client width, with a scroll bar when they overflow. */
        internal void LayoutItems()
        {
            int height = Arrange(ClientSize.Width);
            bool scroll = height > ClientSize.Height;
            if (scroll)
            {
                height = Arrange(ClientSize.Width - m_scrollBar.Width);
                m_scrollBar.Value = Math.Min(m_scrollBar.Value, height - ClientSize.Height);
                m_scrollBar.LargeChange = Math.Max(1, ClientSize.Height);
                m_scrollBar.Maximum = height - 1;
            }
            m_scrollBar.Visible = scroll;
            Invalidate();
        }

        private int ScrollOffset => m_scrollBar.Visible ? m_scrollBar.Value : 0;

        private int Arrange(int width)
        {
            int x = c_gap, y = c_gap, rowHeight = 0;
            foreach (ButtonItem item in m_items)
            {
                Size size = MeasureItem(item);
                if (x > c_gap && x + size.Width > width)
                {
                    x = c_gap;
                    y += rowHeight + c_gap;
                    rowHeight = 0;
                }
                item.Bounds = new Rectangle(new Point(x, y), size);
                x += size.Width + c_gap;
                rowHeight = Math.Max(rowHeight, size.Height);
            }
            return y + rowHeight + c_gap;
        }

        private Size MeasureItem(ButtonItem item)
        {
            if (!item.FixedSize.IsEmpty)
            {
                return item.FixedSize;
            }
            if (!item.Size.IsEmpty)
            {
                return item.Size;
            }
            Size image = item.ImageDisplaySize;
            Size text = string.IsNullOrEmpty(item.Text) ? Size.Empty : TextRenderer.MeasureText(item.Text, Font);
            return new Size(Math.Max(image.Width, text.Width) + 2 * c_padding, image.Height + text.Height + 2 * c_padding);
        }

        private ButtonItem ItemAt(Point point)
        {
            point.Offset(0, ScrollOffset);
            foreach (ButtonItem item in m_items)
            {
                if (item.Bounds.Contains(point))
                {
                    return item;
                }
            }
            return null;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            LayoutItems();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            LayoutItems();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.TranslateTransform(0, -ScrollOffset);
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            foreach (ButtonItem item in m_items)
            {
                Rectangle r = item.Bounds;
                if (item.Checked || item == m_hot)
                {
                    using (Brush brush = new SolidBrush(Color.FromArgb(item.Checked ? 96 : 40, SystemColors.Highlight)))
                    {
                        g.FillRectangle(brush, r);
                    }
                    g.DrawRectangle(SystemPens.Highlight, r.X, r.Y, r.Width - 1, r.Height - 1);
                }
                r.Inflate(-c_padding, -c_padding);
                if (!string.IsNullOrEmpty(item.Text))
                {
                    int textHeight = item.Image == null ? r.Height : Math.Min(r.Height, TextRenderer.MeasureText(item.Text, Font).Height);
                    Rectangle textBounds = new Rectangle(r.X, r.Bottom - textHeight, r.Width, textHeight);
                    TextRenderer.DrawText(g, item.Text, Font, textBounds, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
                    r.Height -= textHeight;
                }
                Size image = item.ImageDisplaySize;
                if (image.Width > 0 && image.Height > 0 && r.Width > 0 && r.Height > 0)
                {
                    double scale = Math.Min(1.0, Math.Min((double)r.Width / image.Width, (double)r.Height / image.Height));
                    Size drawn = new Size((int)(image.Width * scale), (int)(image.Height * scale));
                    g.DrawImage(item.Image, new Rectangle(r.X + (r.Width - drawn.Width) / 2, r.Y + (r.Height - drawn.Height) / 2, drawn.Width, drawn.Height));
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button == MouseButtons.Left)
            {
                ItemAt(e.Location)?.RaiseClick();
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (e.Button == MouseButtons.Left)
            {
                ItemAt(e.Location)?.RaiseDoubleClick();
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (m_scrollBar.Visible)
            {
                int max = m_scrollBar.Maximum - m_scrollBar.LargeChange + 1;
                m_scrollBar.Value = Math.Max(0, Math.Min(max, m_scrollBar.Value - e.Delta / 120 * 3 * m_scrollBar.SmallChange));
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            ButtonItem item = ItemAt(e.Location);
            if (item != m_hot)
            {
                m_hot = item;
                m_toolTip.SetToolTip(this, item?.Tooltip ?? "");
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            m_hot = null;
            Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_toolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /* Nothing in src/ uses a type of this namespace; this keeps the namespace for its using line. */
    internal static class NamespacePlaceholder
    {
    }
}
