/*
 * Runs a modal dialog where the user picks a panel model for a new project, filling cascading
 * lists from the shared CommonConstants.dsRecentProjectList tables. Load first sets global
 * software and client flags. It then fills either product series (HMIMAPBuilder mode) or model
 * names, and setting each list's SelectedIndex fires the next handler. So series, model and
 * sub-model handlers run as a chain ending in cmbxSubModel_SelectedIndexChanged, which shows
 * details, the ladder-language choice and the orientation box. btnOk stores the chosen names in
 * public fields for the caller, while several handlers write CommonConstants flags that outlive
 * the dialog.
 */
namespace Ixravik
{    
    using System;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Resources;
    using System.Windows.Forms;
    using System.IO;

    using ClassList;

    /// <summary>
    /// Screen builder project dialog
    /// </summary>
    public partial class NewProjectSelectUnit : Form
    {
        #region Member Variable

        /// <summary>
        /// Product type requested by the caller. Load keeps only UnitInformation rows whose
        /// ProductTypeID (HMIMAPBuilder mode) or column 25 (other modes) matches it as text, so the
        /// parameterless constructor's 0 lists only type 0 rows.
        /// </summary>
        public int iModelsType;
        public String _orientation;
        
        /// <summary>
        /// Read by the series handler to preselect a model; btnOk overwrites it with the chosen
        /// model so the caller can read it back through ModelName.
        /// </summary>
        public string strModelName = "";
        /// <summary>
        /// Read by cmbxSelModel_SelectedIndexChanged to preselect a sub-model; btnOk and
        /// DisplayModelinfo overwrite it with the current sub-model.
        /// </summary>
        public string strSubModelName = "";
        /// <summary>
        /// Working value for Load's non-HMIMAPBuilder branch: the part of a column-2 name before
        /// the first hyphen.
        /// </summary>
        public string strNewModelName = "";
        /// <summary>
        /// Read by Load to preselect a series; btnOk replaces it only when a series is actually
        /// selected.
        /// </summary>
        public string strProductSeries = "";
        /// <summary>
        /// Shared by the model and sub-model handlers: the sub-model handler stores a
        /// UnitInformation row here and the model handler a ModelData row, so the meaning of its
        /// columns depends on which handler ran last.
        /// </summary>
        DataRow drSel = null;
        /// <summary>
        /// Width and height come from columns 7 and 8 of drSel; strResolution joins them, so "800"
        /// and "480" give "800 x 480".
        /// </summary>
        public string strScreenWidth = "";
        public string strScreenheight = "";
        public string strResolution = "";
        /// <summary>
        /// First row of table index 5 that matches the sub-model in column 2 or the model in column
        /// 1; it supplies the ports text and the COM and Ethernet flags.
        /// </summary>
        DataRow drSelUnit = null;
        /// <summary>
        /// Set when the vertical button is checked; it tells the horizontal handler that the
        /// unrotated image must be reloaded.
        /// </summary>
        bool blRotateFlag = false;

        /// <summary>
        /// Working fields for the password check in btnOk: the line read from chkvalid.bin, the
        /// plain value written after a successful prompt, the decrypted line and the encrypted
        /// output.
        /// </summary>
        string encrypData = "";
        string decrypData = "PASS";
        string decrypted = "";
        string encrypted = "";

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor for NewProjectSelectUnit form.
        /// </summary>
        public NewProjectSelectUnit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Takes the product type to list; InitializeComponent runs first so the controls exist
        /// before Load fills them.
        /// </summary>
        public NewProjectSelectUnit(int iID)
        {
            InitializeComponent();            
            this.iModelsType = iID;
        }
        #endregion

        /// <summary>
        /// Loads the form.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The event arguments.
        /// </param>
        private void NewProjectSelectUnit_Load(object sender, EventArgs e)
        {

            // Selected before anything else so the dialog always opens in horizontal orientation.
            this.rbtnHorizontal.Checked = true;
            // Clearing the lists drops the items placed there by the designer resources, so only
            // rows read below ever appear.
            this.cmbxProductSeries.Items.Clear();
            this.cmbxSelModel.Items.Clear();
            this.cmbxSubModel.Items.Clear();

            string SModel;
            string Software = "";

            // The software flags are reset before reading so that only names found in initdata
            // turn flags on.
            CommonConstants._isSoftwareOILDS = false;
            CommonConstants._isSoftwareFlexiSoft = false;
            CommonConstants._isSoftwareMaple = false;
            // Every initdata row named Softwarename is visited; since nothing is cleared inside
            // the loop, several rows can turn on several flags.
            DataRow[] drr = CommonConstants.dsRecentProjectList.Tables["initdata"].Select("Name='Softwarename'");
            foreach (DataRow dr in drr)
            {
                Software = dr["Value"].ToString();                

                if (Software == "OIL-DS")
                {
                    CommonConstants._isSoftwareOILDS = true;
                }
                else if (Software == "FlexiSoft")
                {
                    CommonConstants._isSoftwareFlexiSoft = true;
                }
                else if (Software == "MAPware-7000 Software")
                {
                    CommonConstants._isSoftwareMaple = true;
                }
                else  if (Software == "GTXLSoft")
                {
                    // For this software the model list and ladder controls move to fixed y
                    // positions (53, 58, 96 and 112), lbLadder2 takes lbLadder1's x, and the
                    // sub-model row is hidden.
                    CommonConstants._isSoftwareGTXLSoft= true;
                    cmbxSelModel.Location = new Point(cmbxSelModel.Location.X,53);
                    CB_LadderLang.Location = new Point(cmbxSelModel.Location.X, 96);

                    lblModelName.Location = new Point(lblModelName.Location.X,58);
                    lbLadder1.Location = new Point(lbLadder1.Location.X, 96);
                    lbLadder2.Location = new Point(lbLadder1.Location.X, 112);

                    cmbxSubModel.Visible = false;
                    lblSubModel.Visible = false;
                }
            }

            // With IEC ladder building on, the ladder-language list gets two entries. The default
            // is index 1 when _isSoftwareOILDS is set and index 0 otherwise.
            // cmbxSubModel_SelectedIndexChanged later refills this list per product.
            if (CommonConstants.g_Build_IEC_Ladder == true)
            {
                lbLadder1.Visible = true;
                lbLadder2.Visible = true;
                CB_LadderLang.Visible = true;

                CB_LadderLang.Items.Clear();
                if (CommonConstants._isSoftwareOILDS == true)
                {
                    CB_LadderLang.Items.Add("IEC61131 Standard");
                    CB_LadderLang.Items.Add("OIL-DS Ladder");
                    CB_LadderLang.SelectedIndex = 1;
                }
                else
                {
                    CB_LadderLang.Items.Add("IEC61131-3");
                    CB_LadderLang.Items.Add("Native Ladder");
                    CB_LadderLang.SelectedIndex = 0;
                }
            }
            else
            {
                lbLadder1.Visible = false;
                lbLadder2.Visible = false;
                CB_LadderLang.Visible = false;
            }


            // LoadSettings picks which group box is shown, and ReadClient sets the client flags
            // from Product.bin. Both must run before the lists are filled, because the model and
            // sub-model handlers filter rows on those flags.
            this.LoadSettings();
            ReadClient();

            // HMIMAPBuilder mode collects the distinct ProductSeries values of matching rows.
            // IsModelSupported accepts every name, so only the type check and the duplicate check
            // filter rows.
            if (CommonConstants.ProjectHMILadderType == HMILadderType.HMIMAPBuilder.ToString()) // For MAP7000 & GTXLSoft
            {
                this.cmbxProductSeries.Items.Clear();
                this.cmbxSelModel.Items.Clear();
                this.cmbxSubModel.Items.Clear();

                foreach (DataRow dr in CommonConstants.dsRecentProjectList.Tables["UnitInformation"].Rows)
                {
                    if (dr["ProductTypeID"].ToString() == this.iModelsType.ToString())
                    {
                        if (!this.cmbxProductSeries.Items.Contains(dr["ProductSeries"].ToString()))
                        {
                            if (this.IsModelSupported(dr["ModelSeries"].ToString()))
                            {
                                this.cmbxProductSeries.Items.Add(dr["ProductSeries"].ToString());
                            }                            
                        }
                    }
                }

                // IndexOf returns -1 when strProductSeries is not listed (such as the empty
                // default), and Math.Max turns that into 0. Setting the index from -1 fires
                // cmbxProductSeries_SelectedIndexChanged, which starts the model and sub-model
                // chain.
                if (this.cmbxProductSeries.Items.Count > 0)
                    this.cmbxProductSeries.SelectedIndex = Math.Max(0, this.cmbxProductSeries.Items.IndexOf(this.strProductSeries));
            }
            else // For OIL-DS & FlexiSoft
            {

                // Other modes compare column 25 with the requested type and take the model name
                // from column 2; a value of "AB-12" would add "AB".
                foreach (DataRow dr in CommonConstants.dsRecentProjectList.Tables["UnitInformation"].Rows)
                {
                    if (dr.ItemArray[25].ToString() == this.iModelsType.ToString())
                    {
                        SModel = dr.ItemArray[2].ToString();
                        // A name with no hyphen leaves strNewModelName as the previous matching
                        // row set it (empty at first), and that value is what gets checked and
                        // added.
                        if (SModel.Contains("-"))
                        {
                            string[] strSplit = SModel.Split('-');
                            this.strNewModelName = strSplit[0];                            
                        }

                        if (!this.cmbxSelModel.Items.Contains(this.strNewModelName))
                        {
                            this.cmbxSelModel.Items.Add(strNewModelName);                            
                        }
                    }
                }

                // Selecting the first model fires cmbxSelModel_SelectedIndexChanged; the list must
                // hold at least one entry here, or setting index 0 throws.
                this.cmbxSelModel.SelectedIndex = 0;
                if (CommonConstants.ProjectHMILadderType == HMILadderType.HMIMAPBuilder.ToString()) // For MAP7000 & GTXLSoft
                {
                    this.cmbxProductSeries.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// Reads the first byte of Product.bin from the working directory and turns it into at most
        /// one true client flag in CommonConstants.
        /// </summary>
        public void ReadClient()
        {
            string filename = "Product.bin";
            int Value;
            // FileMode.Open throws if the file does not exist.
            FileStream filestr = new FileStream(filename, FileMode.Open, FileAccess.Read);
            // ReadByte returns -1 for an empty file, which matches no case and leaves every flag
            // false.
            Value = filestr.ReadByte();

            // All flags are cleared first, so a repeated call leaves on only the flag chosen by
            // the current byte.
            CommonConstants.IsSolbetoClient = false;
            CommonConstants.IsObriRenClient = false;
            CommonConstants.HidePowerOnMsgForFP3557 = false;
            CommonConstants.FPSCDriver = false;
            CommonConstants.FP4020MR_L0808R_S3 = false;
            CommonConstants.FP4030MT_L0808RP_A0201_S0 = false;
            CommonConstants.FP4030MR_0808R_A0400_S0 = false;
            CommonConstants.ZenmeRiaDriver = false;
            CommonConstants.IsLanraroClientFL100S0 = false;
            CommonConstants.Show_PRIZM_710_S0 = false;

            // Values 9 to 11 and anything above 13 match no case, so they behave like 0 with every
            // flag false.
            switch (Value)
            {
                case 0:
                    break;
                case 1:
                    CommonConstants.IsSolbetoClient = true;
                    break;
                case 2:
                    CommonConstants.IsObriRenClient = true;
                    break;
                case 3:
                    CommonConstants.HidePowerOnMsgForFP3557 = true;
                    break;
                case 4:
                    CommonConstants.FPSCDriver = true;
                    break;

                case 5:
                    CommonConstants.FP4020MR_L0808R_S3 = true;
                    break;
                case 6:
                    CommonConstants.FP4030MT_L0808RP_A0201_S0 = true;
                    break;
                case 7:
                    CommonConstants.FP4030MR_0808R_A0400_S0 = true;
                    break;
                case 8:
                    CommonConstants.ZenmeRiaDriver = true;
                    break;
                case 12:
                    CommonConstants.IsLanraroClientFL100S0 = true;
                    break;
                case 13:
                    CommonConstants.Show_PRIZM_710_S0 = true;
                    break;
            }

            filestr.Close();
        }

        /// <summary>
        /// Accepts every name, so the support check at its call sites never removes a row.
        /// </summary>
        public bool IsModelSupported(String strModelName)
        {
            return true;
        }

        /// <summary>
        /// Loads the settings in this form.
        /// </summary>
        private void LoadSettings()
        {
            // HMIMAPBuilder mode shows the picture group; other modes show the text information
            // group instead, which the model and sub-model handlers fill.
            if (CommonConstants.ProjectHMILadderType == HMILadderType.HMIMAPBuilder.ToString()) // For MAP7000 & GTXLSoft
            {
                this.gbxModelImageInfo.Visible = true;
                this.gbxModelInformation.Visible = false;
            }
            else
            {
                this.gbxModelImageInfo.Visible = false;
                this.gbxModelInformation.Visible = true;
            }
        }

        /// <summary>
        /// The function which takes care of the selected model index change.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The event arguments.
        /// </param>
        private void cmbxSelModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the sub-model list from UnitInformation rows whose Product equals the
            // chosen model, using column 3 as the sub-model name and skipping duplicates.
            this.cmbxSubModel.Items.Clear();
            
            foreach (DataRow dr in CommonConstants.dsRecentProjectList.Tables["UnitInformation"].Rows)
            {
                string ModelName;
                ModelName = dr["Product"].ToString();                
                if (ModelName == this.cmbxSelModel.SelectedItem.ToString())
                {
                    if (!this.cmbxSubModel.Items.Contains(dr.ItemArray[3].ToString()))
                    {
                        // Column 13 holds the product ID, and Convert.ToInt32 needs a numeric
                        // value there. Each listed ID is hidden unless its CommonConstants flag is
                        // set; for example, a row with ID 1252 is skipped while IsSolbetoClient is
                        // false.
                        if (!CommonConstants.IsSolbetoClient && Convert.ToInt32(dr.ItemArray[13]) == 1252) { continue; }
                        if (!CommonConstants.IsObriRenClient && Convert.ToInt32(dr.ItemArray[13]) == 1255) { continue; }
                        if (!CommonConstants.IsObriRenClient && Convert.ToInt32(dr.ItemArray[13]) == 917) { continue; }

                        if (!CommonConstants.FP4020MR_L0808R_S3 && Convert.ToInt32(dr.ItemArray[13]) == 1154) { continue; }

                        if (!CommonConstants.FP4030MT_L0808RP_A0201_S0 && Convert.ToInt32(dr.ItemArray[13]) == 1217) { continue; }

                        if (!CommonConstants.FP4030MR_0808R_A0400_S0 && Convert.ToInt32(dr.ItemArray[13]) == 1228) { continue; }
                        if (!CommonConstants.Show_5121N_S0 && Convert.ToInt32(dr.ItemArray[13]) == 1282) { continue; }

                        if (!CommonConstants.IsLanraroClientFL100S0 && Convert.ToInt32(dr.ItemArray[13]) == 919) { continue; }

                        if (!CommonConstants.Show_5070T_E_S2 && Convert.ToInt32(dr.ItemArray[13]) == 1274) { continue; }

                        if (!CommonConstants.Show_PRIZM_710_S0 && Convert.ToInt32(dr.ItemArray[13]) == 1234) { continue; }

                        int iProductType = Convert.ToInt32(dr.ItemArray[13].ToString());
                        // VerticalProductRemoveList can drop further product IDs after the flag
                        // filters have passed them.
                        if (CommonConstants.VerticalProductRemoveList(iProductType)) { continue; }                       

                        this.cmbxSubModel.Items.Add(dr.ItemArray[3].ToString());
                    }
                }
            }
            
            // Prefers strSubModelName and falls back to index 0. Setting the index fires
            // cmbxSubModel_SelectedIndexChanged before the code below runs, so the drSel and label
            // values that handler sets are then overwritten here.
            this.cmbxSubModel.SelectedIndex = Math.Max(0, this.cmbxSubModel.Items.IndexOf(this.strSubModelName));
            if (CommonConstants.ProjectHMILadderType == HMILadderType.HMIMAPBuilder.ToString())
            {
                // There is no break, so the last ModelData row whose column 1 matches either the
                // sub-model or the model becomes drSel.
                foreach (DataRow dr in CommonConstants.dsRecentProjectList.Tables["ModelData"].Rows)
                {
                    if (dr.ItemArray[1].ToString().Equals(cmbxSubModel.SelectedItem.ToString())||
                        dr.ItemArray[1].ToString().Equals(cmbxSelModel.SelectedItem.ToString()))
                        drSel = dr;
                }
            }
            else
            {
                // Table index 5 is found by position, not by name. The first row matching the
                // sub-model in column 2 or the model in column 1 wins.
                foreach (DataRow dr in CommonConstants.dsRecentProjectList.Tables[5].Rows)
                {
                    if (dr.ItemArray[2].ToString().Equals(cmbxSubModel.SelectedItem.ToString())||
                        dr.ItemArray[1].ToString().Equals(cmbxSelModel.SelectedItem.ToString()))
                    {
                        drSelUnit = dr;
                        break;
                    }
                }
                foreach (DataRow dr in CommonConstants.dsRecentProjectList.Tables["ModelData"].Rows)
                {
                    if (dr.ItemArray[1].ToString().Equals(cmbxSubModel.SelectedItem.ToString())||
                        dr.ItemArray[1].ToString().Equals(cmbxSelModel.SelectedItem.ToString()))
                        drSel = dr;
                }
                // Here colour (column 4), display size (column 14) and function keys (column 13)
                // come from the ModelData row, and ports (column 26) from the table index 5 row.
                lblSelectModel_ColourSupportedValue.Text = drSel.ItemArray[4].ToString();
                lblSelectModel_DisplaySizeValue.Text = drSel.ItemArray[14].ToString();
                lblSelectModel_FunctionKeysValue.Text = drSel.ItemArray[13].ToString();                
                lblSelectModel_PortsValue.Text = drSelUnit.ItemArray[26].ToString();

                // Columns 14, 15 and 16 hold boolean text; only the exact string "True" shows
                // "Yes".
                if (drSelUnit.ItemArray[14].ToString().Equals("True"))
                    lblSelectModel_COM1Values.Text = "Yes";
                else
                    lblSelectModel_COM1Values.Text = "No";
                if (drSelUnit.ItemArray[15].ToString().Equals("True"))
                    lblSelectModel_COM2Values.Text = "Yes";
                else
                    lblSelectModel_COM2Values.Text = "No";
                if (drSelUnit.ItemArray[16].ToString().Equals("True"))
                    lblSelectModel_EthernetValues.Text = "Yes";
                else
                    lblSelectModel_EthernetValues.Text = "No";
                strScreenWidth = drSel.ItemArray[7].ToString();
                strScreenheight = drSel.ItemArray[8].ToString();
                strResolution = strScreenWidth + " x " + strScreenheight;
                this.lblSelectModel_ResolutionValue.Text = strResolution;
            }
            // Remembers a vertical selection so the next horizontal event reloads the unrotated
            // image.
            if (this.rbtnvertical.Checked == true)
            {
                blRotateFlag = true;
            }
        }

        /// <summary>
        /// Returns false for the four listed product IDs and true for any other; 1232 gives false
        /// and 1000 gives true.
        /// </summary>
        bool IsProductSupported(int iProductId)
        {
            bool bReturnValue = true;

            switch (iProductId)
            {
                case 1232:
                case 1233:
                case 1253:
                case 1254:
                    bReturnValue = false;
                    break;
            }

            return bReturnValue;
        }

        #region Property Handler

        /// <summary>
        /// Sets or returns the Model Name
        /// </summary>
        public string ModelName
        {
            // Setting this before Load preselects a model in the series handler; after OK it holds
            // the chosen model.
            get
            {
                return this.strModelName;
            }

            set
            {
                this.strModelName = value;
            }
        }

        /// <summary>
        /// Sets or returns the Sub Model name.
        /// </summary>
        public string SubModelName
        {
            // Setting this before Load preselects a sub-model; after OK or a vertical-button event
            // it holds the current sub-model.
            get
            {
                return this.strSubModelName;
            }

            set
            {
                this.strSubModelName = value;
            }
        }
        /// <summary>
        /// Sets or returns the Product Series name.
        /// </summary>
        public string ProductSeries
        {
            // Setting this before Load preselects a series; after OK it holds the chosen series
            // when one was selected.
            get
            {
                return this.strProductSeries;
            }

            set
            {
                this.strProductSeries = value;
            }
        }
        #endregion

        /// <summary>
        /// Ok button click event handler.
        /// </summary>
        /// <param name="sender">
        /// The event sender.
        /// </param>
        /// <param name="e">
        /// The event arguments.
        /// </param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // CheckIfProductSupported returns true for every model, so the body always runs.
            if (this.CheckIfProductSupported())
            {
                // The ladder choice matters only when IEC building is on. Index 0 (the first
                // entry) turns IEC support on and any other index turns it off.
                if (CommonConstants.g_Build_IEC_Ladder == true)
                {
                    if (CB_LadderLang.SelectedIndex == 0)
                    {
                        // Under this software the first choice is password gated: the first line
                        // of chkvalid.bin is decrypted and compared with "PASS".
                        if (CommonConstants._isSoftwareOILDS)
                        {
                            PasswordScreen pwdScreen = new PasswordScreen();

                            if (File.Exists("chkvalid.bin"))
                            {
                                StreamReader readerObj = new StreamReader("chkvalid.bin");
                                encrypData = readerObj.ReadLine().ToString();

                                if (encrypData != "")
                                {
                                    decrypted = CommonConstants.Decrypt(encrypData);
                                }

                                // A match skips the prompt. Otherwise the reader is closed before
                                // the password dialog opens, so the same file can then be
                                // rewritten.
                                if (decrypted == "PASS")
                                {
                                    readerObj.Close();
                                }
                                else
                                {
                                    readerObj.Close();

                                    // On OK, "PASS" is encrypted and written to the file so that
                                    // later checks match without a prompt. Cancel returns and
                                    // leaves this dialog open with no result set.
                                    if (pwdScreen.ShowDialog() == DialogResult.OK)
                                    {
                                        StreamWriter StreamWriteobj = new StreamWriter("chkvalid.bin");

                                        if (decrypData != "")
                                        {
                                            encrypted = CommonConstants.Encrypt(decrypData);
                                        }

                                        StreamWriteobj.Write(encrypted);
                                        StreamWriteobj.Close();
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                            }
                        }
                        CommonConstants.g_Support_IEC_Ladder = true;
                    }
                    else
                    {
                        CommonConstants.g_Support_IEC_Ladder = false;
                    }
                }

                // The modal dialog closes only after this handler returns, so the caller still
                // sees the fields set below.
                this.DialogResult = DialogResult.OK;
                this.strModelName = cmbxSelModel.SelectedItem.ToString();
                this.strSubModelName = cmbxSubModel.SelectedItem.ToString();
                // Only the image builder mode lists series; listed by model, the page keeps the
                // series it was given.
                if (cmbxProductSeries.SelectedItem != null)
                    this.strProductSeries = cmbxProductSeries.SelectedItem.ToString();
                this.Close();
            }
        }



        /// <summary>
        /// This method checks if the current touch screen model is supported.
        /// </summary>
        /// <returns>true if supported. false otherwise.</returns>
        private bool CheckIfProductSupported()
        {
            return true;
        }

        /// <summary>
        /// Cancel button click handler.
        /// </summary>
        /// <param name="sender">
        /// The event sender.
        /// </param>
        /// <param name="e">
        /// The event arguments.
        /// </param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel also turns IEC building off, so the next dialog starts without it.
            this.DialogResult = DialogResult.Cancel;

            if (CommonConstants.g_Build_IEC_Ladder)
            {
                CommonConstants.g_Build_IEC_Ladder = false;
            }

            this.Close();
        }
      
        /// <summary>
        /// Makes the selections for the specified subModel.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The event arguments.
        /// </param>
        private void cmbxSubModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Holds the product ID for the chosen sub-model; it stays 0 if none is found, and that
            // value decides the ladder section below.
            int pProductId = 0;
            string ProductImageName = "";
            // The last UnitInformation row whose column 3 equals the sub-model becomes drSel.
            foreach (DataRow dr in CommonConstants.dsRecentProjectList.Tables["UnitInformation"].Rows)
            {
                if (dr.ItemArray[3].ToString().Equals(cmbxSubModel.SelectedItem.ToString()))
                    drSel = dr;
            }
            if (CommonConstants.ProjectHMILadderType == HMILadderType.HMIMAPBuilder.ToString())
            {
                // SetDescription reads Configure.xml, fills the description labels and returns the
                // sub-model's product ID through pProductId.
                this.SetDescription(this.cmbxSelModel.SelectedItem.ToString(), this.cmbxSubModel.SelectedItem.ToString(), ref pProductId);
                
                if (drSel != null && this.cmbxSelModel.SelectedIndex != -1)
                {
                    this.pbxModelImage.Visible = true;
                    this.lblNoImage.Visible = false;
                    // GetBMPFileName maps the product ID to an image path; Image.FromFile throws
                    // if that file cannot be loaded.
                    ProductImageName = CommonConstants.GetBMPFileName(pProductId);
                    this.pbxModelImage.Image = Image.FromFile(ProductImageName);
                }
                else
                {
                    this.pbxModelImage.Visible = false;
                    this.lblNoImage.Visible = true;
                }
            }
            else
            {
                // Same lookups and labels as the model handler, except that drSel here is the
                // UnitInformation row, so its columns 4, 7, 8, 13 and 14 are read from that table.
                foreach (DataRow dr in CommonConstants.dsRecentProjectList.Tables[5].Rows)
                {
                    if (dr.ItemArray[2].ToString().Equals(cmbxSubModel.SelectedItem.ToString()) ||
                        dr.ItemArray[1].ToString().Equals(cmbxSelModel.SelectedItem.ToString()))
                    {
                        drSelUnit = dr;
                        break;
                    }
                }
                lblSelectModel_ColourSupportedValue.Text = drSel.ItemArray[4].ToString();
                lblSelectModel_DisplaySizeValue.Text = drSel.ItemArray[14].ToString();
                lblSelectModel_FunctionKeysValue.Text = drSel.ItemArray[13].ToString();
                lblSelectModel_PortsValue.Text = drSelUnit.ItemArray[26].ToString();

                if (drSelUnit.ItemArray[14].ToString().Equals("True"))
                    lblSelectModel_COM1Values.Text = "Yes";
                else
                    lblSelectModel_COM1Values.Text = "No";
                if (drSelUnit.ItemArray[15].ToString().Equals("True"))
                    lblSelectModel_COM2Values.Text = "Yes";
                else
                    lblSelectModel_COM2Values.Text = "No";
                if (drSelUnit.ItemArray[16].ToString().Equals("True"))
                    lblSelectModel_EthernetValues.Text = "Yes";
                else
                    lblSelectModel_EthernetValues.Text = "No";
                strScreenWidth = drSel.ItemArray[7].ToString();
                strScreenheight = drSel.ItemArray[8].ToString();
                strResolution = strScreenWidth + " x " + strScreenheight;
                this.lblSelectModel_ResolutionValue.Text = strResolution;
                // Column 13 of the sub-model's UnitInformation row holds its product ID, as
                // SetDescription reads it in the other branch.
                pProductId = Convert.ToInt32(drSel.ItemArray[13].ToString());
            }

            // Products that support IEC get a fresh two-entry ladder list and switch IEC building
            // on. Other products hide the ladder controls and switch it off, so the global flag
            // follows the last sub-model shown.
            if (CommonConstants.IsProductSupportsIEC(pProductId))
            {
                lbLadder1.Visible = true;
                lbLadder2.Visible = true;
                CB_LadderLang.Visible = true;
                CB_LadderLang.Items.Clear();
                if (CommonConstants._isSoftwareOILDS == true)
                {
                    CB_LadderLang.Items.Add("IEC61131 Standard");
                    CB_LadderLang.Items.Add("OIL-DS Ladder");
                    CB_LadderLang.SelectedIndex = 1;
                }                
                else
                {
                    CB_LadderLang.Items.Add("IEC61131-3");
                    CB_LadderLang.Items.Add("Native Ladder");

                    // Product ID 1234 preselects the second entry instead of the first.
                    if (pProductId == 1234)
                    CB_LadderLang.SelectedIndex = 1;
                    else
                    CB_LadderLang.SelectedIndex = 0;

                    // An initdata software name equal to the listed value overrides the
                    // preselection to the second entry.
                    DataRow[] drr = CommonConstants.dsRecentProjectList.Tables["initdata"].Select("Name='Softwarename'");
                    foreach (DataRow dr in drr)
                    {
                        
                        string Software = dr["Value"].ToString();
                        if(Software == "MAPware-7000 Software")
                        {
                            CB_LadderLang.SelectedIndex = 1;
                        }
                    }

                    
                }
                // Re-enables the list and sets the flag that btnOk and btnCancel read.
                CB_LadderLang.Enabled = true;
                CommonConstants.g_Build_IEC_Ladder = true;
            }
            else
            {
                lbLadder1.Visible = false;
                lbLadder2.Visible = false;
                CB_LadderLang.Visible = false;
                CommonConstants.g_Build_IEC_Ladder = false;
            }

            // The last UnitInformation row for the sub-model is used. Its column 49 must be "True"
            // or "False" text (in any case), because Convert.ToBoolean throws on anything else.
            DataRow drS = null;
            foreach (DataRow dr in CommonConstants.dsRecentProjectList.Tables["UnitInformation"].Rows)
            {
                if (dr.ItemArray[3].ToString().Equals(cmbxSubModel.SelectedItem.ToString()))
                    drS = dr;
            }

            // For Orientation
            bool IsOrientationEnabled = Convert.ToBoolean(drS.ItemArray[49].ToString());

            if (!IsOrientationEnabled)
            {
                this.grpOrientation.Visible = false;
            }
            else
            {
                this.grpOrientation.Visible = true;
            }

            // Clears the rotate flag before choosing horizontal, so each newly shown sub-model
            // starts unrotated and the horizontal handler reloads nothing unless it still sees the
            // vertical button checked.
            this.blRotateFlag = false;
            this.rbtnHorizontal.Checked = true;   

        }

        /// <summary>
        /// Reads Configure.xml from disk instead of the shared data set and finds the sub-model in
        /// its UnitInformation table. It fills the port, display size and function-key labels and
        /// returns the product ID through intProductId, which is 0 when no row matches.
        /// </summary>
        private void SetDescription(string ModelName, string SubModelName, ref int intProductId)
        {
            
            string filename = "Configure.xml";
            
            string tablename="ModelData";
            string tabelname_unit = "UnitInformation";
            int intModelNo=0;
            // Reset first, so a sub-model with no matching row returns 0.
            intProductId = 0;
            FileStream fs = null;
            try
            {
                fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
            }
            catch(Exception exp)
            {
                ExceptionLogger.Operationslog(exp,"Error occurred while reading file " + filename, "New Project");

            }
            DataSet ds=new System.Data.DataSet();
            ds.ReadXml(fs);
                
            DataTable dt=ds.Tables[tablename];
            
            // Stops at the first ModelData row named after the model; column 6 of that row must
            // parse as an integer.
            for(int i=0;i<dt.Rows.Count;i++)
            {            				
	            if(ModelName  == dt.Rows[i][1].ToString())
	            {
	                string strModelNo="";
	                strModelNo = dt.Rows[i][6].ToString();
		            intModelNo = Convert.ToInt32(strModelNo); 
		            break;
	            }
            }
            dt=ds.Tables[tabelname_unit];

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (SubModelName == dt.Rows[i][3].ToString())
                {
                    DesclabelPort.Text = dt.Rows[i][26].ToString();

                    intProductId = Convert.ToInt32(dt.Rows[i][13].ToString());

                    // Display size comes from VDisplaySize when the global vertical flag is set
                    // and from DisplaySize otherwise, so the same sub-model shows a different size
                    // after a rotation.
                    if (CommonConstants._isProductVertical)
                    {
                        DesclabelDisplaySize.Text = dt.Rows[i]["VDisplaySize"].ToString();
                    }
                    else
                    {
                        DesclabelDisplaySize.Text = dt.Rows[i]["DisplaySize"].ToString();                        
                    }

                    // For product IDs 920 and 970 the function-key caption is replaced and the
                    // value shows "Yes".
                    if ((intProductId == 920) || (intProductId == 970))
                    {
                        labelFunction.Text = "SD Card :";
                        DesclabelFunctionKey.Text = "Yes";
                    }
                    else
                        DesclabelFunctionKey.Text = dt.Rows[i]["FunctionKeys"].ToString();
                    break;
                }
            }     
            
            //Set Product Type,Touch screen,Expansion Slot,I/O/ description for the Particular Model

            this.SetNewLabelValues(intProductId);
            
            // The stream stays open until parsing and labelling are done.
            fs.Close();
        }

        /// <summary>
        /// Fills the product type, touch screen, expansion slot and I/O labels from shared
        /// UnitInformation rows whose ModelNo equals the product ID. With several matches the last
        /// row wins; with none, every value stays empty.
        /// </summary>
        private void SetNewLabelValues(int pProductID)
        {
            string productType="";
            string touchscreen="";
            string expslot="";
            string diginput="";
            string digOut="";
            string aninput="";
            string anOut="";
            // The IN and OUT captions come from this form's resources.
            ResourceManager rmNewMdiChild = new ResourceManager(typeof(NewProjectSelectUnit));


            DataRow[] dr = CommonConstants.dsRecentProjectList.Tables["UnitInformation"].Select("ModelNo='" + pProductID + "'");
            foreach (DataRow dr1 in dr)
            {
                productType = dr1["ProductType"].ToString();
                touchscreen = dr1["TouchScreen"].ToString();
                expslot = dr1["ExpansionSlot"].ToString();
                diginput = dr1["DigitalInputs"].ToString();
                digOut = dr1["DigitalOutputs"].ToString();
                aninput = dr1["AnalogInputs"].ToString();
                anOut = dr1["AnalogOutputs"].ToString();
            }
            this.labelDescProductType.Text = productType;
            this.labelDescProductType.Font = new System.Drawing.Font(this.labelDescProductType.Font, FontStyle.Bold);
            this.labelDescTouchScreen.Text = touchscreen;
            this.labelDescExpansionSlot.Text = expslot;
            // This text is replaced below unless the digital input value is "No", in which case
            // the row is hidden.
            this.labelDescDigital.Text = diginput + " DI " + digOut + " DO";
            // Only the exact text "No" hides a row, so an empty value (no matching row) still
            // shows it. Inputs "8" and outputs "6" give the IN caption, " : 8", four spaces, the
            // OUT caption and " : 6".
            if (diginput=="No")
            {
                this.labelDigital.Visible = false;
                this.labelDescDigital.Visible = false;
            }
            else
            {
                this.labelDigital.Visible = true;
                this.labelDescDigital.Visible = true;
                this.labelDescDigital.Text = rmNewMdiChild.GetString("IN") + " : " + diginput + "    " + rmNewMdiChild.GetString("OUT" )+ " : " + digOut;
            }
            if (aninput=="No")
            {
                this.labelAnalog.Visible = false;
                this.labelDescAnalog.Visible = false;
            }
            else
            {
                this.labelAnalog.Visible = true;
                this.labelDescAnalog.Visible = true;
                this.labelDescAnalog.Text = rmNewMdiChild.GetString("IN") + " : " + aninput + "    " + rmNewMdiChild.GetString("OUT") + " : " + anOut;
            }
        }

        /// <summary>
        /// Re-reads Configure.xml and refreshes only the display-size label for the current
        /// sub-model in the current orientation. Every matching row is applied, so the last one
        /// decides.
        /// </summary>
        private void DisplayModelinfo()
        {            
            string filename = "Configure.xml";
            string tablename = "ModelData";
            string tabelname_unit = "UnitInformation";
            FileStream fs = null;
            DataSet ds = new System.Data.DataSet();
            try
            {
                fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
            }
            catch (Exception exp)
            {
                ExceptionLogger.Operationslog(exp, "Error occurred while reading file " + filename, "New Project");

            }
            ds.ReadXml(fs);
            
            DataTable dt = ds.Tables[tablename];
            dt = ds.Tables[tabelname_unit];

            // Also changes strSubModelName, and with it the preselection the model handler uses
            // later.
            this.SubModelName = cmbxSubModel.SelectedItem.ToString();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (SubModelName == dt.Rows[i][3].ToString())
                {
                    if (CommonConstants._isProductVertical)
                    {
                        DesclabelDisplaySize.Text = dt.Rows[i]["VDisplaySize"].ToString(); 
                    }
                    else
                    {
                        DesclabelDisplaySize.Text = dt.Rows[i]["DisplaySize"].ToString();
                    }
                }
            }

            fs.Close();
        }

        /// <summary>
        /// Runs when the horizontal button gains or loses its check, so it serves both directions
        /// of a rotation; it first sets the global vertical flag from the vertical button.
        /// </summary>
        private void rbtnHorizontal_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbtnvertical.Checked == true)
                CommonConstants._isProductVertical = true;
            else
                CommonConstants._isProductVertical = false;

            if (this.rbtnvertical.Checked == true)
            {
                blRotateFlag = true;
            }

            // For vertical, the description is reloaded and the rotated image name is built from
            // the normal file name plus "V.bmp". A path ending in "A.bmp" gives "AV.bmp"; the
            // directory is dropped, so that file is opened relative to the working directory.
            if (CommonConstants._isProductVertical == true)
            {
                blRotateFlag = true;
                int intProductId = 0;
                this.SetDescription(this.cmbxSelModel.SelectedItem.ToString(), this.cmbxSubModel.SelectedItem.ToString(), ref intProductId);
                string ProductImageName = CommonConstants.GetBMPFileName(intProductId);

                string filename = Path.GetFileNameWithoutExtension(ProductImageName);

                ProductImageName = filename + "V.bmp";
                this.pbxModelImage.Image = Image.FromFile(ProductImageName);
                this.pbxModelImage.Refresh();
                // Width and height are read from whichever row drSel holds, which depends on the
                // handler that ran last.
                strScreenWidth = drSel.ItemArray[7].ToString();
                strScreenheight = drSel.ItemArray[8].ToString();
                this.DisplayModelinfo();
            }

            // Back to horizontal after a rotation, the description and the normal image are
            // reloaded. blRotateFlag is not cleared here, so this repeats on later horizontal
            // events until the sub-model handler resets it.
            if (blRotateFlag == true && CommonConstants._isProductVertical == false)
            {
                int intProductId = 0;
                this.SetDescription(this.cmbxSelModel.SelectedItem.ToString(), this.cmbxSubModel.SelectedItem.ToString(), ref intProductId);
                string ProductImageName =CommonConstants.GetBMPFileName(intProductId);

                this.pbxModelImage.Image = Image.FromFile(ProductImageName);
                this.pbxModelImage.Refresh();
                strScreenWidth = drSel.ItemArray[7].ToString();
                strScreenheight = drSel.ItemArray[8].ToString();
            }
        }

        /// <summary>
        /// Sets the vertical flag from the horizontal button and refreshes the display size. One
        /// click can run both radio handlers, and each writes the same flag.
        /// </summary>
        private void rbtnvertical_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbtnHorizontal.Checked == false)
                CommonConstants._isProductVertical = true;
            else
                CommonConstants._isProductVertical = false;

            this.DisplayModelinfo();
        }

        private void cmbxProductSeries_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the model list from UnitInformation rows of the chosen series, taking
            // distinct Product names.
            this.cmbxSelModel.Items.Clear();

            foreach (DataRow dr in CommonConstants.dsRecentProjectList.Tables["UnitInformation"].Rows)
            {                
                string SelectedProductSeries;
                SelectedProductSeries = dr["ProductSeries"].ToString();
                if (SelectedProductSeries == this.cmbxProductSeries.SelectedItem.ToString())
                {
                    if (!this.cmbxSelModel.Items.Contains(dr["Product"].ToString()))
                    {
                        if (this.IsModelSupported(dr["Product"].ToString()))
                        {
                            // A row whose column 13 product ID is 1234 is left out unless
                            // Show_PRIZM_710_S0 is set.
                            if (!CommonConstants.Show_PRIZM_710_S0 && Convert.ToInt32(dr.ItemArray[13]) == 1234) { continue; }
                            this.cmbxSelModel.Items.Add(dr["Product"].ToString());
                        }                        
                    }
                }
            }
            // Setting the index (the given model's, else 0) starts the model and sub-model handlers.
            if (this.cmbxSelModel.Items.Count > 0)
                this.cmbxSelModel.SelectedIndex = Math.Max(0, this.cmbxSelModel.Items.IndexOf(this.strModelName));
        }
    }
}
