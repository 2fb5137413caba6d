/*
 * Drop-down list of the CAD program's indexed colours 1 to 255, each drawn as a swatch with its
 * number. ColorIndex and AcColor read and select the chosen entry; 0 and Color.Empty mean no
 * choice. Indices 1 to 9 and the grays 250 to 255 are the fixed colours, 10 to 249 run through 24
 * hues in steps of 15 degrees, each in five shades, full and pale.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SOLLAVO
{
    public class AcColorComboBox : ComboBox
    {
        private static readonly Color[] m_colors = BuildColors();

        public AcColorComboBox()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            DropDownStyle = ComboBoxStyle.DropDownList;
            for (int i = 1; i < 256; i++)
                Items.Add(i);
        }

        public int ColorIndex
        {
            get { return SelectedIndex < 0 ? 0 : (int)SelectedItem; }
            set { SelectedIndex = Items.IndexOf(value); }
        }

        public Color AcColor
        {
            get { return SelectedIndex < 0 ? Color.Empty : m_colors[(int)SelectedItem]; }
            set
            {
                int index = value.IsEmpty ? -1 : Array.FindIndex(m_colors, 1, c => c.R == value.R && c.G == value.G && c.B == value.B);
                SelectedIndex = Items.IndexOf(index);
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                int index = (int)Items[e.Index];
                Rectangle swatch = new Rectangle(e.Bounds.X + 2, e.Bounds.Y + 2, 24, e.Bounds.Height - 5);
                using (SolidBrush brush = new SolidBrush(m_colors[index]))
                    e.Graphics.FillRectangle(brush, swatch);
                e.Graphics.DrawRectangle(Pens.Black, swatch);
                using (SolidBrush brush = new SolidBrush(e.ForeColor))
                    e.Graphics.DrawString(index.ToString(), e.Font, brush, swatch.Right + 4, e.Bounds.Y + 1);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }

        private static Color[] BuildColors()
        {
            Color[] colors = new Color[256];
            Color[] fixedColors = { Color.Black, Color.FromArgb(255, 0, 0), Color.FromArgb(255, 255, 0), Color.FromArgb(0, 255, 0),
                Color.FromArgb(0, 255, 255), Color.FromArgb(0, 0, 255), Color.FromArgb(255, 0, 255), Color.FromArgb(255, 255, 255),
                Color.FromArgb(128, 128, 128), Color.FromArgb(192, 192, 192) };
            fixedColors.CopyTo(colors, 0);
            int[] shades = { 255, 204, 153, 127, 76 };
            for (int i = 10; i < 250; i++)
            {
                // Hue sector 0..5 of the HSV hexagon; odd indices are the pale (half saturated) twin.
                double h = (i / 10 - 1) * 15 / 60.0, v = shades[i % 10 / 2], s = i % 2 == 0 ? 1 : 0.5;
                double ch = v * s, x = ch * (1 - Math.Abs(h % 2 - 1)), m = v - ch;
                int sec = (int)h;
                double r = sec == 0 || sec == 5 ? ch : sec == 1 || sec == 4 ? x : 0;
                double g = sec == 1 || sec == 2 ? ch : sec == 0 || sec == 3 ? x : 0;
                double b = sec == 3 || sec == 4 ? ch : sec == 2 || sec == 5 ? x : 0;
                colors[i] = Color.FromArgb((int)(r + m), (int)(g + m), (int)(b + m));
            }
            for (int i = 250; i < 256; i++)
            {
                int gray = 51 + (i - 250) * 204 / 5;
                colors[i] = Color.FromArgb(gray, gray, gray);
            }
            return colors;
        }
    }
}
