/*
 * Keeps a decimal value behind a text box and shows it with a custom format string in the shared
 * culture Interface._cInfoEnUS. On validation, typed text is parsed as a plain number or as a
 * whole-and-fraction form. It is then checked against the zero and negative flags and stored
 * through DoubleValue, and OnValidated reformats it. A failed check shows a translated warning and
 * cancels validation, so focus stays in the box. Enter runs the same check and raises
 * EnterKeyPressed on success, and _enterClickEvent makes only the first click after validation
 * select all the text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;


namespace SOLLAVO
{
    public class AcNumericFBox : TextBox
    {
        #region Properties :

        /// <summary>
        /// Casting to int truncates toward zero, so a stored 2.9 reads back as 2.
        /// </summary>
        public int IntValue { get { return (int)_decimalValue; } set { if ((!AllowNegative && value < 0) || (!AllowZero && value == 0)) return; _decimalValue = (decimal)value; this.Text = value.ToString(_numberFormat, Interface._cInfoEnUS); } }
        /// <summary>
        /// Ignored once DecimalPlaces is positive: the designers set an integer format after the
        /// places, which would turn a text size of 0.5 into 1 on the next validation.
        /// </summary>
        public string NumberFormat { get { return _numberFormat; } set { if (_decimalPlaces <= 0) _numberFormat = value; } }
        public decimal DecimalValue { get { return _decimalValue; } 
            set
            {
                // A rejected value is dropped silently, so both the stored value and Text stay as
                // they were.
                if ((!AllowNegative && value < 0) || (!AllowZero && value == 0))
                    return;

                _decimalValue = value;
                this.Text = value.ToString(_numberFormat, Interface._cInfoEnUS); 
            }
        }
        public double DoubleValue { get { return (double)_decimalValue; } 
            set 
            {
                if ((!AllowNegative && value < 0) || (!AllowZero && value == 0))
                    return;
                _decimalValue = (decimal)value;
                this.Text = value.ToString(_numberFormat, Interface._cInfoEnUS);
            } }
        public bool AllowNegative { get { return _allowNegative; } set { _allowNegative = value; } }
        public bool AllowZero { get { return _allowZero; } set { _allowZero = value; } }

        public decimal MinValue { get { return _minValue; } set { _minValue = value; } }
        public decimal MaxValue { get { return _maxValue; } set { _maxValue = value; } }

        /// <summary>
        /// A positive count builds a format with that many zeros after the point, so 3 gives
        /// "0.000" and 1.5 then shows as "1.500". Zero or less keeps the current format, and Text
        /// is redrawn either way.
        /// </summary>
        public int DecimalPlaces { 
            get 
            { 
                return _decimalPlaces; 
            }
            set 
            { 
                _decimalPlaces = value;

                if (value > 0)
                {
                    string str = "0.";
                    for (int i = 0; i < value; i++)
                    {
                        str += "0";
                    }
                    _numberFormat = str;
                }
                else
                {
                    _numberFormat = NumberFormat;
                }
                this.Text = _decimalValue.ToString(_numberFormat, Interface._cInfoEnUS);
            } }

        #endregion
        #region field :

        private decimal _decimalValue;
        private int _decimalPlaces;
        private bool _allowNegative = true;
        private bool _allowZero = true;
        private decimal _minValue = new decimal(-7900000000000000000L);
        private decimal _maxValue = new decimal(7900000000000000000L);
        /// <summary>
        /// True until the first click after construction or validation; that click reformats and
        /// selects all, and later clicks place the caret normally.
        /// </summary>
        private bool _enterClickEvent = true;

        public delegate void EnterKeyPressedHandler(object sender, EventArgs e);
        
        private string _numberFormat = "0";
        #endregion
        #region Event :
        public event EnterKeyPressedHandler EnterKeyPressed;
        #endregion

        #region Contructers :
        public AcNumericFBox()
        {
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            if (!Validate())
            {
                // Cancelling keeps focus in the box and skips the base handler, so Validating
                // subscribers are not raised for rejected input.
                e.Cancel = true; return;
            }
            base.OnValidating(e);
        }

        public bool Validate()
        {
            double retNum;
            if (!IsNumeric(Text, out retNum))
            {
                // The warning is picked from retNum as IsNumeric left it, with the zero check
                // ahead of the negative check.
                if(!AllowZero && retNum == 0)
                    MessageBox.Show(Functions.GetTranslatedMessage(522, "Please enter a non-zero numeric value"), Functions.GetTranslatedMessage(525, "Wrong Input"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                else if (!AllowNegative && retNum < 0)
                    MessageBox.Show(Functions.GetTranslatedMessage(523, "Please enter a positive numeric value"), Functions.GetTranslatedMessage(525, "Wrong Input"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                else
                    MessageBox.Show(Functions.GetTranslatedMessage(524, "Please enter valid numeric value"), Functions.GetTranslatedMessage(525, "Wrong Input"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Selecting everything lets the user overwrite the whole entry with one keystroke.
                SelectAll();
                return false;
            }

            // DoubleValue updates both the stored decimal and Text in one step.
            this.DoubleValue = retNum;
            return true;
        }
        protected override void OnValidated(EventArgs e)
        {
            this.Text = _decimalValue.ToString(_numberFormat, Interface._cInfoEnUS);

            // Re-arms the select-all behaviour for the next click.
            _enterClickEvent = true;

            base.OnValidated(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            this.SelectAll();

            base.OnEnter(e);
        }
        protected override void OnClick(EventArgs e)
        {
            if (_enterClickEvent)
            {
                this.Text = _decimalValue.ToString(_numberFormat, Interface._cInfoEnUS);
                this.Select();
                this.SelectAll();
                _enterClickEvent = false;
            }

            base.OnClick(e);
        }
        #endregion
        #region Private :

        /// <summary>
        /// First tries a plain number in the shared culture, then falls back to splitting on space,
        /// slash and minus and reading up to three integers. Two parts must be joined by '-' and
        /// give numerator over denominator, so "3-4" is 0.75. Three parts need a space or slash and
        /// then '-', so "1 3-4" is 1 + 3/4 = 1.75.
        /// </summary>
        private bool IsNumeric(string Expression, out double retNum)
        {
            int integerNum = 0;
            int numerator = 1;
            int denominator = 1;

            if (!Double.TryParse(Expression, NumberStyles.Number, Interface._cInfoEnUS.NumberFormat, out retNum))
            {
                retNum = double.NaN;
                string strTemp = Expression;
                string[] strArray = strTemp.Split(new Char[] { ' ', '/', '-' });

                if (strArray.Length > 3)
                    return false;

                int strCount = strArray.Length;
                if (strCount == 1 && !Int32.TryParse(strArray[0], out integerNum))
                    return false;

                if (strCount == 2)
                {
                    if (!Int32.TryParse(strArray[0], out numerator) || !Int32.TryParse(strArray[1], out denominator))
                        return false;
                }

                if (strCount == 3)
                {
                    if (!Int32.TryParse(strArray[0], out integerNum) || !Int32.TryParse(strArray[1], out numerator) || !Int32.TryParse(strArray[2], out denominator))
                        return false;
                }

                if (strCount > 1)
                {
                    string strSep;
                    if (strCount == 3)
                    {
                        // The character right after the first part is the first separator.
                        strSep = Expression.Substring(strArray[0].Length, 1);
                        if (strSep != " " && strSep != "/") return false;
                    }
                    if (strCount == 2)
                        strSep = Expression.Substring(strArray[0].Length, 1);
                    else
                        strSep = Expression.Substring(strArray[0].Length + strArray[1].Length + 1, 1);
                    if (strSep != "-") return false;
                }

                if (denominator == 0) return false;
                retNum = (double)integerNum + ((double)numerator / (double)denominator);
            }

            // Check validation :
            if ((retNum < 0 && !AllowNegative) || (retNum == 0 && !AllowZero))
                return false;

            return true;
        }
        #endregion


        #region override to function :

        /// <summary>
        /// Enter validates and raises EnterKeyPressed only on success. Other keys pass through,
        /// except '.', which is swallowed when DecimalPlaces is zero.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (this.Validate())
                {
                    this.OnEnterKeyPressed(this, new EventArgs());
                }
            }
            else
            {
                if (e.KeyChar == '.' && _decimalPlaces == 0)
                    e.Handled = true;
            }

            base.OnKeyPress(e);
        }
        #endregion

        /// <summary>
        /// Handlers always receive this box as sender, whatever sender argument is passed in.
        /// </summary>
        protected void OnEnterKeyPressed(object sender, EventArgs e)
        {
            if (EnterKeyPressed != null)
            {
                EnterKeyPressed(this, e);
            }
        }
    }
}
