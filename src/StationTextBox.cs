/*
 * Shows a double as a station such as 12+34.50 while idle and as the plain number while editing,
 * and checks typed text before storing it. _val is the only stored value: entering or the first
 * click puts _val into the text, Validate parses the text back into _val, and FormatVal rebuilds
 * the station text after validation or Enter. _enterValidatingEvent skips validation when nothing
 * was typed since entry, and _enterClickEvent limits the raw-number swap to the first click after
 * each validation.
 */
using System;
using System.Windows.Forms;
namespace SOLLAVO
{
    public class StationTextBox : TextBox
    {
        public delegate void EnterKeyPressedHandler(object sender, EventArgs e);
        public event EnterKeyPressedHandler EnterKeyPressed;

        private double _val;
        private int _decimalPlaces;
        private bool _allowNegative;
        private bool _unitsFeet = true;
        /// <summary>
        /// Set by any text change and cleared on entry, after validation and on Enter, so leaving
        /// the box without typing skips validation.
        /// </summary>
        private bool _enterValidatingEvent = true;
        private bool _allowZero = true;
        private bool _enterClickEvent = true;
        public StationTextBox()
        {
            // With value 0, feet and no decimals the text starts as 0+00.
            FormatVal();
        }

        public int DecimalPlaces
        {
            get { return _decimalPlaces; }
            set
            {
                // Only the upper bound is clamped.
                if (value > 15)
                {
                    _decimalPlaces = 15;
                }
                else
                {
                    _decimalPlaces = value;
                }
                FormatVal();
            }
        }
        public double DoubleVal
        {
            get { return _val; }
            set
            {
                _val = value;
                FormatVal();
            }
        }

        public bool AllowNegative
        {
            get { return _allowNegative; }
            set { _allowNegative = value; }
        }
        public bool UnitsFeet
        {
            get { return _unitsFeet; }
            set
            {
                _unitsFeet = value;
                FormatVal();
            }
        }
        public bool AllowZero
        {
            get { return _allowZero; }
            set { _allowZero = value; }
        }

        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            if (_enterValidatingEvent == false) // Validate event must only happen when Tab key is pressed
            {
                return;
            }
            // Cancelling keeps focus in the box until the text passes.
            if (Validate() == false)
            {
                e.Cancel = true;
            }
            base.OnValidating(e);
        }

        /// <summary>
        /// Each failure shows a translated message, puts focus back with all text selected and
        /// leaves _val unchanged; success stores the number but does not reformat, which
        /// OnValidated or the Enter handler does.
        /// </summary>
        public bool Validate()
        {
            double temp;
            if (double.TryParse(this.Text, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, Interface._cInfoEnUS, out temp) == false)
            {
                MessageBox.Show(Functions.GetTranslatedMessage(526, "Value must be numeric."), Functions.GetTranslatedMessage(525, "Value needed"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Select();
                this.SelectAll();
                return false;
            }
            if (_allowNegative == false && temp < 0)
            {
                MessageBox.Show(Functions.GetTranslatedMessage(527, "Value must be positive."), Functions.GetTranslatedMessage(525, "Value needed"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Select();
                this.SelectAll();
                return false;
            }
            if (_allowZero == false && temp == 0)
            {
                MessageBox.Show(Functions.GetTranslatedMessage(528, "Value must be non zero."), Functions.GetTranslatedMessage(525, "Value needed"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Select();
                this.SelectAll();
                return false;
            }

            _val = temp;
            return true;
        }

        protected override void OnEnter(System.EventArgs e)
        {
            this.Text = _val.ToString(Interface._cInfoEnUS);
            // Setting Text above raised OnTextChanged and set the flag, so it must be cleared
            // after that assignment, not before.
            _enterValidatingEvent = false;
            this.SelectAll();
            base.OnEnter(e);
        }
        protected override void OnTextChanged(System.EventArgs e)
        {
            _enterValidatingEvent = true;
            base.OnTextChanged(e);
        }

        protected override void OnValidated(System.EventArgs e)
        {
            this.FormatVal();
            this._enterClickEvent = true;
            base.OnValidated(e);
        }

        public void FormatVal()
        {
            double main;
            double subintegers;
            int mod;
            string format;
            if (_unitsFeet)
            {
                mod = 100;
                format = "00";
            }
            else
            {
                mod = 1000;
                format = "000";
            }
            if (_decimalPlaces > 0)
            {
                format += ".";
                for (int i = 0; i < _decimalPlaces; i++)
                {
                    format += "0";
                }
            }

            // Feet split at 100 with a two-digit remainder and metres at 1000 with three: 1234.5
            // in feet with two decimals gives 12 and 34.50, shown as 12+34.50, and in metres gives
            // 1+234.50.
            double rounded = System.Math.Round(_val, this._decimalPlaces);
            string sign = rounded < 0 ? "-" : "";
            rounded = System.Math.Abs(rounded);
            main = rounded / mod;
            subintegers = rounded - ((int)main * mod);
            this.Text = sign + ((int)main).ToString(Interface._cInfoEnUS) + "+" + subintegers.ToString(format, Interface._cInfoEnUS);
            // The station text is no typed input: without this Mono validates it on closing.
            _enterValidatingEvent = false;
        }

        protected override void OnClick(System.EventArgs e)
        {
            if (this._enterClickEvent)
            {
                this.Text = this._val.ToString(Interface._cInfoEnUS);
                this.Select();
                this.SelectAll();
                this._enterClickEvent = false;
            }
            base.OnClick(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // 13 is the Enter character; a valid value is stored and reformatted while focus
            // stays, and only then is EnterKeyPressed raised.
            if (e.KeyChar == 13)
            {
                if (Validate())
                {
                    this.FormatVal();
                    this._enterValidatingEvent = false;
                    this.OnEnterKeyPressed(this, new System.EventArgs());
                }
            }
            base.OnKeyPress(e);
        }

        protected void OnEnterKeyPressed(object sender, EventArgs e)
        {
            if (EnterKeyPressed != null)
            {
                EnterKeyPressed(this, e);
            }
        }
    }
}
