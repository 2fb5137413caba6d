/*
 * Lets the user pick one or more image files and turns the picks into a Lisp list for the caller,
 * which reads it through LispString after the dialog closes with OK. The constructor finds the
 * drawing's folder, translates the captions and then restores saved choices from an XML profile.
 * On OK, btnAccept_Click opens a multi-select file picker at the chosen start folder and checks or
 * rewrites each path for the chosen storage mode. It then builds the Lisp string, saves the
 * settings and closes. The radio-button handlers keep lblPath and btnSelectDirectory in step with
 * the start-folder choice.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace SOLLAVO
{
	/// <summary>
	/// Summary description for frmInsertGeoreferencedImage.
	/// </summary>
	public class frmInsertGeoreferencedImage : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox grpSavePathImg;
		private System.Windows.Forms.RadioButton rbtnSaveImgRelPath;
		private System.Windows.Forms.RadioButton rbtnSaveImgNoPath;
		private System.Windows.Forms.RadioButton rbtnSaveImgAbsolutePath;
		private System.Windows.Forms.GroupBox grpOpenDlgStart;
		private System.Windows.Forms.RadioButton rbtnOpenDlgFixedPath;
		private System.Windows.Forms.RadioButton rbtnOpenDlgLastFolder;
		private System.Windows.Forms.RadioButton rbtnOpenDlgDwgFolder;
		private System.Windows.Forms.Button btnHelp;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnAccept;
		
		/// <summary>
		/// Result handed back to the caller; it stays empty on Cancel or whenever btnAccept_Click
		/// returns early.
		/// </summary>
		private String _lispString;
		private String m_openDlgfixedPath;
		private String m_openDlgLastFolder;
		/// <summary>
		/// Folder of the current drawing, or empty when no drawing path was given; the OK handler
		/// treats empty as an unsaved drawing.
		/// </summary>
		private String m_dwgPath;
		/// <summary>
		/// Filter index for the file picker, 1-based; it is restored from and saved to the profile.
		/// </summary>
		private int m_fileFilterIndex;
		private int m_intHwnd;
		private System.Windows.Forms.Button btnSelectDirectory;
		private System.Windows.Forms.Label lblPath;
		private System.Windows.Forms.CheckBox chkBindImage;
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmInsertGeoreferencedImage(string dwgPath, Int32 intHwnd)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			m_openDlgfixedPath = "";
			m_openDlgLastFolder = "";
			m_fileFilterIndex = 1;
            if (!String.IsNullOrEmpty(dwgPath))
            {
                // For example "C:\Proj\site.dwg" gives "C:\Proj", and "C:\site.dwg" gives "C:\"
                // with its trailing backslash.
                m_dwgPath = Path.GetDirectoryName(dwgPath);
            }
            else
            {
                m_dwgPath = "";

            }
			m_intHwnd = intHwnd;
			_lispString = "";
			
			Functions.InitHelp();
			TranslateForm();
			// Runs last so restored values replace the defaults set above; setting the radio
			// buttons there also fires their CheckedChanged handlers, which fill lblPath.
			RestoreSettings();
		}

		public String LispString
		{
			get
			{
				return _lispString;
			}
		}
		

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInsertGeoreferencedImage));
            this.grpSavePathImg = new System.Windows.Forms.GroupBox();
            this.rbtnSaveImgRelPath = new System.Windows.Forms.RadioButton();
            this.rbtnSaveImgNoPath = new System.Windows.Forms.RadioButton();
            this.rbtnSaveImgAbsolutePath = new System.Windows.Forms.RadioButton();
            this.grpOpenDlgStart = new System.Windows.Forms.GroupBox();
            this.lblPath = new System.Windows.Forms.Label();
            this.btnSelectDirectory = new System.Windows.Forms.Button();
            this.rbtnOpenDlgFixedPath = new System.Windows.Forms.RadioButton();
            this.rbtnOpenDlgLastFolder = new System.Windows.Forms.RadioButton();
            this.rbtnOpenDlgDwgFolder = new System.Windows.Forms.RadioButton();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAccept = new System.Windows.Forms.Button();
            this.chkBindImage = new System.Windows.Forms.CheckBox();
            this.grpSavePathImg.SuspendLayout();
            this.grpOpenDlgStart.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSavePathImg
            // 
            this.grpSavePathImg.Controls.Add(this.rbtnSaveImgRelPath);
            this.grpSavePathImg.Controls.Add(this.rbtnSaveImgNoPath);
            this.grpSavePathImg.Controls.Add(this.rbtnSaveImgAbsolutePath);
            this.grpSavePathImg.Location = new System.Drawing.Point(16, 11);
            this.grpSavePathImg.Name = "grpSavePathImg";
            this.grpSavePathImg.Size = new System.Drawing.Size(296, 103);
            this.grpSavePathImg.TabIndex = 0;
            this.grpSavePathImg.TabStop = false;
            this.grpSavePathImg.Text = "Store path to image file ...";
            // 
            // rbtnSaveImgRelPath
            // 
            this.rbtnSaveImgRelPath.AutoSize = true;
            this.rbtnSaveImgRelPath.Location = new System.Drawing.Point(17, 52);
            this.rbtnSaveImgRelPath.Name = "rbtnSaveImgRelPath";
            this.rbtnSaveImgRelPath.Size = new System.Drawing.Size(88, 17);
            this.rbtnSaveImgRelPath.TabIndex = 2;
            this.rbtnSaveImgRelPath.Text = "...as relative";
            this.rbtnSaveImgRelPath.UseVisualStyleBackColor = true;
            // 
            // rbtnSaveImgNoPath
            // 
            this.rbtnSaveImgNoPath.AutoSize = true;
            this.rbtnSaveImgNoPath.Location = new System.Drawing.Point(17, 75);
            this.rbtnSaveImgNoPath.Name = "rbtnSaveImgNoPath";
            this.rbtnSaveImgNoPath.Size = new System.Drawing.Size(63, 17);
            this.rbtnSaveImgNoPath.TabIndex = 1;
            this.rbtnSaveImgNoPath.Text = "...as -no-";
            this.rbtnSaveImgNoPath.UseVisualStyleBackColor = true;
            // 
            // rbtnSaveImgAbsolutePath
            // 
            this.rbtnSaveImgAbsolutePath.AutoSize = true;
            this.rbtnSaveImgAbsolutePath.Location = new System.Drawing.Point(17, 29);
            this.rbtnSaveImgAbsolutePath.Name = "rbtnSaveImgAbsolutePath";
            this.rbtnSaveImgAbsolutePath.Size = new System.Drawing.Size(90, 17);
            this.rbtnSaveImgAbsolutePath.TabIndex = 0;
            this.rbtnSaveImgAbsolutePath.Text = "...as absolute";
            this.rbtnSaveImgAbsolutePath.UseVisualStyleBackColor = true;
            // 
            // grpOpenDlgStart
            // 
            this.grpOpenDlgStart.Controls.Add(this.lblPath);
            this.grpOpenDlgStart.Controls.Add(this.btnSelectDirectory);
            this.grpOpenDlgStart.Controls.Add(this.rbtnOpenDlgFixedPath);
            this.grpOpenDlgStart.Controls.Add(this.rbtnOpenDlgLastFolder);
            this.grpOpenDlgStart.Controls.Add(this.rbtnOpenDlgDwgFolder);
            this.grpOpenDlgStart.Location = new System.Drawing.Point(18, 124);
            this.grpOpenDlgStart.Name = "grpOpenDlgStart";
            this.grpOpenDlgStart.Size = new System.Drawing.Size(293, 123);
            this.grpOpenDlgStart.TabIndex = 1;
            this.grpOpenDlgStart.TabStop = false;
            this.grpOpenDlgStart.Text = "Starting Directory ...";
            // 
            // lblPath
            // 
            this.lblPath.AutoEllipsis = true;
            this.lblPath.Location = new System.Drawing.Point(6, 95);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(281, 21);
            this.lblPath.TabIndex = 5;
            // 
            // btnSelectDirectory
            // 
            this.btnSelectDirectory.Location = new System.Drawing.Point(124, 65);
            this.btnSelectDirectory.Name = "btnSelectDirectory";
            this.btnSelectDirectory.Size = new System.Drawing.Size(139, 24);
            this.btnSelectDirectory.TabIndex = 4;
            this.btnSelectDirectory.Text = "Select Directory...";
            this.btnSelectDirectory.UseVisualStyleBackColor = true;
            this.btnSelectDirectory.Click += new System.EventHandler(this.btnSelectDirectory_Click);
            // 
            // rbtnOpenDlgFixedPath
            // 
            this.rbtnOpenDlgFixedPath.AutoSize = true;
            this.rbtnOpenDlgFixedPath.Location = new System.Drawing.Point(15, 65);
            this.rbtnOpenDlgFixedPath.Name = "rbtnOpenDlgFixedPath";
            this.rbtnOpenDlgFixedPath.Size = new System.Drawing.Size(74, 17);
            this.rbtnOpenDlgFixedPath.TabIndex = 3;
            this.rbtnOpenDlgFixedPath.Text = "Fixed Path";
            this.rbtnOpenDlgFixedPath.UseVisualStyleBackColor = true;
            this.rbtnOpenDlgFixedPath.CheckedChanged += new System.EventHandler(this.rbtnOpenDlgFixedPath_CheckedChanged);
            // 
            // rbtnOpenDlgLastFolder
            // 
            this.rbtnOpenDlgLastFolder.AutoSize = true;
            this.rbtnOpenDlgLastFolder.Location = new System.Drawing.Point(16, 19);
            this.rbtnOpenDlgLastFolder.Name = "rbtnOpenDlgLastFolder";
            this.rbtnOpenDlgLastFolder.Size = new System.Drawing.Size(107, 17);
            this.rbtnOpenDlgLastFolder.TabIndex = 2;
            this.rbtnOpenDlgLastFolder.Text = "Last File Folder";
            this.rbtnOpenDlgLastFolder.UseVisualStyleBackColor = true;
            this.rbtnOpenDlgLastFolder.CheckedChanged += new System.EventHandler(this.rbtnOpenDlgLastFolder_CheckedChanged);
            // 
            // rbtnOpenDlgDwgFolder
            // 
            this.rbtnOpenDlgDwgFolder.AutoSize = true;
            this.rbtnOpenDlgDwgFolder.Location = new System.Drawing.Point(15, 42);
            this.rbtnOpenDlgDwgFolder.Name = "rbtnOpenDlgDwgFolder";
            this.rbtnOpenDlgDwgFolder.Size = new System.Drawing.Size(164, 17);
            this.rbtnOpenDlgDwgFolder.TabIndex = 1;
            this.rbtnOpenDlgDwgFolder.Text = "Current Drawing Directory";
            this.rbtnOpenDlgDwgFolder.UseVisualStyleBackColor = true;
            this.rbtnOpenDlgDwgFolder.CheckedChanged += new System.EventHandler(this.rbtnOpenDlgDwgFolder_CheckedChanged);
            // 
            // btnHelp
            // 
            this.btnHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnHelp.Location = new System.Drawing.Point(215, 293);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 5;
            this.btnHelp.Text = "&Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(125, 293);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnAccept
            // 
            this.btnAccept.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAccept.Location = new System.Drawing.Point(34, 293);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(75, 23);
            this.btnAccept.TabIndex = 3;
            this.btnAccept.Text = "OK";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // chkBindImage
            // 
            this.chkBindImage.AutoSize = true;
            this.chkBindImage.Location = new System.Drawing.Point(34, 253);
            this.chkBindImage.Name = "chkBindImage";
            this.chkBindImage.Size = new System.Drawing.Size(152, 17);
            this.chkBindImage.TabIndex = 6;
            this.chkBindImage.Text = "Bind all inserted images";
            this.chkBindImage.UseVisualStyleBackColor = true;
            // 
            // frmInsertGeoreferencedImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(328, 328);
            this.Controls.Add(this.chkBindImage);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.grpOpenDlgStart);
            this.Controls.Add(this.grpSavePathImg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInsertGeoreferencedImage";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Image";
            this.grpSavePathImg.ResumeLayout(false);
            this.grpSavePathImg.PerformLayout();
            this.grpOpenDlgStart.ResumeLayout(false);
            this.grpOpenDlgStart.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		
		#endregion

        private void btnAccept_Click(object sender, System.EventArgs e)
        {
            // btnAccept has no DialogResult of its own, so the form stays open on every early
            // return and only closes once all files pass the checks.
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
            dlg.Title = Functions.GetTranslatedMessage(588, "Image");
            if (rbtnOpenDlgDwgFolder.Checked)
            {
                dlg.InitialDirectory = m_dwgPath;

            }
            else if (rbtnOpenDlgFixedPath.Checked)
            {
                dlg.InitialDirectory = m_openDlgfixedPath;

            }
            else
            {
                // Used for the last-folder option and also when no start-folder option is checked.
                dlg.InitialDirectory = m_openDlgLastFolder;
            }
			
            dlg.FilterIndex = m_fileFilterIndex;
            dlg.Multiselect = true;
            dlg.Filter = Functions.GetTranslatedMessage(590, "Image files") + "|*.jpg;*.bmp;*.tif;*.png;*.jpe;*.jpeg;*.jfif;*.tiff" ;
            dlg.FilterIndex = m_fileFilterIndex;
	
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                String[] fnamesAbsolute = dlg.FileNames;
                // Two parallel arrays: fnamesAbsolute feeds the first Lisp list and fnames the
                // second; both start as the picked absolute paths.
                String[] fnames = new String[fnamesAbsolute.Length];
                fnamesAbsolute.CopyTo(fnames, 0);

                // Only the first picked file's folder is remembered, so the next start folder is
                // the folder of the first file.
                m_openDlgLastFolder = Path.GetDirectoryName(fnamesAbsolute[0]);
				
                String fname="";
                for(int i=0;i<dlg.FileNames.Length;i++)
                {
                    if (rbtnSaveImgRelPath.Checked)
                    {
                        if (!String.IsNullOrEmpty(m_dwgPath))
                        {
                            fname = Functions.GetRelativePath(dlg.FileNames[i], m_dwgPath);
                            fnames[i] = fname;
                        }
                        // With no drawing folder, a relative path cannot be made: OK keeps the
                        // absolute path for this file, and Cancel drops the whole selection.
                        if (String.IsNullOrEmpty(m_dwgPath))
                        {
                            if (MessageBox.Show(Functions.GetTranslatedMessage(798, "Current drawing is not georeferenced!") + "\n" + Functions.GetTranslatedMessage(587, "Selected File") + ":\n" + dlg.FileNames[i], "ZalbeZo", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                            {
                                return;
                            }
                            fnames[i] = fnamesAbsolute[i];
                        }
                        else if (fname.StartsWith("..") || Path.IsPathRooted(fname))
                        {
                            MessageBox.Show(Functions.GetTranslatedMessage(799, "Image file has to be below the current drawing directory!") + Functions.GetTranslatedMessage(587, "Selected File") + ":\n" + dlg.FileNames[i], "ZalbeZo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                    }
                    else if (rbtnSaveImgNoPath.Checked)
                    {
                        // The no-path mode puts each file in the drawing folder, so it needs a
                        // saved drawing.
                        if (String.IsNullOrEmpty(m_dwgPath))
                        {
                            MessageBox.Show(this, Functions.GetTranslatedMessage(591, "Please save drawing!") + "\n" + Functions.GetTranslatedMessage(587, "Selected File") + ":\n" + dlg.FileNames[i], Functions.GetTranslatedMessage(588, "Image"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // The check avoids a doubled separator when the drawing folder is a drive
                        // root, e.g. "C:\" plus "a.jpg" gives "C:\a.jpg", while "C:\Proj" plus
                        // "a.jpg" gives "C:\Proj\a.jpg".
                        if (m_dwgPath.EndsWith("\\"))
                        {
                            fnamesAbsolute[i] = m_dwgPath + Path.GetFileName(dlg.FileNames[i]);

                        }
                        else
                        {
                            fnamesAbsolute[i] = m_dwgPath + "\\" + Path.GetFileName(dlg.FileNames[i]);
                        }
                        // The second list gets only the bare name here; in absolute mode it
                        // keeps the absolute paths copied above.
                        fnames[i] = Path.GetFileName(dlg.FileNames[i]);

                    }
                }

                // Settings are saved only after a selection passes every check; a cancelled or
                // rejected pick leaves the profile unchanged.
                SetLispString(fnamesAbsolute, fnames);
                SaveSettings();
                DialogResult = DialogResult.OK;
                Close();
            }
            }
        }

		/// <summary>
		/// Each radio button is written as its own boolean so RestoreSettings can set them one by
		/// one; any error is swallowed, so a failed write never blocks closing.
		/// </summary>
		private void SaveSettings()
		{
			try
			{
				AMS.Profile.Profile pfil = new AMS.Profile.Xml(Functions.GetAppPath()+"ZALBEZO.XML");
				pfil.SetValue("SETTINGS", "IMAGE_PATH_ABSOLUTE", rbtnSaveImgAbsolutePath.Checked); 
				pfil.SetValue("SETTINGS", "IMAGE_PATH_RELATIVE", rbtnSaveImgRelPath.Checked); 
				pfil.SetValue("SETTINGS", "IMAGE_PATH_NO-PATH", rbtnSaveImgNoPath.Checked ); 

                pfil.SetValue("SETTINGS", "IMAGE_BIND", chkBindImage.Checked);
				
				pfil.SetValue("SETTINGS", "IMAGE_OPENDLG_LASTFOLDER", rbtnOpenDlgLastFolder.Checked);
				pfil.SetValue("SETTINGS", "IMAGE_OPENDLG_DWG", rbtnOpenDlgDwgFolder.Checked);
				pfil.SetValue("SETTINGS", "IMAGE_OPENDLG_FIXEDPATH", rbtnOpenDlgFixedPath.Checked);
				pfil.SetValue("SETTINGS", "IMAGE_OPENDLG_FIXEDPATHVALUE", m_openDlgfixedPath);

                pfil.SetValue("SETTINGS", "IMAGE_OPENDLG_VALUE", m_openDlgLastFolder);
				pfil.SetValue("SETTINGS", "IMAGE_FILTERINDEX", m_fileFilterIndex);
				
			}
			catch
			{
			}
		}

		/// <summary>
		/// Reads the values back in order; the first missing or unparsable value throws, and the
		/// catch leaves that control and all later ones at their current values.
		/// </summary>
		private void RestoreSettings()
		{
			try
			{
				AMS.Profile.Profile pfil = new AMS.Profile.Xml(Functions.GetAppPath()+"ZALBEZO.XML");
	
				rbtnSaveImgAbsolutePath.Checked= bool.Parse ((string)pfil.GetValue("SETTINGS", "IMAGE_PATH_ABSOLUTE")); 
				rbtnSaveImgRelPath.Checked= bool.Parse ((string)pfil.GetValue("SETTINGS", "IMAGE_PATH_RELATIVE")) ; 
				rbtnSaveImgNoPath.Checked= bool.Parse((string)pfil.GetValue("SETTINGS", "IMAGE_PATH_NO-PATH")); 
				chkBindImage.Checked = bool.Parse((string)pfil.GetValue("SETTINGS", "IMAGE_BIND")); 

				// Both paths are read before the start-folder radio buttons are set, so the
				// CheckedChanged handlers fired below show the restored path in lblPath.
				m_openDlgfixedPath= (string)pfil.GetValue("SETTINGS", "IMAGE_OPENDLG_FIXEDPATHVALUE");
		
				m_fileFilterIndex = Int32.Parse((string)pfil.GetValue("SETTINGS", "IMAGE_FILTERINDEX"));
				
				m_openDlgLastFolder= (string)pfil.GetValue("SETTINGS", "IMAGE_OPENDLG_VALUE");
				
				rbtnOpenDlgLastFolder.Checked= bool.Parse((string)pfil.GetValue("SETTINGS", "IMAGE_OPENDLG_LASTFOLDER"));
				rbtnOpenDlgDwgFolder.Checked= bool.Parse ((string)pfil.GetValue("SETTINGS", "IMAGE_OPENDLG_DWG"));
				rbtnOpenDlgFixedPath.Checked= bool.Parse((string)pfil.GetValue("SETTINGS", "IMAGE_OPENDLG_FIXEDPATH"));
			}
			catch
			{
			}
		}

		/// <summary>
		/// Builds (bind (absolute paths) (stored names)) with forward slashes. For example, with
		/// bind checked and "C:\P\a.jpg" in no-path mode, it gives (T("C:/P/a.jpg" )("a.jpg" )).
		/// </summary>
		private void SetLispString(String[] fnamesAbsolute, String[] fnames)
		{
			_lispString = "(";
            _lispString += chkBindImage.Checked ? "T" : "nil";
			_lispString += "(";
           
			
			for (Int32 j = 0; j < fnamesAbsolute.Length; j++)
			{
                _lispString = _lispString + "\"" + fnamesAbsolute[j].Replace("\\", "/") + "\" ";
			}
            _lispString += ")(";
            for (Int32 j = 0; j < fnames.Length; j++)
            {
                _lispString = _lispString + "\"" + fnames[j].Replace("\\", "/") + "\" ";
            }
            _lispString += "))";

		}


		/// <summary>
		/// Replaces the designer captions only when the message document is loaded; otherwise the
		/// English designer texts stay.
		/// </summary>
		private void TranslateForm()
		{
            if (Interface._messageDoc != null)
			{
				this.Text = Functions.GetTranslatedMessage(576,"");
				btnAccept.Text = Functions.GetTranslatedMessage(5, "");
				btnCancel.Text = Functions.GetTranslatedMessage(6, "");
				grpSavePathImg.Text = Functions.GetTranslatedMessage(577, "");
				rbtnSaveImgAbsolutePath.Text = Functions.GetTranslatedMessage(578, "");;
				rbtnSaveImgRelPath.Text = Functions.GetTranslatedMessage(579, "");
				rbtnSaveImgNoPath.Text = Functions.GetTranslatedMessage(580, "");
                chkBindImage.Text = Functions.GetTranslatedMessage(581, "");
                grpOpenDlgStart.Text = Functions.GetTranslatedMessage(582, "");
				rbtnOpenDlgLastFolder.Text = Functions.GetTranslatedMessage(583, "");;
				rbtnOpenDlgDwgFolder.Text = Functions.GetTranslatedMessage(584, "");;
				rbtnOpenDlgFixedPath.Text = Functions.GetTranslatedMessage(585, "");;
				btnSelectDirectory.Text = Functions.GetTranslatedMessage(589,"")+"...";
			}
		}

		//-------------------------------------------------------------
		//   EREIGNISSE
		//-------------------------------------------------------------

		private void rbtnOpenDlgFixedPath_CheckedChanged(object sender, System.EventArgs e)
		{
			// CheckedChanged also fires when the button is unchecked, so each handler acts only on
			// the newly checked option.
			if (rbtnOpenDlgFixedPath.Checked) 
			{
				lblPath.Text = m_openDlgfixedPath;
				btnSelectDirectory.Enabled = true;
			}
		}

		private void btnHelp_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "73");
		}

		/// <summary>
		/// Picking a folder sets both the fixed path and the last folder; cancelling switches to
		/// the last-folder option, whose handler disables this button again.
		/// </summary>
		private void btnSelectDirectory_Click(object sender, System.EventArgs e)
		{
			if (rbtnOpenDlgFixedPath.Checked) 
			{
				using (FolderBrowserDialog fd = new FolderBrowserDialog())
				{
				fd.ShowNewFolderButton = true;
				fd.Description = Functions.GetTranslatedMessage(589, "");
				fd.SelectedPath = m_openDlgfixedPath;
				if (fd.ShowDialog(this) == DialogResult.OK)
				{
					m_openDlgfixedPath = fd.SelectedPath;
                    m_openDlgLastFolder = fd.SelectedPath;
					lblPath.Text = m_openDlgfixedPath;
				}
				else
				{
					rbtnOpenDlgLastFolder.Checked = true;
				}
				}
			}
		}

		private void rbtnOpenDlgLastFolder_CheckedChanged(object sender, System.EventArgs e)
		{
			{
				if (rbtnOpenDlgLastFolder.Checked) 
				{
					lblPath.Text = m_openDlgLastFolder;
					// Only the fixed-path option lets the user pick a folder, so the button is
					// disabled for the other two options.
					btnSelectDirectory.Enabled = false;
				}
			}
		}

		private void rbtnOpenDlgDwgFolder_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rbtnOpenDlgDwgFolder.Checked) 
			{
				// Shows the drawing folder, which is empty when the drawing has no path.
				lblPath.Text = m_dwgPath;
				btnSelectDirectory.Enabled = false;
			}
			
		}
	}
}
