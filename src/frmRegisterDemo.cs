/*
 * Builds a trial registration dialog. The constructor creates the controls, replaces their
 * captions through Functions.TMSG and fills six drop-down lists, one of them from a country text
 * file in the application's Data folder. When the activate button is clicked, the handler checks
 * the e-mail and then each list in turn, stopping at the first gap with a message. Once every
 * check passes, it sends the e-mail, the selected index of each list, Interface.m_CADVer and
 * Interface.m_Version to LicenseServiceClass.SetDemoUserInfo, then closes with DialogResult.OK.
 * Because indexes and not texts are sent, the order in which items are added is what the service
 * receives.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
 
namespace SOLLAVO
{
    public partial class frmRegisterDemo : Form
    {
        public frmRegisterDemo()
        {
            // InitializeComponent must run first, because it creates every label and combo box
            // that the calls below write to.
            InitializeComponent();
            // TranslateForm runs after InitializeComponent so that it replaces the English
            // captions the designer set.
            TranslateForm();
            AddUsertype();
            AddCountries();
            AddEngField();
            AddCompanySize();
            AddMainUse();
            HowOften();
        }

        private void TranslateForm()
        {
            this.Text = Functions.TMSG(1947, "REGISTER DEMO");
            lblInfo.Text = Functions.TAMSG(1002, "Please fill the necessary data in order to be activatet the demo licence or please buy the software");
            lblEmail.Text = Functions.TMSG(1948, "Email address:");
            lblUserType.Text = Functions.TMSG(1949, "User type:");//Felhasználó típusa
            lblCountry.Text = Functions.TMSG(1950, "Country:");//Ország
            lblEngField.Text = Functions.TMSG(1951, "Field of engineering:");//Mérnöki terület
            lblCompanySize.Text = Functions.TMSG(1952, "Employees(Size of company)");//Alkalmazottak (cég mérete)
            lblMainUse.Text = Functions.TMSG(1953, "Main use of ZalbeZo 8:");//ZalbeZo 8 fő célja
            lblHowOften.Text = Functions.TMSG(1954, "How often do you work with CAD:");//Milyen gyakran dolgozik CAD-dal
            btnActivateDemo.Text = Functions.TMSG(1955, "Activate demo");//Demó aktiválása
        }

        private void HowOften()
        {
            // The position of each item is the value sent for this question. Here 1-3 times a
            // month is sent as 0 and more than 10 times a week as 3, so inserting an item in the
            // middle shifts every later code.
            cboHowOften.Items.Add(Functions.TMSG(1923, "1-3 times a month"));
            cboHowOften.Items.Add(Functions.TMSG(1924, "1-3 times a week"));
            cboHowOften.Items.Add(Functions.TMSG(1925, "4-10 times a week"));
            cboHowOften.Items.Add(Functions.TMSG(1926, "More than 10 times a week"));
        }

        private void AddMainUse()
        {

            // Index order matters here too: 3D modeling is sent as 0 and Others as 4.
            cboMainUse.Items.Add(Functions.TMSG(1927, "3D modeling"));
            cboMainUse.Items.Add(Functions.TMSG(1961, "3D modeling (Geologic modeling)"));
            cboMainUse.Items.Add(Functions.TMSG(1928, "BIM (Building Information Modeling)"));
            cboMainUse.Items.Add(Functions.TMSG(1929, "Other purposes (Example: NTWK Module, Sightseeing)"));
            cboMainUse.Items.Add(Functions.TMSG(1930, "Others"));
        }

        private void AddCompanySize()
        {
            cboCompanySize.Items.Add(Functions.TMSG(1931, "1–9 employees"));
            cboCompanySize.Items.Add(Functions.TMSG(1932, "10–19 employees"));
            cboCompanySize.Items.Add(Functions.TMSG(1933, "20–49 employees"));
            cboCompanySize.Items.Add(Functions.TMSG(1934, "50–99 employees"));
            cboCompanySize.Items.Add(Functions.TMSG(1935, "100–499 employees"));
            cboCompanySize.Items.Add(Functions.TMSG(1936, "500 or more employees"));
        }
        private void AddUsertype()
        {
            // Others reuses message 1930, which the main use, engineering field and fallback
            // country lists also use. In this list User is sent as 0 and Others as 5.
            cboUserType.Items.Add(Functions.TMSG(1937,"User"));
            cboUserType.Items.Add(Functions.TMSG(1938, "Institution"));
            cboUserType.Items.Add(Functions.TMSG(1939, "Company"));
            cboUserType.Items.Add(Functions.TMSG(1940, "Authority"));
            cboUserType.Items.Add(Functions.TMSG(1941, "Demo apply"));
            cboUserType.Items.Add(Functions.TMSG(1930, "Others"));
        }
        private void AddCountries()
        {
            string cFname;
            // Each file lists one country per line. The country index sent later is that line's
            // 0-based position in whichever file was read.
            if (Interface.GetLang() == "CHS")
            {
                cFname = "Countries_CHS.txt";
            }
            else
            {
                cFname = "Countries.txt";
            }
            // The path joins the folder returned by Functions.GetAppPath, the Data subfolder and
            // the chosen file name.
            string app = Functions.GetAppPath() + "\\Data\\" + cFname;

            try
            {
                System.IO.FileStream fstr = new System.IO.FileStream(app, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                System.IO.StreamReader strread = new System.IO.StreamReader(fstr);
                string linetext;

                // Every line is added as it is, empty lines included, so a blank line in the file
                // still takes up an index.
                while ((linetext = strread.ReadLine()) != null)
                {
                    this.cboCountry.Items.Add(linetext);
                }
                fstr.Close();
                strread.Close();
            }
            catch
            {
                // If opening or reading the file throws, these two entries are added instead,
                // appended after any lines that were read before the failure.
                this.cboCountry.Items.Add(Functions.TMSG(1956, "Without selection"));//Kijelölés nélkül
                this.cboCountry.Items.Add(Functions.TMSG(1930, "Others"));//Egyéb
            }
        }
        private void AddEngField()
        {
            cboEngField.Items.Add(Functions.TMSG(1942, "Geo- and hydrogeology"));
            cboEngField.Items.Add(Functions.TMSG(1943, "Oil and Gas"));
            cboEngField.Items.Add(Functions.TMSG(1944, "Mining"));
            cboEngField.Items.Add(Functions.TMSG(1945, "Geology"));
            cboEngField.Items.Add(Functions.TMSG(1946, "Geophysics, Geodesy and GIS"));
            cboEngField.Items.Add(Functions.TMSG(1930, "Others"));
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void label1_Click_1(object sender, EventArgs e)
        {

        }

        private void btnActivateDemo_Click(object sender, EventArgs e)
        {
            // The empty check runs before Interface.ValidateEmail is called. The checks follow the
            // order of the form, and the first failing one shows its message and returns, so each
            // click reports at most one missing answer.
            if (string.IsNullOrEmpty(txbEmail.Text) || !Interface.ValidateEmail(txbEmail.Text))
            {
                MessageBox.Show(Functions.TAMSG(995,"Please fill the email address"));
                return;
            }
            // All the lists use the DropDownList style, so -1 means nothing has been picked yet.
            if (cboUserType.SelectedIndex ==-1)
            {
                MessageBox.Show(Functions.TAMSG(996, "Please select your user type"));
                return;
            }
            if (cboCountry.SelectedIndex == -1)
            {
                MessageBox.Show(Functions.TAMSG(997, "Please select your country"));
                return;
            }
            if (cboEngField.SelectedIndex == -1)
            {
                MessageBox.Show(Functions.TAMSG(998, "Please select your field of engineering"));
                return;
            }
            if (cboCompanySize.SelectedIndex == -1)
            {
                MessageBox.Show(Functions.TAMSG(999, "Please select the size of your company"));
                return;
            }
            if (cboMainUse.SelectedIndex == -1)
            {
                MessageBox.Show(Functions.TAMSG(1000, "Please select the main use of ZalbeZo 8"));
                return;
            }
            if (cboHowOften.SelectedIndex == -1)
            {
                MessageBox.Show(Functions.TAMSG(1001, "Please select how often do you work with CAD"));
                return;
            }
            try
            {
                SOLLAVO.LicenseService.LicenseServiceClass lcService = new SOLLAVO.LicenseService.LicenseServiceClass();
                // The arguments are the raw e-mail text and the selected indexes in this order:
                // user type, country, field, company size, main use and frequency. They are
                // followed by Interface.m_CADVer and Interface.m_Version converted to text.
                lcService.SetDemoUserInfo(txbEmail.Text, cboUserType.SelectedIndex, cboCountry.SelectedIndex, cboEngField.SelectedIndex, cboCompanySize.SelectedIndex, cboMainUse.SelectedIndex, cboHowOften.SelectedIndex, Interface.m_CADVer, Interface.m_Version.ToString());
            }
            catch
            {
            }

            // OK is set only after every check above has passed, and a caller using ShowDialog
            // receives it once the form closes.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
    }
}
