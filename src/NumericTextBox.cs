/*
 * Keeps a decimal value behind a text box and filters keystrokes. Only digits, control keys and,
 * when allowed, the decimal separator and negative sign of the shared culture Interface._cInfoEnUS
 * reach the text. Validate checks the text in order for being numeric, non-zero, non-negative and
 * within MinValue to MaxValue, showing the first translated warning that applies. After a
 * successful validation, OnValidated parses the text into the stored decimal and rewrites it with
 * the current format string; Enter does the same after raising EnterKeyPressed. Setting any value
 * property or the format redraws Text immediately.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace SOLLAVO
{
    public class NumericTextBox : TextBox
    {
        #region Property :
        /// <summary>
        /// These setters apply no zero, sign or range checks; those run only in Validate. Reading
        /// IntValue truncates toward zero, so 2.9 gives 2.
        /// </summary>
        public int IntValue { get { return (int)_decimalValue; } set { _decimalValue = (decimal)value; this.Text = value.ToString(_format, Interface._cInfoEnUS); } }
        public bool ValidNumber { get; set; }
        /// <summary>
        /// Changing the format redraws the stored value, so "0.00" shows 2.5 as "2.50".
        /// </summary>
        public string Format { get { return _format; } set { _format = value; this.Text = _decimalValue.ToString(_format, Interface._cInfoEnUS); } }
        public decimal DecimalValue { get { return _decimalValue; } set { _decimalValue = value; this.Text = value.ToString(_format, Interface._cInfoEnUS); } }
        public double DoubleValue { get { return (double)_decimalValue; } set { _decimalValue = (decimal)value; this.Text = value.ToString(_format, Interface._cInfoEnUS); } }
        public bool AllowNegative { get { return _allowNegative; } set { _allowNegative = value; } }
        public bool AllowZero { get; set; }

        public decimal MinValue { get { return _minValue; } set { _minValue = value; } }
        public decimal MaxValue { get { return _maxValue; } set { _maxValue = value; } }

        /// <summary>
        /// Each positive count adds a zero after "0.", so 2 gives "0.00"; zero or less keeps the
        /// current format. A count of zero also makes OnKeyPress reject the decimal separator.
        /// </summary>
        public int DecimalPlaces { get { return _decimalPlaces; } set { 
            _decimalPlaces = value;

                if (value > 0)
                {
                    string str = "0.";
                    for (int i = 0; i < value; i++)
                    {
                        str += "0";
                    }
                    _format = str;
                }
                else
                {
                    _format = Format;
                }
            this.Text = _decimalValue.ToString(_format, Interface._cInfoEnUS);
            } }

        #endregion

        #region field

        private decimal _decimalValue;
        private int _decimalPlaces;
        NumberFormatInfo _numberFormatInfo;
        string _decimalSeparator;
        string _negativeSign;
        private bool _allowNegative = true;
        private string _format = "0";
        private decimal _minValue = new decimal(-7900000000000000000L);
        private decimal _maxValue = new decimal(7900000000000000000L);
        private bool _enterClickEvent = true;
        private bool _enterOnTextChangedEvent = true;
        private string _previousText = "0";

        public delegate void EnterKeyPressedHandler(object sender, EventArgs e);

        #endregion
        #region  Event : 
        public event EnterKeyPressedHandler EnterKeyPressed;
        #endregion

        #region Contructors :
        public NumericTextBox()
        {
            // The separator and the sign are cached once, so OnKeyPress can compare each typed
            // character against them as one-character strings.
            this._numberFormatInfo = Interface._cInfoEnUS.NumberFormat;
            this._decimalSeparator = this._numberFormatInfo.NumberDecimalSeparator;
            this._negativeSign = this._numberFormatInfo.NegativeSign;
            AllowZero = true;
        }
        #endregion

        #region override function
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            string str = e.KeyChar.ToString();
            // A key is rejected only when it is not a digit, not a control key, not the separator
            // with DecimalPlaces above zero, and not the sign with AllowNegative set. ValidNumber
            // records whether this key was accepted.
            if ((str != _decimalSeparator || DecimalPlaces == 0) && (!AllowNegative || str != _negativeSign) && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
                ValidNumber  = false;
            }else
                ValidNumber = true;

            // Enter is a control character, so it always passes the filter above.
            if (e.KeyChar == '\r')
            {
                if (Validate())
                {
                    // The event is raised before the stored decimal is refreshed from the text, so
                    // handlers that read DecimalValue still see the value from before this entry.
                    this.OnEnterKeyPressed(this, new EventArgs());

                    _decimalValue = decimal.Parse(this.Text, Interface._cInfoEnUS);
                    this.Text = _decimalValue.ToString(_format, Interface._cInfoEnUS);
                    _enterClickEvent = true;
                }
            }

            base.OnKeyPress(e);
        }
   
        protected override void OnLostFocus(EventArgs e)
        {

            base.OnLostFocus(e);
        }
        protected override void OnLeave(EventArgs e)
        {
            
            base.OnLeave(e);
        }
        protected override void OnTextChanged(EventArgs e)
        {
            
            base.OnTextChanged(e);

            if (!_enterOnTextChangedEvent)
                return;
            _previousText = this.Text;
        }
        protected override void OnValidating(CancelEventArgs e)
        {
            // The base handler runs before the check, so Validating subscribers are raised even
            // for input that is then cancelled.
            base.OnValidating(e);
            bool isValid = Validate();

            if (!isValid)
            {
                this.SelectAll();
                e.Cancel = true;
            }
        }
        public bool Validate()
        {
            bool isValid = true;

            if (!IsNumeric(this.Text))
            {
                MessageBox.Show(Functions.GetTranslatedMessage(524, "Please enter valid numeric value"), Functions.GetTranslatedMessage(525, "Wrong Input"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                isValid = false;
            }
            else if (!AllowZero && double.Parse(this.Text, NumberStyles.Number, Interface._cInfoEnUS) == 0)
            {
                MessageBox.Show(Functions.GetTranslatedMessage(522, "Please enter a non-zero numeric value"), Functions.GetTranslatedMessage(525, "Wrong Input"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                isValid = false;
            }
            else if (!AllowNegative && double.Parse(this.Text, NumberStyles.Number, Interface._cInfoEnUS) < 0)
            {
                MessageBox.Show(Functions.GetTranslatedMessage(523, "Please enter a positive numeric value"), Functions.GetTranslatedMessage(525, "Wrong Input"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                isValid = false;
            }
            else if ((IsNumeric(this.Text) && decimal.Parse(this.Text, Interface._cInfoEnUS) < this._minValue) || decimal.Parse(this.Text, Interface._cInfoEnUS) > this._maxValue)
            {
                // The bounds are formatted with three decimals in the thread's current culture,
                // not the shared one, and built into the fallback text passed with message 850.
                MessageBox.Show(Functions.GetTranslatedMessage(850, "Please enter a value between " + this._minValue.ToString("N3") + " and " + this._maxValue.ToString("N3")), Functions.GetTranslatedMessage(525, "Wrong Input"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                isValid = false;
            }

            if (!isValid)
            {
                // Select gives the box focus before SelectAll highlights the text.
                this.Select();
                this.SelectAll();
            }

            return isValid;
           
        }
        protected override void OnValidated(EventArgs e)
        {
            // This runs only after Validating succeeded, so the text parses. Rewriting Text
            // normalizes it, so "3" with format "0.00" becomes "3.00".
            _decimalValue = decimal.Parse(this.Text, Interface._cInfoEnUS);
            
            this.Text = _decimalValue.ToString(_format, Interface._cInfoEnUS);
            _enterClickEvent = true;

            base.OnValidated(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            // Entering replaces any leftover text with the stored value before selecting it.
            this.Text = _decimalValue.ToString(_format, Interface._cInfoEnUS);

            this.SelectAll();

            base.OnEnter(e);
        }
        protected override void OnClick(EventArgs e)
        {
            // Only the first click after validation or construction reformats and selects all;
            // later clicks place the caret normally.
            if (_enterClickEvent)
            {
                this.Text = _decimalValue.ToString(_format, Interface._cInfoEnUS);
                this.Select();
                this.SelectAll();
                _enterClickEvent = false;
            }

            base.OnClick(e);
        }

        #endregion

        #region Private function
        /// <summary>
        /// NumberStyles.Number accepts surrounding whitespace, a leading or trailing sign, group
        /// separators and a decimal point, but no exponent.
        /// </summary>
        private bool IsNumeric(string Expression)
        {
            double retNum;
            bool isNum = double.TryParse(Expression, NumberStyles.Number, Interface._cInfoEnUS, out retNum);
            return isNum;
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
