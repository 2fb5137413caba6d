/*
 * Shows a modal options dialog that collects how elevation and station annotations are drawn on a
 * profile view, then hands the choices back as one AutoLISP lambda expression. The constructor
 * fills the layer and text-style lists and selects the caller's current layer and style. It then
 * applies translated captions and overlays the values last saved to the XML settings file, in that
 * order. Accept checks that at least one annotation type is chosen, builds the LISP text, saves
 * the settings and closes with OK. Cancel closes without saving, and LispString stays empty.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AMS.Profile;

namespace SOLLAVO
{
	public class frmProfileAnnotationOptions : Form
	{
		private IContainer components;
		private GroupBox groupBox14;
		private TextBox txbElevAnnotationTxSuffix;
		private Label label47;
		private TextBox txbElevAnnotationTxPrefix;
		private Label label46;
		private Label label31;
		private NumericUpDown numElevAnnotationDecPlaces;
		private AcNumericFBox ntxbElevAnnotationTxSize;
		private Label label33;
		private ComboBox cboElevAnnotationTxStyle;
		private Label label38;
		private ComboBox cboElevAnnotationTxLayer;
		private Label label39;
		private AcColorComboBox cboElevAnnotationTxColor;
		private Label lblElevAnnotationTxSizeUnits;
		private Label label45;
		private GroupBox groupBox15;
		private Label label54;
		private ComboBox cboElevAnnotationLineLayer;
		private Label label56;
		private AcColorComboBox cboElevAnnotationLineColor;
		private Button button1;
		private Button btnCancel;
		private Button btnAccept;
		private TextBox txbStaAnnotationTxSuffix;
		private Label label1;
		private TextBox txbStaAnnotationTxPrefix;
		private Label label2;
		private CheckBox chkbAnnotateElevation;
		private CheckBox chkbAnnotateStation;

		/// <summary>
		/// Filled only by the Accept handler; stays empty when the dialog is cancelled.
		/// </summary>
		private string _lispString = "";

		/// <summary>
		/// The same layer list feeds both layer boxes, so line and text start on the caller's
		/// current layer until saved settings replace them. Setting Text on the editable layer
		/// boxes keeps a name even if it is not in the list.
		/// </summary>
		public frmProfileAnnotationOptions(string[] layers, string[] textStyles, string currentLayer, string currentStyle, int unitsfeet)
		{
			this.InitializeComponent();

			foreach (string layer in layers)
			{
				this.cboElevAnnotationLineLayer.Items.Add(layer);
				this.cboElevAnnotationTxLayer.Items.Add(layer);
			}
			this.cboElevAnnotationLineLayer.Text = currentLayer;
			this.cboElevAnnotationTxLayer.Text = currentLayer;

			foreach (string style in textStyles)
			{
				this.cboElevAnnotationTxStyle.Items.Add(style);
			}
			this.cboElevAnnotationTxStyle.Text = currentStyle;
			// Translation must run before RestoreSettings because it writes default text into the
			// prefix and suffix boxes; restoring afterwards lets saved values win.
			this.TranslateForm();
			this.RestoreSettings();
			// Runs last because TranslateForm also writes the units label. Any value other than 1
			// gives "Meters".
			if (unitsfeet == 1)
			{
				this.lblElevAnnotationTxSizeUnits.Text = Functions.GetTranslatedMessage(42, "Feet");
			}
			else
			{
				this.lblElevAnnotationTxSizeUnits.Text = Functions.GetTranslatedMessage(347, "Meters");
			}
		}
		
		public string LispString
		{
			get { return this._lispString; }
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
		
		/// <summary>
		/// Key names, including the "TextSufix" spelling, must match RestoreSettings exactly, or
		/// older files will no longer restore. Each colour is stored as its index plus R, G and B.
		/// </summary>
		private void SaveSettings()
		{
			try
			{
				Xml p = new Xml(Functions.GetAppPath() + "ProfileAnnOptions.xml");

				p.SetValue("ElevAnnotation", "LineColorIndex", this.cboElevAnnotationLineColor.ColorIndex);
				p.SetValue("ElevAnnotation", "LineColorRed", this.cboElevAnnotationLineColor.AcColor.R);
				p.SetValue("ElevAnnotation", "LineColorGreen", this.cboElevAnnotationLineColor.AcColor.G);
				p.SetValue("ElevAnnotation", "LineColorBlue", this.cboElevAnnotationLineColor.AcColor.B);
				p.SetValue("ElevAnnotation", "LineColorLayer", this.cboElevAnnotationLineLayer.Text);
				p.SetValue("ElevAnnotation", "TextPrefix", this.txbElevAnnotationTxPrefix.Text);
				p.SetValue("ElevAnnotation", "TextSufix", this.txbElevAnnotationTxSuffix.Text);
				p.SetValue("ElevAnnotation", "TextSize", this.ntxbElevAnnotationTxSize.DoubleValue);
				p.SetValue("ElevAnnotation", "TextDecPlaces", this.numElevAnnotationDecPlaces.Value);
				p.SetValue("ElevAnnotation", "TextColorIndex", this.cboElevAnnotationTxColor.ColorIndex);
				p.SetValue("ElevAnnotation", "TextColorRed", this.cboElevAnnotationTxColor.AcColor.R);
				p.SetValue("ElevAnnotation", "TextColorGreen", this.cboElevAnnotationTxColor.AcColor.G);
				p.SetValue("ElevAnnotation", "TextColorBlue", this.cboElevAnnotationTxColor.AcColor.B);
				p.SetValue("ElevAnnotation", "TextColorLayer", this.cboElevAnnotationTxLayer.Text);
				p.SetValue("ElevAnnotation", "TextStyle", this.cboElevAnnotationTxStyle.Text);
				p.SetValue("StaAnnotation", "TextPrefix", this.txbStaAnnotationTxPrefix.Text);
				p.SetValue("StaAnnotation", "TextSufix", this.txbStaAnnotationTxSuffix.Text);
				p.SetValue("AnnotationOptions", "ElevOption", this.chkbAnnotateElevation.Checked);
				p.SetValue("AnnotationOptions", "StaOption", this.chkbAnnotateStation.Checked);
			}
			catch { }
		}

		/// <summary>
		/// Values are read in a fixed order inside one try block. If the file or a key is missing,
		/// or a value fails to parse, every later control keeps its designer or translated value.
		/// Numbers are parsed with the en-US culture, so "0.1875" reads the same on a comma-decimal
		/// system.
		/// </summary>
		private void RestoreSettings()
		{
			try
			{
				Xml p = new Xml(Functions.GetAppPath() + "ProfileAnnOptions.xml");

				Functions.SetComboBoxColor(this.cboElevAnnotationLineColor, int.Parse((string)p.GetValue("ElevAnnotation", "LineColorIndex")), int.Parse((string)p.GetValue("ElevAnnotation", "LineColorRed")), int.Parse((string)p.GetValue("ElevAnnotation", "LineColorGreen")), int.Parse((string)p.GetValue("ElevAnnotation", "LineColorBlue")));
				this.cboElevAnnotationLineLayer.Text = (string)p.GetValue("ElevAnnotation", "LineColorLayer");
				this.txbElevAnnotationTxPrefix.Text = (string)p.GetValue("ElevAnnotation","TextPrefix");
				this.txbElevAnnotationTxSuffix.Text = (string)p.GetValue("ElevAnnotation","TextSufix");
				this.ntxbElevAnnotationTxSize.DoubleValue = double.Parse((string)p.GetValue("ElevAnnotation", "TextSize"), Interface._cInfoEnUS);
				this.numElevAnnotationDecPlaces.Value = decimal.Parse((string)p.GetValue("ElevAnnotation", "TextDecPlaces"), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(this.cboElevAnnotationTxColor, int.Parse((string)p.GetValue("ElevAnnotation", "TextColorIndex")), int.Parse((string)p.GetValue("ElevAnnotation", "TextColorRed")), int.Parse((string)p.GetValue("ElevAnnotation", "TextColorGreen")), int.Parse((string)p.GetValue("ElevAnnotation", "TextColorBlue")));
				this.cboElevAnnotationTxLayer.Text = (string)p.GetValue("ElevAnnotation", "TextColorLayer");
				this.cboElevAnnotationTxStyle.Text = (string)p.GetValue("ElevAnnotation", "TextStyle");
				this.txbStaAnnotationTxPrefix.Text = (string)p.GetValue("StaAnnotation", "TextPrefix");
				this.txbStaAnnotationTxSuffix.Text = (string)p.GetValue("StaAnnotation", "TextSufix");
				this.chkbAnnotateElevation.Checked = bool.Parse((string)p.GetValue("AnnotationOptions", "ElevOption"));
				this.chkbAnnotateStation.Checked = bool.Parse((string)p.GetValue("AnnotationOptions", "StaOption"));
			}
			catch { }
		}

		/// <summary>
		/// Doubles backslashes before escaping quotes. The other order would double the backslash
		/// just added before each quote. Example: a"b\c becomes a\"b\\c. A null input comes back as
		/// null and concatenates as nothing.
		/// </summary>
		private static string EscapeLispString(string value)
		{
			if (value == null)
			{
				return value;
			}
			return value.Replace("\\", "\\\\").Replace("\"", "\\\"");
		}

		private void btnAccept_Click(object sender, EventArgs e)
		{

			// Stops here before anything is appended, so a rejected click leaves LispString
			// unchanged and the dialog open.
			if (this.chkbAnnotateStation.Checked == false && this.chkbAnnotateElevation.Checked == false)
			{
				MessageBox.Show(this, Functions.GetTranslatedMessage(465, "You must select at least one annotation type."), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// The symbols after "/" in the lambda's argument list are AutoLISP local variables.
			// The values that follow come in a fixed order, which the reader in the drawing
			// program depends on.
			this._lispString += "(lambda (/ ModelSpc ElvAnLayer ElvAnStyle ElvAnColour ElvAnLColour ElvAnHeight ElvAnDigit ElvAnPCode ElvAnSCode ElAnLayer ElAnCoPre ElAnCoSuf ElAnFlag StAnFlag StAnCoPre StAnCoSuf) ";
			// Each colour becomes a four-item list: index, then red, green and blue. For example,
			// index 1 with RGB 255,0,0 gives " (list 1 255 0 0)".
			this._lispString += " (list " + this.cboElevAnnotationLineColor.ColorIndex.ToString() + " " + this.cboElevAnnotationLineColor.AcColor.R.ToString() + " " + this.cboElevAnnotationLineColor.AcColor.G.ToString() + " " + this.cboElevAnnotationLineColor.AcColor.B.ToString()  + ")";
			this._lispString += " \"" + EscapeLispString(this.cboElevAnnotationLineLayer.Text) + "\"";
			this._lispString += " \"" + EscapeLispString(this.txbElevAnnotationTxPrefix.Text) + "\"";
			this._lispString += " \"" + EscapeLispString(this.txbElevAnnotationTxSuffix.Text) + "\"";
			// The en-US culture keeps a dot as the decimal separator, so 0.1875 stays "0.1875" and
			// never "0,1875", which LISP would read as two items.
			this._lispString += " " + this.ntxbElevAnnotationTxSize.DoubleValue.ToString(Interface._cInfoEnUS);
			this._lispString += " " + this.numElevAnnotationDecPlaces.Value.ToString(Interface._cInfoEnUS);
			this._lispString += " (list " + this.cboElevAnnotationTxColor.ColorIndex.ToString() + " " + this.cboElevAnnotationTxColor.AcColor.R.ToString() + " " + this.cboElevAnnotationTxColor.AcColor.G.ToString() + " " + this.cboElevAnnotationTxColor.AcColor.B.ToString() + ")";
			this._lispString += " \"" + EscapeLispString(this.cboElevAnnotationTxLayer.Text) + "\"";
			this._lispString += " \"" + EscapeLispString(this.cboElevAnnotationTxStyle.Text) + "\"";
			this._lispString += " \"" + EscapeLispString(this.txbStaAnnotationTxPrefix.Text) + "\"";
			this._lispString += " \"" + EscapeLispString(this.txbStaAnnotationTxSuffix.Text) + "\"";
			// The two flags close the sequence as LISP T or nil: elevation first, then station.
			if (this.chkbAnnotateElevation.Checked == true)
			{
				this._lispString += " T";
			}
			else
			{
				this._lispString += " nil";
			}
			if (this.chkbAnnotateStation.Checked == true)
			{
				this._lispString += " T";
			}
			else
			{
				this._lispString += " nil";
			}
			this._lispString += ")";
			// Settings are written only after a successful build, so Cancel never changes the
			// saved file.
			this.SaveSettings();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
		private void button1_Click(object sender, EventArgs e)
		{
			Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.Topic, "SetProfileAnnotationOptions.html");
		}

		/// <summary>
		/// Runs only when a message document is loaded; otherwise the designer captions stay. Each
		/// GetTranslatedMessage call passes an empty fallback, so a missing entry is assumed to
		/// give an empty caption.
		/// </summary>
		private void TranslateForm()
		{
			if (Interface._messageDoc != null)
			{

				this.Text = Functions.GetTranslatedMessage(276, "");
				this.btnAccept.Text = Functions.GetTranslatedMessage(5, "");
				this.btnCancel.Text = Functions.GetTranslatedMessage(6, "");
				this.button1.Text = Functions.GetTranslatedMessage(8, "");
				this.chkbAnnotateElevation.Text = Functions.GetTranslatedMessage(277, "");
				this.chkbAnnotateStation.Text = Functions.GetTranslatedMessage(278, "");
				this.groupBox14.Text = Functions.GetTranslatedMessage(37, "");
				this.groupBox15.Text = Functions.GetTranslatedMessage(265, "");
				this.label1.Text = Functions.GetTranslatedMessage(279, "");
				this.label2.Text = Functions.GetTranslatedMessage(280, "");
				this.label31.Text = Functions.GetTranslatedMessage(20, "");
				this.label33.Text = Functions.GetTranslatedMessage(23, "");
				this.label38.Text = Functions.GetTranslatedMessage(22, "");
				this.label39.Text = Functions.GetTranslatedMessage(21, "");
				this.label45.Text = Functions.GetTranslatedMessage(25, "");
				this.label46.Text = Functions.GetTranslatedMessage(39, "");
				this.label47.Text = Functions.GetTranslatedMessage(40, "");
				this.label54.Text = Functions.GetTranslatedMessage(88, "");
				this.label56.Text = Functions.GetTranslatedMessage(89, "");
				this.lblElevAnnotationTxSizeUnits.Text = Functions.GetTranslatedMessage(42, "");
				this.txbElevAnnotationTxPrefix.Text = Functions.GetTranslatedMessage(275, "");
				this.txbElevAnnotationTxSuffix.Text = Functions.GetTranslatedMessage(94, "");

			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-generated layout. It sets text size to 0.1875 with three decimals and caps
		/// decimal places at 16 (default 2). Both annotation check boxes start checked. The style
		/// box is a drop-down list, so a restored style that is not in the list will not be
		/// selected.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmProfileAnnotationOptions));
			this.groupBox14 = new GroupBox();
			this.txbStaAnnotationTxSuffix = new TextBox();
			this.label1 = new Label();
			this.txbStaAnnotationTxPrefix = new TextBox();
			this.label2 = new Label();
			this.txbElevAnnotationTxSuffix = new TextBox();
			this.label47 = new Label();
			this.txbElevAnnotationTxPrefix = new TextBox();
			this.label46 = new Label();
			this.label31 = new Label();
			this.numElevAnnotationDecPlaces = new NumericUpDown();
			this.ntxbElevAnnotationTxSize = new AcNumericFBox();
			this.label33 = new Label();
			this.cboElevAnnotationTxStyle = new ComboBox();
			this.label38 = new Label();
			this.cboElevAnnotationTxLayer = new ComboBox();
			this.label39 = new Label();
			this.cboElevAnnotationTxColor = new AcColorComboBox();
			this.lblElevAnnotationTxSizeUnits = new Label();
			this.label45 = new Label();
			this.groupBox15 = new GroupBox();
			this.label54 = new Label();
			this.cboElevAnnotationLineLayer = new ComboBox();
			this.label56 = new Label();
			this.cboElevAnnotationLineColor = new AcColorComboBox();
			this.button1 = new Button();
			this.btnCancel = new Button();
			this.btnAccept = new Button();
			this.chkbAnnotateElevation = new CheckBox();
			this.chkbAnnotateStation = new CheckBox();
			this.groupBox14.SuspendLayout();
			((ISupportInitialize)this.numElevAnnotationDecPlaces).BeginInit();
			this.groupBox15.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox14
			// 
			this.groupBox14.Controls.Add(this.txbStaAnnotationTxSuffix);
			this.groupBox14.Controls.Add(this.label1);
			this.groupBox14.Controls.Add(this.txbStaAnnotationTxPrefix);
			this.groupBox14.Controls.Add(this.label2);
			this.groupBox14.Controls.Add(this.txbElevAnnotationTxSuffix);
			this.groupBox14.Controls.Add(this.label47);
			this.groupBox14.Controls.Add(this.txbElevAnnotationTxPrefix);
			this.groupBox14.Controls.Add(this.label46);
			this.groupBox14.Controls.Add(this.label31);
			this.groupBox14.Controls.Add(this.numElevAnnotationDecPlaces);
			this.groupBox14.Controls.Add(this.ntxbElevAnnotationTxSize);
			this.groupBox14.Controls.Add(this.label33);
			this.groupBox14.Controls.Add(this.cboElevAnnotationTxStyle);
			this.groupBox14.Controls.Add(this.label38);
			this.groupBox14.Controls.Add(this.cboElevAnnotationTxLayer);
			this.groupBox14.Controls.Add(this.label39);
			this.groupBox14.Controls.Add(this.cboElevAnnotationTxColor);
			this.groupBox14.Controls.Add(this.lblElevAnnotationTxSizeUnits);
			this.groupBox14.Controls.Add(this.label45);
			resources.ApplyResources(this.groupBox14, "groupBox14");
			this.groupBox14.Name = "groupBox14";
			this.groupBox14.TabStop = false;
			// 
			// txbStaAnnotationTxSuffix
			// 
			resources.ApplyResources(this.txbStaAnnotationTxSuffix, "txbStaAnnotationTxSuffix");
			this.txbStaAnnotationTxSuffix.Name = "txbStaAnnotationTxSuffix";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// txbStaAnnotationTxPrefix
			// 
			resources.ApplyResources(this.txbStaAnnotationTxPrefix, "txbStaAnnotationTxPrefix");
			this.txbStaAnnotationTxPrefix.Name = "txbStaAnnotationTxPrefix";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// txbElevAnnotationTxSuffix
			// 
			resources.ApplyResources(this.txbElevAnnotationTxSuffix, "txbElevAnnotationTxSuffix");
			this.txbElevAnnotationTxSuffix.Name = "txbElevAnnotationTxSuffix";
			// 
			// label47
			// 
			resources.ApplyResources(this.label47, "label47");
			this.label47.Name = "label47";
			// 
			// txbElevAnnotationTxPrefix
			// 
			resources.ApplyResources(this.txbElevAnnotationTxPrefix, "txbElevAnnotationTxPrefix");
			this.txbElevAnnotationTxPrefix.Name = "txbElevAnnotationTxPrefix";
			// 
			// label46
			// 
			resources.ApplyResources(this.label46, "label46");
			this.label46.Name = "label46";
			// 
			// label31
			// 
			resources.ApplyResources(this.label31, "label31");
			this.label31.Name = "label31";
			// 
			// numElevAnnotationDecPlaces
			// 
			resources.ApplyResources(this.numElevAnnotationDecPlaces, "numElevAnnotationDecPlaces");
			this.numElevAnnotationDecPlaces.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
			this.numElevAnnotationDecPlaces.Name = "numElevAnnotationDecPlaces";
			this.numElevAnnotationDecPlaces.Value = new decimal(new int[] { 2, 0, 0, 0 });
			// 
			// ntxbElevAnnotationTxSize
			// 
			this.ntxbElevAnnotationTxSize.AllowNegative = false;
			this.ntxbElevAnnotationTxSize.AllowZero = false;
			this.ntxbElevAnnotationTxSize.DecimalPlaces = 3;
			this.ntxbElevAnnotationTxSize.DecimalValue = new decimal(new int[] { 1875, 0, 0, 262144 });
			this.ntxbElevAnnotationTxSize.DoubleValue = 0.1875;
			this.ntxbElevAnnotationTxSize.IntValue = 0;
			resources.ApplyResources(this.ntxbElevAnnotationTxSize, "ntxbElevAnnotationTxSize");
			this.ntxbElevAnnotationTxSize.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
			this.ntxbElevAnnotationTxSize.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
			this.ntxbElevAnnotationTxSize.Name = "ntxbElevAnnotationTxSize";
			this.ntxbElevAnnotationTxSize.NumberFormat = "0.000";
			// 
			// label33
			// 
			resources.ApplyResources(this.label33, "label33");
			this.label33.Name = "label33";
			// 
			// cboElevAnnotationTxStyle
			// 
			this.cboElevAnnotationTxStyle.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboElevAnnotationTxStyle.FormattingEnabled = true;
			resources.ApplyResources(this.cboElevAnnotationTxStyle, "cboElevAnnotationTxStyle");
			this.cboElevAnnotationTxStyle.Name = "cboElevAnnotationTxStyle";
			this.cboElevAnnotationTxStyle.Sorted = true;
			// 
			// label38
			// 
			resources.ApplyResources(this.label38, "label38");
			this.label38.Name = "label38";
			// 
			// cboElevAnnotationTxLayer
			// 
			this.cboElevAnnotationTxLayer.FormattingEnabled = true;
			resources.ApplyResources(this.cboElevAnnotationTxLayer, "cboElevAnnotationTxLayer");
			this.cboElevAnnotationTxLayer.Name = "cboElevAnnotationTxLayer";
			this.cboElevAnnotationTxLayer.Sorted = true;
			// 
			// label39
			// 
			resources.ApplyResources(this.label39, "label39");
			this.label39.Name = "label39";
			// 
			// cboElevAnnotationTxColor
			// 
			this.cboElevAnnotationTxColor.AcColor = Color.Empty;
			this.cboElevAnnotationTxColor.ColorIndex = 0;
			this.cboElevAnnotationTxColor.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboElevAnnotationTxColor.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboElevAnnotationTxColor.DropDownWidth = 80;
			this.cboElevAnnotationTxColor.FormattingEnabled = true;
			resources.ApplyResources(this.cboElevAnnotationTxColor, "cboElevAnnotationTxColor");
			this.cboElevAnnotationTxColor.Name = "cboElevAnnotationTxColor";
			// 
			// lblElevAnnotationTxSizeUnits
			// 
			resources.ApplyResources(this.lblElevAnnotationTxSizeUnits, "lblElevAnnotationTxSizeUnits");
			this.lblElevAnnotationTxSizeUnits.Name = "lblElevAnnotationTxSizeUnits";
			// 
			// label45
			// 
			resources.ApplyResources(this.label45, "label45");
			this.label45.Name = "label45";
			// 
			// groupBox15
			// 
			this.groupBox15.Controls.Add(this.label54);
			this.groupBox15.Controls.Add(this.cboElevAnnotationLineLayer);
			this.groupBox15.Controls.Add(this.label56);
			this.groupBox15.Controls.Add(this.cboElevAnnotationLineColor);
			resources.ApplyResources(this.groupBox15, "groupBox15");
			this.groupBox15.Name = "groupBox15";
			this.groupBox15.TabStop = false;
			// 
			// label54
			// 
			resources.ApplyResources(this.label54, "label54");
			this.label54.Name = "label54";
			// 
			// cboElevAnnotationLineLayer
			// 
			this.cboElevAnnotationLineLayer.FormattingEnabled = true;
			resources.ApplyResources(this.cboElevAnnotationLineLayer, "cboElevAnnotationLineLayer");
			this.cboElevAnnotationLineLayer.Name = "cboElevAnnotationLineLayer";
			this.cboElevAnnotationLineLayer.Sorted = true;
			// 
			// label56
			// 
			resources.ApplyResources(this.label56, "label56");
			this.label56.Name = "label56";
			// 
			// cboElevAnnotationLineColor
			// 
			this.cboElevAnnotationLineColor.AcColor = Color.Empty;
			this.cboElevAnnotationLineColor.ColorIndex = 0;
			this.cboElevAnnotationLineColor.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboElevAnnotationLineColor.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboElevAnnotationLineColor.DropDownWidth = 80;
			this.cboElevAnnotationLineColor.FormattingEnabled = true;
			resources.ApplyResources(this.cboElevAnnotationLineColor, "cboElevAnnotationLineColor");
			this.cboElevAnnotationLineColor.Name = "cboElevAnnotationLineColor";
			// 
			// button1
			// 
			resources.ApplyResources(this.button1, "button1");
			this.button1.Name = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new EventHandler(this.button1_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = DialogResult.Cancel;
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			// 
			// btnAccept
			// 
			resources.ApplyResources(this.btnAccept, "btnAccept");
			this.btnAccept.Name = "btnAccept";
			this.btnAccept.UseVisualStyleBackColor = true;
			this.btnAccept.Click += new EventHandler(this.btnAccept_Click);
			// 
			// chkbAnnotateElevation
			// 
			resources.ApplyResources(this.chkbAnnotateElevation, "chkbAnnotateElevation");
			this.chkbAnnotateElevation.Checked = true;
			this.chkbAnnotateElevation.CheckState = CheckState.Checked;
			this.chkbAnnotateElevation.Name = "chkbAnnotateElevation";
			this.chkbAnnotateElevation.UseVisualStyleBackColor = true;
			// 
			// chkbAnnotateStation
			// 
			resources.ApplyResources(this.chkbAnnotateStation, "chkbAnnotateStation");
			this.chkbAnnotateStation.Checked = true;
			this.chkbAnnotateStation.CheckState = CheckState.Checked;
			this.chkbAnnotateStation.Name = "chkbAnnotateStation";
			this.chkbAnnotateStation.UseVisualStyleBackColor = true;
			// 
			// frmProfileAnnotationOptions
			// 
			this.AcceptButton = this.btnAccept;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.chkbAnnotateStation);
			this.Controls.Add(this.chkbAnnotateElevation);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnAccept);
			this.Controls.Add(this.groupBox14);
			this.Controls.Add(this.groupBox15);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmProfileAnnotationOptions";
			this.ShowInTaskbar = false;
			this.groupBox14.ResumeLayout(false);
			this.groupBox14.PerformLayout();
			((ISupportInitialize)this.numElevAnnotationDecPlaces).EndInit();
			this.groupBox15.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
