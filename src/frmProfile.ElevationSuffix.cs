/*
 * Keeps the elevation suffix text box's value in a feet or metre field, chosen by the selected
 * profile unit.
 */
using System;
using System.Windows.Forms;

namespace SOLLAVO
{
    public partial class frmProfile : Form
    {
        private void label21_Click(object sender, EventArgs e)
        {

        }

        private void txbElevAnnotationTxSuffix_TextChanged(object sender, EventArgs e)
        {
            // Whenever feet is unchecked, the text goes to the metre field.
            if (rbtnProfileUnitsFeet.Checked)
                _suffixelevfeet = txbElevAnnotationTxSuffix.Text;
            else
                _suffixelevm = txbElevAnnotationTxSuffix.Text;
        }
    }
}
