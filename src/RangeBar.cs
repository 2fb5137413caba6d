/*
 * Draws a vertical stack of coloured value ranges, labels their boundaries and lets code and the
 * designer add, resize, remove and select them. Values run bottom-up: each RangeObject caches a
 * pixel rectangle measured upward from the bottom, and Paint flips it into screen coordinates. The
 * last item in Items acts as an open top band whose Start follows the previous End and whose End
 * ModifyLastRange recomputes, so the editing methods shift only the ranges below it. Every change
 * to properties, size or the collection ends in UpdateRectangles then Invalidate, including the
 * static notifications from RangeColEditor.
 */
using System;
using System.Collections; // CollectionBase
using System.ComponentModel; // Description
using System.ComponentModel.Design; // CollectionEditor
using System.Drawing;
using System.Drawing.Design; // UITypeEditor
using System.Windows.Forms;

namespace SOLLAVO
{
    public class RangeBar : UserControl
    {
        public delegate void RangeHitEventHandler(object sender, RangeHitEventArgs e);
        public delegate void RangeSelectedIndexChangedEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Raised from OnMouseClick once for every range whose cached rectangle contains the
        /// clicked row, after SelectedIndex has been moved to that range.
        /// </summary>
        public event RangeHitEventHandler RangeHit;
        public event RangeSelectedIndexChangedEventHandler RangeSelectedIndexChanged;
        private int priv_FontSize;
        private int priv_RightMargin;
        private int priv_DecimalPlaces;
        /// <summary>
        /// Holds Minimum and Maximum as its Start and End; the parameterless RangeObject starts
        /// them at 0 and 1, and every range's scale is computed from this span.
        /// </summary>
        private RangeObject priv_MyRange = new RangeObject();
        private RangesCol priv_RangeCol = new RangesCol();
        /// <summary>
        /// -1 means no selection; RemoveSelectedRange and ModifySelectedRangeInterval return early
        /// on it, and Paint draws no border for any value that is not a collection index.
        /// </summary>
        private int priv_SelectedIndex = -1;
        private string priv_Prefix = "";
        private string priv_Suffix = "";
        /// <summary>
        /// Built by DecimalPlaces; until that setter runs it stays empty, which double.ToString
        /// treats as the general format.
        /// </summary>
        private string priv_Format = "";

        public RangeBar()
        {
            InitializeComponent();
            priv_RangeCol.ItemAdded += new RangesCol.AddEventHandler(RangeCol_ItemAdded);
            priv_RangeCol.ItemRemoved += new RangesCol.RemoveEventHandler(RangeCol_ItemRemoved);
            // These events are static, so every RangeBar created subscribes to them and any editor
            // session refreshes all live instances.
            RangeColEditor.MyFormClosed += new RangeColEditor.MyFormClosedEventHandler(RangeColEditor_MyFormClosed);
            RangeColEditor.MyPropertyValueChanged += new RangeColEditor.MyPropertyValueChangedEventHandler(RangeColEditor_MyPropertyValueChanged);
            RangeColEditor.Add_Pressed += new RangeColEditor.MyButtonAddEventHandler(RangeColEditor_Add_Pressed);
            RangeColEditor.Remove_Pressed += new RangeColEditor.MyButtonRemoveEventHandler(RangeColEditor_Remove_Pressed);
            // Font height in pixels, points times horizontal dpi over 72: 8.25 pt at 96 dpi gives
            // 11. It is the blank margin below and above the scaled bar and the offset used to
            // place labels.
            using (Graphics g = CreateGraphics())
            {
                priv_FontSize = (int)((Font.SizeInPoints * g.DpiX) / 72);
            }
        }

        [Category("Range")]
        [DefaultValue(true)]
        [Description("Sets the Minimum Range.")]
        public double Minimum
        {
            get { return priv_MyRange.Start; }
            // Changing Minimum or Maximum rescales every range but does not move the top band's
            // End; UpdateRangeBar or an editing method recomputes it.
            set
            {
                priv_MyRange.Start = value;
                this.UpdateRectangles();
                this.Invalidate();
            }
        }

        [Category("Range")]
        [DefaultValue(true)]
        [Description("Sets the Maximum Range.")]
        public double Maximum
        {
            get { return priv_MyRange.End; }
            set
            {
                priv_MyRange.End = value;
                this.UpdateRectangles();
                this.Invalidate();
            }
        }

        [Category("Range")]
        [DefaultValue(true)]
        [Description("Sets the control´s right margin.")]
        public int RightMargin
        {
            get { return priv_RightMargin; }
            set
            {
                priv_RightMargin = value;
                this.UpdateRectangles();
                this.Invalidate();
            }
        }

        [Category("Range")]
        [DefaultValue(true)]
        [Description("Sets the index of the selected range.")]
        public int SelectedIndex
        {
            get { return priv_SelectedIndex; }
            set
            {
                // Any int is stored without a range check, and RangeSelectedIndexChanged is raised
                // on every assignment, even when the index does not change.
                priv_SelectedIndex = value;
                this.UpdateRectangles();
                this.Invalidate();
                if (RangeSelectedIndexChanged != null)
                {
                    RangeSelectedIndexChanged(this, new System.EventArgs());
                }
            }
        }

        [Category("Range")]
        [DefaultValue(true)]
        [Description("Sets the number of decimal places for annotations.")]
        public int DecimalPlaces
        {
            get { return priv_DecimalPlaces; }
            set
            {
                // The stored value is clamped to 0 through 16.
                if (value > 16)
                {
                    priv_DecimalPlaces = 16;
                }
                else if (value < 0)
                {
                    priv_DecimalPlaces = 0;
                }
                else
                {
                    priv_DecimalPlaces = value;
                }
                // Builds a fixed-point pattern: 2 gives "0.00", so a boundary of 12.5 is labelled
                // 12.50; 0 gives "0", which rounds labels to whole numbers.
                priv_Format = "0";
                if (priv_DecimalPlaces > 0)
                {
                    priv_Format += ".";
                    for (int i = 0; i < priv_DecimalPlaces; i++)
                    {
                        priv_Format += "0";
                    }
                }
                this.UpdateRectangles();
                this.Invalidate();
            }
        }

        [Category("Range")]
        [DefaultValue(true)]
        [Description("Sets the prefix for annotations.")]
        public string Prefix
        {
            get { return priv_Prefix; }
            set
            {
                priv_Prefix = value;
                this.UpdateRectangles();
                this.Invalidate();
            }
        }

        [Category("Range")]
        [DefaultValue(true)]
        [Description("Sets the suffix for annotations.")]
        public string Suffix
        {
            get { return priv_Suffix; }
            set
            {
                priv_Suffix = value;
                this.UpdateRectangles();
                this.Invalidate();
            }
        }

        [Category("Ranges")]
        [Description("The ranges colletion.")]
        [Editor(typeof(RangeColEditor), typeof(UITypeEditor)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RangesCol Items
        {
            get { return this.priv_RangeCol; }
            set { priv_RangeCol = value; }
        }

        /// <summary>
        /// Hidden from the property grid, serialization and IntelliSense; the base class still
        /// applies them.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never)]
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never)]
        public override Image BackgroundImage
        {
            get { return base.BackgroundImage; }
            set { base.BackgroundImage = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never)]
        public override ImageLayout BackgroundImageLayout
        {
            get { return base.BackgroundImageLayout; }
            set { base.BackgroundImageLayout = value; }
        }

        private void RangeBar_Resize(object sender, EventArgs e)
        {
            // Resize changes both the scale and the bar width, so the cached rectangles must be
            // rebuilt before repainting.
            this.UpdateRectangles();
            this.Invalidate();
        }

        private void RangeBar_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rect;
            bool isFirst = true;
            Brush textBrush = new SolidBrush(ForeColor);
            // Draws ranges in collection order, which is bottom to top on screen.
            for (int j = 0; j < priv_RangeCol.Count; j++)
            {
                RangeObject rg = priv_RangeCol[j];
                rect = rg.Rect;
                Brush myColor = new SolidBrush(rg.RangeColor);
                // Rect is measured upward from the bottom edge, so Height - Y - Height gives the
                // top in screen coordinates: in an 83-pixel control a rect with Y 11 and height 26
                // is filled from row 46 to row 72.
                e.Graphics.FillRectangle(myColor, rect.X, Height - rect.Y - rect.Height,
                                            rect.Width, rect.Height);
                myColor.Dispose();
                // Draw the position annotations
                if (j != priv_RangeCol.Count - 1)
                {   //do not draw the top line
                    // The End label sits half a font height right of the bar and is raised half a
                    // font height so it lines up with the boundary; the top band's End is never
                    // labelled.
                    e.Graphics.DrawString(Prefix + rg.End.ToString(priv_Format, Interface._cInfoEnUS) + Suffix, Font,
                                            textBrush, rect.X + rect.Width + priv_FontSize / 2,
                                            Height - rect.Y - rect.Height - priv_FontSize / 2);
                }
                // Only the lowest range also labels its Start at its bottom edge, since each
                // higher Start normally coincides with the End label just below it.
                if (isFirst)
                {
                    e.Graphics.DrawString(Prefix + rg.Start.ToString(priv_Format, Interface._cInfoEnUS) + Suffix, Font,
                                            textBrush, rect.X + rect.Width + priv_FontSize / 2,
                                            Height - rect.Y - priv_FontSize / 2);
                    isFirst = false;
                }

                // Draw the selected rectangle border
                if (j == priv_SelectedIndex)
                {
                    // The selection border is a 3-pixel white line along the right and bottom
                    // edges and a dark grey line along the top and left edges inset by one pixel,
                    // giving a bevelled look.
                    Pen selectedPen = new Pen(Color.White);
                    selectedPen.Width = 3;
                    Point[] myPoint = new Point[3];
                    myPoint[0] = new Point(rect.X + rect.Width, Height - rect.Y - rect.Height);
                    myPoint[1] = new Point(rect.X + rect.Width, Height - rect.Y);
                    myPoint[2] = new Point(rect.X, Height - rect.Y);
                    e.Graphics.DrawLines(selectedPen, myPoint);

                    selectedPen.Color = Color.DarkGray;
                    myPoint[0] = new Point(rect.X + rect.Width, Height - rect.Y - rect.Height + 1);
                    myPoint[1] = new Point(rect.X + 1, Height - rect.Y - rect.Height + 1);
                    myPoint[2] = new Point(rect.X + 1, Height - rect.Y);
                    e.Graphics.DrawLines(selectedPen, myPoint);
                    selectedPen.Dispose();
                }
            }
            textBrush.Dispose();
        }
        /// <summary>
        /// Fired by the collection editor's property grid, and once with null arguments when the
        /// editor form is created; the arguments are not read.
        /// </summary>
        private void RangeColEditor_MyPropertyValueChanged(object sender, System.Windows.Forms.PropertyValueChangedEventArgs e)
        {
            this.UpdateRectangles();
            this.Invalidate();
        }

        private void RangeCol_ItemRemoved(object sender, System.EventArgs e)
        {
            this.UpdateRectangles();
            this.Invalidate();
        }

        private void RangeCol_ItemAdded(object sender, System.EventArgs e)
        {
            this.UpdateRectangles();
            this.Invalidate();
        }

        private void RangeColEditor_Remove_Pressed(object sender, System.EventArgs e)
        {
            this.UpdateRectangles();
            this.Invalidate();
        }

        private void RangeColEditor_Add_Pressed(object sender, System.EventArgs e)
        {
            this.UpdateRectangles();
            this.Invalidate();
        }

        private void RangeColEditor_MyFormClosed(object sender, FormClosedEventArgs e)
        {
            this.UpdateRectangles();
            this.Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            double HitValue = 0;
            foreach (RangeObject rg in priv_RangeCol)
            {
                // Converts the click to the bottom-up pixel row that IsInRange expects. Boundaries
                // are inclusive, so a click on a row shared by two adjacent ranges matches both:
                // RangeHit fires twice and SelectedIndex ends on the upper range.
                if (rg.IsInRange(this.Height - e.Y, out HitValue))
                {
                    RangeHitEventArgs myArgs = new RangeHitEventArgs(HitValue, rg.Start, rg.End);
                    // Finds the index by reference; the SelectedIndex setter repaints and raises
                    // RangeSelectedIndexChanged before RangeHit is raised.
                    for (int i = 0; i < this.priv_RangeCol.Count; i++)
                    {
                        if (this.priv_RangeCol[i] == rg)
                        {
                            this.SelectedIndex = i;
                        }
                    }
                    if (RangeHit != null)
                    {
                        RangeHit(this, myArgs);
                    }
                }
            }
        }

        /// <summary>
        /// Rect and IsInRange read only the pixel values cached here, so this must run after any
        /// change to range values, Minimum, Maximum, size, margin or the collection before painting
        /// or hit-testing.
        /// </summary>
        private void UpdateRectangles()
        {
            for (int i = 0; i < priv_RangeCol.Count; i++)
            {
                priv_RangeCol[i].UpdateRectangle(priv_MyRange.Start, priv_MyRange.End, Width, Height, priv_FontSize, priv_RightMargin);
            }
        }

        public void RemoveSelectedRange()
        {
            // Nothing happens with fewer than two ranges, with no selection, or when the top band
            // is selected, so the band is never removed this way.
            if (priv_RangeCol == null || priv_RangeCol.Count < 2 || priv_SelectedIndex == -1 || priv_SelectedIndex == priv_RangeCol.Count - 1)
            {
                return;
            }
            // For a range below the last ordinary one, the next range is stretched down to the
            // removed Start and higher ranges keep their values: removing index 0 from
            // [0-10][10-30][30-50] plus band gives [0-30][30-50] plus band.
            if (this.SelectedIndex < priv_RangeCol.Count - 2)
            {
                priv_RangeCol[priv_SelectedIndex + 1].Start = priv_RangeCol[priv_SelectedIndex].Start;
            }
            // For the range just below the band, Maximum drops to the End of the range beneath it:
            // removing [30-50] from [0-10][10-30][30-50] plus band sets Maximum to 30.
            if (this.SelectedIndex == priv_RangeCol.Count - 2 && this.SelectedIndex > 0)
            {
                this.Maximum = priv_RangeCol[this.SelectedIndex - 1].End;
            }
            priv_RangeCol.Remove(priv_RangeCol[priv_SelectedIndex]);
            if (this.priv_SelectedIndex == this.Items.Count)
            {
                this.SelectedIndex -= 1;
            }
            // Reattaches the top band's Start to the new last End.
            this.ModifyLastRange();
            this.UpdateRectangles();
            this.Invalidate();
        }

        /// <summary>
        /// Sets the band's Start to the End of the range below it and its End to Minimum +
        /// (Maximum - Minimum) / 0.9; with Minimum 0 and Maximum 100 the band ends at 111.11, filling the
        /// space UpdateRectangle leaves above Maximum.
        /// </summary>
        private void ModifyLastRange()
        {
            if (priv_RangeCol.Count < 2)
            {
                return;
            }
            priv_RangeCol[priv_RangeCol.Count - 1].Start = priv_RangeCol[priv_RangeCol.Count - 2].End;
            priv_RangeCol[priv_RangeCol.Count - 1].End = priv_MyRange.Start + (priv_MyRange.End - priv_MyRange.Start) / 0.9;
        }

        /// <summary>
        /// On an empty collection the new range spans Minimum to Maximum; otherwise it starts at
        /// the last End and gets the band's End, so a first call makes the main range and a second
        /// call adds the top band.
        /// </summary>
        public void InsertLastRange(Color colorRange)
        {
            double start, end;
            if (priv_RangeCol.Count == 0)
            {
                start = priv_MyRange.Start;
                end = priv_MyRange.End;
            }
            else
            {
                start = priv_RangeCol[priv_RangeCol.Count - 1].End;
                end = priv_MyRange.Start + (priv_MyRange.End - priv_MyRange.Start) / 0.9;
            }
            RangeObject myObject = new RangeObject(start, end);
            // Add raises ItemAdded, which already refreshes the rectangles before the colour is
            // assigned.
            this.priv_RangeCol.Add(myObject);
            myObject.RangeColor = colorRange;
            this.UpdateRectangles();
            this.Invalidate();
        }

        /// <summary>
        /// Inserts a range of the given length at the selected position and moves the selected
        /// range and the ordinary ranges above it up by the interval. With [0-10][10-30] plus band,
        /// Maximum 30, selection 1 and interval 5, the result is [0-10][10-15][15-35] plus band and
        /// Maximum 35.
        /// </summary>
        public void InsertSelectedRange(double interval, Color rangeColor)
        {
            if (interval <= 0)
            {
                return;
            }
            // The new range takes the selected range's Start, so a selection must exist before
            // this is called.
            RangeObject myObject = new RangeObject(priv_RangeCol[this.priv_SelectedIndex].Start, priv_RangeCol[this.priv_SelectedIndex].Start + interval);
            myObject.RangeColor = rangeColor;
            if (this.priv_SelectedIndex < this.priv_RangeCol.Count)
            {
                // Stops before the top band, which ModifyLastRange repositions afterwards.
                for (int i = this.priv_SelectedIndex; i < this.priv_RangeCol.Count - 1; i++)
                {
                    RangeObject rg = this.priv_RangeCol[i];
                    rg.Start = rg.Start + interval;
                    rg.End = rg.End + interval;
                }
                this.Maximum = this.Maximum + interval;
            }
            // Inserting at the selected index pushes the old selected range one place up, so
            // SelectedIndex now points at the new range.
            this.priv_RangeCol.Insert(this.priv_SelectedIndex, myObject);
            this.ModifyLastRange();
            this.UpdateRectangles();
            this.Invalidate();
        }

        /// <summary>
        /// Changes the selected range's length and moves every ordinary range above it by the
        /// difference. With [0-10][10-30][30-50] plus band, Maximum 50, selection 0 and interval
        /// 15, delta is 5 and the result is [0-15][15-35][35-55] with Maximum 55.
        /// </summary>
        public void ModifySelectedRangeInterval(double interval)
        {
            if (this.SelectedIndex < 0 || interval <= 0 || this.SelectedIndex == this.priv_RangeCol.Count - 1)
            {
                return;
            }
            RangeObject RangeSel = this.priv_RangeCol[this.SelectedIndex];
            // An unchanged length, compared exactly, returns without refreshing.
            if (RangeSel.End - RangeSel.Start == interval)
            {
                return;
            }
            double delta = interval - (RangeSel.End - RangeSel.Start);
            if (this.SelectedIndex < this.priv_RangeCol.Count - 1)
            {
                for (int i = this.priv_SelectedIndex + 1; i < this.priv_RangeCol.Count - 1; i++)
                {
                    RangeObject rg = this.priv_RangeCol[i];
                    rg.Start = rg.Start + delta;
                    rg.End = rg.End + delta;
                }
            }
            // The Maximum setter refreshes once while the selected End is still old; the final
            // refresh below uses the new values.
            this.Maximum = this.Maximum + delta;
            RangeSel.End = RangeSel.Start + interval;
            this.ModifyLastRange();
            this.UpdateRectangles();
            this.Invalidate();
        }

        /// <summary>
        /// Call after editing Items or Minimum and Maximum directly, so the top band is recomputed
        /// before the rectangles.
        /// </summary>
        public void UpdateRangeBar()
        {
            this.ModifyLastRange();
            this.UpdateRectangles();
            this.Invalidate();
        }


        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                RangeColEditor.MyFormClosed -= new RangeColEditor.MyFormClosedEventHandler(RangeColEditor_MyFormClosed);
                RangeColEditor.MyPropertyValueChanged -= new RangeColEditor.MyPropertyValueChangedEventHandler(RangeColEditor_MyPropertyValueChanged);
                RangeColEditor.Add_Pressed -= new RangeColEditor.MyButtonAddEventHandler(RangeColEditor_Add_Pressed);
                RangeColEditor.Remove_Pressed -= new RangeColEditor.MyButtonRemoveEventHandler(RangeColEditor_Remove_Pressed);
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Paint and Resize handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // RangeBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "RangeBar";
            this.Size = new System.Drawing.Size(528, 83);
            this.Paint += new System.Windows.Forms.PaintEventHandler(RangeBar_Paint);
            this.Resize += new System.EventHandler(RangeBar_Resize);
            this.ResumeLayout(false);

        }

        #endregion
    }

    /// <summary>
    /// Carries the value IsInRange computed for the click together with the bounds of the range
    /// that was hit.
    /// </summary>
    public class RangeHitEventArgs : EventArgs
    {
        public double HitValue;
        public double RangeStart;
        public double RangeEnd;

        public RangeHitEventArgs(double HitValue, double RangeStart, double RangeEnd)
        {
            this.HitValue = HitValue;
            this.RangeStart = RangeStart;
            this.RangeEnd = RangeEnd;
        }
    }

    /// <summary>
    /// Collection editor for Items that reports edits back to RangeBar through static events.
    /// </summary>
    public class RangeColEditor : CollectionEditor
    {
        public RangeColEditor(Type type)
            : base(type)
        {
        }

        public delegate void MyFormClosedEventHandler(object sender, FormClosedEventArgs e);
        public delegate void MyPropertyValueChangedEventHandler(object sender, PropertyValueChangedEventArgs e);
        public delegate void MyButtonAddEventHandler(object sender, System.EventArgs e);
        public delegate void MyButtonRemoveEventHandler(object sender, System.EventArgs e);
        
        /// <summary>
        /// Static so RangeBar can subscribe without an editor instance; every subscriber hears
        /// every editor session.
        /// </summary>
        public static event MyFormClosedEventHandler MyFormClosed;
        public static event MyPropertyValueChangedEventHandler MyPropertyValueChanged;
        public static event MyButtonAddEventHandler Add_Pressed;
        public static event MyButtonRemoveEventHandler Remove_Pressed;

        /// <summary>
        /// Finds the standard editor form's property grid and Add and Remove buttons by their
        /// position among the layout panel's children and attaches handlers that forward to the
        /// static events.
        /// </summary>
        protected override CollectionForm CreateCollectionForm()
        {
            CollectionForm form = base.CreateCollectionForm();
            form.FormClosed += new FormClosedEventHandler(RangeBar_FormClosed);
            Form frm = form;
            frm.Text = "Range Bar Editor";
            if (frm.Controls[0] is TableLayoutPanel)
            {
                TableLayoutPanel myPanel = frm.Controls[0] as TableLayoutPanel;
                if (myPanel.Controls[5] is PropertyGrid)
                {
                    // Raised once with null arguments as the form is created, so subscribers
                    // refresh when the editor opens.
                    MyPropertyValueChanged?.Invoke(this, null);
                }
                (myPanel.Controls[5] as PropertyGrid).PropertyValueChanged += new PropertyValueChangedEventHandler(this.propertyGrid_PropertyValueChanged); // PropertyValueChanged
                if (myPanel.Controls[1] is TableLayoutPanel)
                {
                    TableLayoutPanel subPanel = (myPanel.Controls[1] as TableLayoutPanel); // Pushbuttons panel
                    if (subPanel.Controls[0] is Button)
                    {
                        (subPanel.Controls[0] as Button).Click += new System.EventHandler(this.Add_Click); // Add_Click
                    }
                    if (subPanel.Controls[1] is Button)
                    {
                        (subPanel.Controls[1] as Button).Click += new System.EventHandler(this.Remove_Click); // Remove_Click
                    }
                }
            }
            return form;
        }

        private void Add_Click(object sender, System.EventArgs e)
        {
            Add_Pressed?.Invoke(this, e);
        }

        private void Remove_Click(object sender, System.EventArgs e)
        {
            Remove_Pressed?.Invoke(this, e);
        } 

        private void propertyGrid_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            MyPropertyValueChanged?.Invoke(this, e);
        }
        
        private void RangeBar_FormClosed(object sender, FormClosedEventArgs e)
        {
            MyFormClosed?.Invoke(this, e);
        }
    }

    /// <summary>
    /// One coloured value span plus the pixel rectangle cached for it by UpdateRectangle.
    /// </summary>
    public class RangeObject
    {
        private double priv_Start;
        private double priv_End;
        /// <summary>
        /// Pixel values measured upward from the bottom; they stay zero until UpdateRectangle runs.
        /// </summary>
        private int priv_DisplayStart;
        private int priv_DisplayEnd;
        private int priv_DisplayWidth;
        /// <summary>
        /// Pixels per value unit, set by UpdateRectangle and used by IsInRange.
        /// </summary>
        private double priv_scale;
        private Rectangle priv_rect;
        private int priv_fontSize;
        private double priv_parentStart;
        private Color priv_RangeColor = Color.Red;

        /// <summary>
        /// The default range is 0 to 1 in red.
        /// </summary>
        public RangeObject()
        {
            priv_End = 1;
        }

        public RangeObject(double Start, double End)
        {
            priv_Start = Start;
            priv_End = End;
        }

        [Category("Range")]
        public double Start
        {
            get { return priv_Start; }
            set { priv_Start = value; }
        }

        [Category("Range")]
        public double End
        {
            get { return priv_End; }
            set { priv_End = value; }
        }

        [Category("Range")]
        public Color RangeColor
        {
            get { return priv_RangeColor; }
            set { priv_RangeColor = value; }
        }

        internal Rectangle Rect
        {
            get
            {
                // X is always 0 and Y is the bottom-up start, so Paint must flip Y before drawing.
                priv_rect.X = 0;
                priv_rect.Y = priv_DisplayStart;
                priv_rect.Width = priv_DisplayWidth;
                priv_rect.Height = priv_DisplayEnd - priv_DisplayStart;
                return priv_rect;
            }
        }

        internal void UpdateRectangle(double ParentStart, double ParentEnd, int DisplayWidth, int DisplayHeight, int fontSize, int rightMargin)
        {
            priv_fontSize = fontSize;
            priv_parentStart = ParentStart;
            // Maps the parent span onto 90% of the height less a font-height margin at each end:
            // height 83 and font 11 give 52.7 pixels, so for 0 to 100 the scale is 0.527 and a
            // range 0 to 50 gets rows 11 to 37.
            priv_scale = (DisplayHeight * 0.9 - 2 * priv_fontSize) / (ParentEnd - ParentStart);
            priv_DisplayStart = (int)((priv_Start - ParentStart) * priv_scale) + priv_fontSize;
            priv_DisplayEnd = (int)((priv_End - ParentStart) * priv_scale) + priv_fontSize;
            // Width leaves rightMargin pixels free, where Paint draws the labels.
            priv_DisplayWidth = DisplayWidth - rightMargin;
        }

        internal bool IsInRange(int TestValue, out double HitValue)
        {
            HitValue = 0;
            // TestValue is a bottom-up pixel row; both ends are inclusive and HitValue is the row
            // above the margin divided by the scale, offset by the parent start.
            if (TestValue >= priv_DisplayStart && TestValue <= priv_DisplayEnd)
            {
                HitValue = (TestValue - priv_fontSize) / priv_scale + priv_parentStart;
                return true;
            }
            else
            {
                return false;
            }
        }

        public override string ToString()
        {
            return string.Format("Start : {0}; End : {1}", priv_Start, priv_End);
        }
    }

    /// <summary>
    /// Typed list of RangeObject that raises ItemAdded or ItemRemoved with null arguments after the
    /// list has changed. Only Add, Insert and Remove raise them; the inherited Clear and RemoveAt
    /// and the indexer setter do not.
    /// </summary>
    public class RangesCol : CollectionBase
    {
        public delegate void AddEventHandler(object sender, System.EventArgs e);
        public delegate void RemoveEventHandler(object sender, System.EventArgs e);
        public event AddEventHandler ItemAdded;
        public event RemoveEventHandler ItemRemoved;

        public RangesCol()
        {
        }

        public RangeObject this[int index]
        {
            get { return ((RangeObject)(List[index])); }
            set { List[index] = value; }
        }

        public void Insert(int index, RangeObject OC)
        {
            List.Insert(index, OC);
            if (ItemAdded != null)
            {
                ItemAdded(this, null);
            }
        }

        public void Add(RangeObject OC)
        {
            List.Add(OC);
            if (ItemAdded != null)
            {
                ItemAdded(this, null);
            }
        }
        public void Remove(RangeObject OC)
        {
            List.Remove(OC);
            if (ItemRemoved != null)
            {
                ItemRemoved(this, null);
            }
        }
    }
}
