/*
 * Shows a dialog that asks for a library name and a folder, then creates an empty file there and
 * reports the outcome through DialogResult. A caller can set LibraryLocation before showing the
 * form, and the Load handler copies that value into the location box. The OK handler reads both
 * boxes back into the shared fields, completes the name and creates or truncates the file.
 * Afterwards the caller reads LibraryName and LibraryLocation.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace ScreenInformation
{
	public class NewLibrary : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set by the OK handler from the name box. Any value given through LibraryName before
		/// showing is not shown in the box and is replaced on OK.
		/// </summary>
		string _newLibName;
		string _locationName;
		private System.Windows.Forms.Button btnNewLibrary_Browse;
		private System.Windows.Forms.Button btnNewLibrary_OK;
		private System.Windows.Forms.Button btnNewLibrary_Cancel;
		private System.Windows.Forms.Button btnNewLibrary_Help;
		private System.Windows.Forms.TextBox tbxNewLibrary_Name;
		private System.Windows.Forms.Label lblNewLibrary_Name;
		private System.Windows.Forms.Label lblNewLibrary_Location;
		private System.Windows.Forms.ComboBox cmbNewLibrary_Location;
		private System.Windows.Forms.Label lblNewLibrary_Label;
		private System.ComponentModel.Container components = null;
	
		public NewLibrary()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewLibrary));
            this.lblNewLibrary_Label = new System.Windows.Forms.Label();
            this.tbxNewLibrary_Name = new System.Windows.Forms.TextBox();
            this.btnNewLibrary_Browse = new System.Windows.Forms.Button();
            this.btnNewLibrary_OK = new System.Windows.Forms.Button();
            this.btnNewLibrary_Cancel = new System.Windows.Forms.Button();
            this.btnNewLibrary_Help = new System.Windows.Forms.Button();
            this.lblNewLibrary_Name = new System.Windows.Forms.Label();
            this.lblNewLibrary_Location = new System.Windows.Forms.Label();
            this.cmbNewLibrary_Location = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();

            //
            // lblNewLibrary_Label
            //
            resources.ApplyResources(this.lblNewLibrary_Label, "lblNewLibrary_Label");
            this.lblNewLibrary_Label.Name = "lblNewLibrary_Label";

            //
            // tbxNewLibrary_Name
            //
            resources.ApplyResources(this.tbxNewLibrary_Name, "tbxNewLibrary_Name");
            this.tbxNewLibrary_Name.Name = "tbxNewLibrary_Name";

            //
            // btnNewLibrary_Browse
            //
            resources.ApplyResources(this.btnNewLibrary_Browse, "btnNewLibrary_Browse");
            this.btnNewLibrary_Browse.Name = "btnNewLibrary_Browse";
            this.btnNewLibrary_Browse.Click += new System.EventHandler(this.btnNewLibrary_Browse_Click);

            //
            // btnNewLibrary_OK
            //
            resources.ApplyResources(this.btnNewLibrary_OK, "btnNewLibrary_OK");
            this.btnNewLibrary_OK.Name = "btnNewLibrary_OK";
            this.btnNewLibrary_OK.Click += new System.EventHandler(this.btnNewLibrary_OK_Click);

            //
            // btnNewLibrary_Cancel
            //
            resources.ApplyResources(this.btnNewLibrary_Cancel, "btnNewLibrary_Cancel");
            this.btnNewLibrary_Cancel.Name = "btnNewLibrary_Cancel";
            this.btnNewLibrary_Cancel.Click += new System.EventHandler(this.btnNewLibrary_Cancel_Click);

            //
            // btnNewLibrary_Help
            //
            resources.ApplyResources(this.btnNewLibrary_Help, "btnNewLibrary_Help");
            this.btnNewLibrary_Help.Name = "btnNewLibrary_Help";

            //
            // lblNewLibrary_Name
            //
            resources.ApplyResources(this.lblNewLibrary_Name, "lblNewLibrary_Name");
            this.lblNewLibrary_Name.Name = "lblNewLibrary_Name";

            //
            // lblNewLibrary_Location
            //
            resources.ApplyResources(this.lblNewLibrary_Location, "lblNewLibrary_Location");
            this.lblNewLibrary_Location.Name = "lblNewLibrary_Location";

            //
            // cmbNewLibrary_Location
            //
            resources.ApplyResources(this.cmbNewLibrary_Location, "cmbNewLibrary_Location");
            this.cmbNewLibrary_Location.Name = "cmbNewLibrary_Location";

            //
            // NewLibrary
            //
            resources.ApplyResources(this, "$this");
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.cmbNewLibrary_Location,
                                                                          this.lblNewLibrary_Location,
                                                                          this.lblNewLibrary_Name,
                                                                          this.btnNewLibrary_Help,
                                                                          this.btnNewLibrary_Cancel,
                                                                          this.btnNewLibrary_OK,
                                                                          this.btnNewLibrary_Browse,
                                                                          this.tbxNewLibrary_Name,
                                                                          this.lblNewLibrary_Label});
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "NewLibrary";
            this.Load += new System.EventHandler(this.NewLibrary_Load);
            this.ResumeLayout(false);

        }

        private void btnNewLibrary_OK_Click(object sender, System.EventArgs e)
        {
            // Both fields are overwritten before validation, so even a rejected attempt leaves its
            // text in the properties.
            _newLibName=tbxNewLibrary_Name.Text;
            _locationName=cmbNewLibrary_Location.Text;
			//Check for valid input 
				
				if(_newLibName=="")
				{
					// An empty name leaves the dialog open with nothing written.
					MessageBox.Show("Enter a valid Library name");
				}
				else
				{
					// A dot at index 0 or none at all gets ".lib" added, so ".x" becomes ".x.lib"
					// while "a.b" is kept as typed.
					if(_newLibName.IndexOf(".")<=0)
						_newLibName+=".lib";
					// If the user answered Yes to the overwrite prompt, the second existence check
					// below finds the file again and takes the truncate branch.
					try
					{
						//Check for existance of already available library with the same name
						if(File.Exists(Path.Combine(_locationName,_newLibName)))
							if(MessageBox.Show("The Library already exist, \nDo you want to overwrite?","Error",MessageBoxButtons.YesNo,MessageBoxIcon.Error)==DialogResult.No)
								return;
					
						FileStream fs;
						if(File.Exists(Path.Combine(_locationName,_newLibName)))
						{
							// FileMode.Create truncates the existing file to zero length.
							fs =File.Open(Path.Combine(_locationName,_newLibName),FileMode.Create);
                            // Overwriting reports Cancel; OK means only that a new file was created.
                            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
						}
						else
						{
                            fs = File.Create(Path.Combine(_locationName,_newLibName));
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
						}
                        // The stream is only opened to create or empty the file, so it is closed
                        // at once and the library stays zero bytes long.
                        fs.Close();
					}
					catch(Exception exp)
					{
						// A location with no such folder, or a name or location no file can have, is told
						// and the dialog stays open for another.
						MessageBox.Show(exp.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
						return;
					}
					this.Close();
				}
		}

        /// <summary>
        /// Nothing is reset, so values from an earlier failed OK attempt stay readable after
        /// Cancel.
        /// </summary>
        private void btnNewLibrary_Cancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Close();
        }

		private void btnNewLibrary_Browse_Click(object sender, System.EventArgs e)
		{
			FolderBrowserDialog fbd=new FolderBrowserDialog();
			fbd.Description="Choose the folder, in which library to be created";
			// The browser starts from whatever the location box holds, which Load filled from
			// LibraryLocation.
			fbd.SelectedPath=cmbNewLibrary_Location.Text;
			// The OK handler joins folder and name with Path.Combine, with or without this trailing backslash.
			if(fbd.ShowDialog()==DialogResult.OK)
				this.cmbNewLibrary_Location.Text=fbd.SelectedPath+"\\";
		}

		private void NewLibrary_Load(object sender, System.EventArgs e)
		{
			// Whatever LibraryLocation holds before the dialog is shown becomes the starting
			// folder.
			this.cmbNewLibrary_Location.Text=_locationName;
		}

		/// <summary>
		/// After a successful OK this includes any added extension, so "lib1" reads back as
		/// "lib1.lib".
		/// </summary>
		public string LibraryName
		{
			get	{ return _newLibName;	}
			set	{ _newLibName = value;	}
		}

		/// <summary>
		/// After OK this is the box text as typed or browsed, possibly ending in a backslash.
		/// </summary>
		public string LibraryLocation
		{
			get	{ return _locationName;	}
			set	{ _locationName = value; }
		}
	}
}
