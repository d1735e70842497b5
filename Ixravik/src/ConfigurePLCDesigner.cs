/*
 * Builds the PLC configuration dialog and decides when its Configure button is shown.
 * InitializeComponent creates the base-unit tab first, then sixteen slot tabs from parallel
 * control arrays, so tab index n holds slot n. It keeps the slot combo boxes in _acmbSlots so that
 * EnableDisableIOWizardControls can find the combo box on the shown tab. All download check boxes
 * share one handler that sets DirtyIOChkBox.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixravik
{
    /// <summary>
    /// Controls of the PLC configuration window: a tab for the base unit and one for each of the
    /// sixteen expansion slots, each with its module list, picture and description, and the
    /// download-settings check box.
    /// </summary>
    public partial class ConfigurePLC : System.Windows.Forms.Form
    {
        // Modules (base units and slot modules) that have a configuration dialog (btnConfigure_Click).
        private static readonly string[] _astrConfigurableModules = {
            "FLA0004", "FLA0402U", "FLA0800L", "FLA0800R", "FLAD0202P-S0", "FLD-HS-0808N", "FLD-HS-0808P",
            "FPEA-0402U-16", "FPEA0202L", "FPEA0400L", "FPEA0800LC", "FPEA0800LV",
            "FPED-HS-0808N", "FPED-HS-0808P", "FPED-HS-0808RN", "FPED-HS-0808RP",
            "FPEM-0808P-A0401U", "FPEM-0808RP-A0401U", "FPEM-1210P-A0200U", "FPEM-1210P-A0201L", "FPEM-1210RP-A0201L",
            "FPEM-1212P-A0200L", "FPEM-1212RP-A0200L", "FPEM-1614RP", "FPEM-1616P",
            "FL005-0604N", "FL005-0604P", "FL005-0808N", "FL005-0808N0201L", "FL005-0808P", "FL005-0808P0201L",
            "FL005-0808RP", "FL005-0808RP0201L", "FL005-0808RP0402U", "FL005-1616N0201L", "FL005-1616P",
            "FL005-1616P0201L", "FL005-1616P0201L-S1", "FL005-1616RP", "FL005-1616RP0201L", "FL055-0404P0802U",
            "FP2020-L0604P-A0401L", "FP2020-L0808P-A0401L", "FP2020-L0808RP-A0401L",
            "FP4030MT-L0808P", "FP4030MT-L0808P-A0201U", "FP4030MT-L0808P-A0402L", "FP4030MT-L0808RN",
            "FP4030MT-L0808RN-A0201U", "FP4030MT-L0808RP", "FP4030MT-L0808RP-A0201-S0", "FP4030MT-L0808RP-A0201L",
            "FP4030MT-L0808RP-A0201U" };

        /// <summary>
        /// Slot combo boxes in slot order: element i belongs to slot i + 1. This is filled by
        /// InitializeComponent and is null before it runs.
        /// </summary>
        private ComboBox[] _acmbSlots;

        /// <summary>
        /// Configure is offered while the shown tab holds a module (piModuleID other than 0 for a
        /// slot) that has a configuration dialog.
        /// </summary>
        private void EnableDisableIOWizardControls(int piModuleID)
        {
            int iTab = PLC_ConfigTabControl.SelectedIndex;
            // Tab 0 is the base unit, so tab 3 maps to _acmbSlots[2], the slot 3 combo box. A
            // negative index, meaning no tab is selected, also falls back to the base unit.
            ComboBox cmbShown = iTab <= 0 ? BaseUnitComboBox : _acmbSlots[iTab - 1];
            // The match is exact and case-sensitive on the item's text. No selection means the
            // module is not configurable.
            bool blConfigurable = cmbShown.SelectedItem != null && Array.IndexOf(_astrConfigurableModules, cmbShown.SelectedItem.ToString()) >= 0;
            // piModuleID is ignored on the base-unit tab.
            btnConfigure.Visible = blConfigurable && (iTab <= 0 || piModuleID != 0);
        }

        private void chkBoxDownldSetting_CheckedChanged(object sender, EventArgs e)
        {
            // Any toggle, on or off, on any tab marks the download settings as changed.
            DirtyIOChkBox = true;
        }

        /// <summary>
        /// Within each array, index i must refer to the same slot. The aSlotHandlers order decides
        /// which handler each combo box gets.
        /// </summary>
        private void InitializeComponent()
        {
            PLC_ConfigTabControl = new TabControl();
            BaseUnitTabPage = new TabPage();
            groupBox1 = new GroupBox();
            SelectModelLabel = new Label();
            BaseUnitComboBox = new ComboBox();
            picture_Base = new PictureBox();
            ModuleDescriptionLabel2 = new Label();
            textBox1 = new TextBox();
            chkBoxBaseDownldSetting = new CheckBox();
            buttonOK = new Button();
            buttonCancel = new Button();
            btnConfigure = new Button();
            checkBoxAutoAdd = new CheckBox();
            pictureBox3 = new PictureBox();
            pictureBox4 = new PictureBox();
            pictureBox5 = new PictureBox();
            pictureBox7 = new PictureBox();
            label1 = new Label();
            label3 = new Label();
            label5 = new Label();

            TabPage[] atpSlots = {
                Slot1TabPage = new TabPage(), Slot2TabPage = new TabPage(), Slot3TabPage = new TabPage(), Slot4TabPage = new TabPage(),
                Slot5TabPage = new TabPage(), Slot6TabPage = new TabPage(), Slot7TabPage = new TabPage(), Slot8TabPage = new TabPage(),
                Slot9TabPage = new TabPage(), Slot10TabPage = new TabPage(), Slot11TabPage = new TabPage(), Slot12TabPage = new TabPage(),
                Slot13TabPage = new TabPage(), Slot14TabPage = new TabPage(), Slot15TabPage = new TabPage(), Slot16TabPage = new TabPage() };
            GroupBox[] agbxSlots = {
                grBoxSlot1 = new GroupBox(), grBoxSlot2 = new GroupBox(), groupBoxSlot3 = new GroupBox(), groupBoxSlot4 = new GroupBox(),
                groupBoxSlot5 = new GroupBox(), groupBoxSlot6 = new GroupBox(), groupBoxSlot7 = new GroupBox(), groupBoxSlot8 = new GroupBox(),
                groupBoxSlot9 = new GroupBox(), groupBoxSlot10 = new GroupBox(), groupBoxSlot11 = new GroupBox(), groupBoxSlot12 = new GroupBox(),
                groupBoxSlot13 = new GroupBox(), groupBoxSlot14 = new GroupBox(), groupBoxSlot15 = new GroupBox(), groupBoxSlot16 = new GroupBox() };
            GroupBox[] agbxSelect = {
                groupBox3 = new GroupBox(), groupBox4 = new GroupBox(), groupBox5 = new GroupBox(), groupBox7 = new GroupBox(),
                groupBox9 = new GroupBox(), groupBox11 = new GroupBox(), groupBox13 = new GroupBox(), groupBox15 = new GroupBox(),
                groupBox6 = new GroupBox(), groupBox10 = new GroupBox(), groupBox14 = new GroupBox(), groupBox17 = new GroupBox(),
                groupBox19 = new GroupBox(), groupBox21 = new GroupBox(), groupBox23 = new GroupBox(), groupBox25 = new GroupBox() };
            Label[] alblSlots = {
                Slot1Label = new Label(), label4 = new Label(), label6 = new Label(), label8 = new Label(),
                label10 = new Label(), label12 = new Label(), label14 = new Label(), label16 = new Label(),
                label2 = new Label(), label7 = new Label(), label9 = new Label(), label11 = new Label(),
                label13 = new Label(), label15 = new Label(), label17 = new Label(), label18 = new Label() };
            _acmbSlots = new ComboBox[] {
                CB_Slot1 = new ComboBox(), CB_Slot2 = new ComboBox(), CB_Slot3 = new ComboBox(), CB_Slot4 = new ComboBox(),
                CB_Slot5 = new ComboBox(), CB_Slot6 = new ComboBox(), CB_Slot7 = new ComboBox(), CB_Slot8 = new ComboBox(),
                CB_Slot9 = new ComboBox(), CB_Slot10 = new ComboBox(), CB_Slot11 = new ComboBox(), CB_Slot12 = new ComboBox(),
                CB_Slot13 = new ComboBox(), CB_Slot14 = new ComboBox(), CB_Slot15 = new ComboBox(), CB_Slot16 = new ComboBox() };
            PictureBox[] apbxSlots = {
                picture_Slot1 = new PictureBox(), picture_Slot2 = new PictureBox(), picture_Slot3 = new PictureBox(), picture_Slot4 = new PictureBox(),
                picture_Slot5 = new PictureBox(), picture_Slot6 = new PictureBox(), picture_Slot7 = new PictureBox(), picture_Slot8 = new PictureBox(),
                picture_Slot9 = new PictureBox(), picture_Slot10 = new PictureBox(), picture_Slot11 = new PictureBox(), picture_Slot12 = new PictureBox(),
                picture_Slot13 = new PictureBox(), picture_Slot14 = new PictureBox(), picture_Slot15 = new PictureBox(), picture_Slot16 = new PictureBox() };
            TextBox[] atbxSlots = {
                textBoxSlot1 = new TextBox(), textBoxSlot2 = new TextBox(), textBoxSlot3 = new TextBox(), textBoxSlot4 = new TextBox(),
                textBoxSlot5 = new TextBox(), textBoxSlot6 = new TextBox(), textBoxSlot7 = new TextBox(), textBoxSlot8 = new TextBox(),
                textBoxSlot9 = new TextBox(), textBoxSlot10 = new TextBox(), textBoxSlot11 = new TextBox(), textBoxSlot12 = new TextBox(),
                textBoxSlot13 = new TextBox(), textBoxSlot14 = new TextBox(), textBoxSlot15 = new TextBox(), textBoxSlot16 = new TextBox() };
            CheckBox[] achkSlots = {
                chkBoxSlot1_DownldSetting = new CheckBox(), chkBoxSlot2_DownldSetting = new CheckBox(), chkBoxSlot3_DownldSetting = new CheckBox(),
                chkBoxSlot4_DownldSetting = new CheckBox(), chkBoxSlot5_DownldSetting = new CheckBox(), chkBoxSlot6_DownldSetting = new CheckBox(),
                chkBoxSlot7_DownldSetting = new CheckBox(), chkBoxSlot8_DownldSetting = new CheckBox(), chkBoxSlot9_DownldSetting = new CheckBox(),
                chkBoxSlot10_DownldSetting = new CheckBox(), chkBoxSlot11_DownldSetting = new CheckBox(), chkBoxSlot12_DownldSetting = new CheckBox(),
                chkBoxSlot13_DownldSetting = new CheckBox(), chkBoxSlot14_DownldSetting = new CheckBox(), chkBoxSlot15_DownldSetting = new CheckBox(),
                chkBoxSlot16_DownldSetting = new CheckBox() };
            EventHandler[] aSlotHandlers = {
                Slot1ComboBox_SelectedIndexChanged, CB_Slot2_SelectedIndexChanged, CB_Slot3_SelectedIndexChanged, CB_Slot4_SelectedIndexChanged,
                CB_Slot5_SelectedIndexChanged, CB_Slot6_SelectedIndexChanged, CB_Slot7_SelectedIndexChanged, CB_Slot8_SelectedIndexChanged,
                CB_Slot9_SelectedIndexChanged, CB_Slot10_SelectedIndexChanged, CB_Slot11_SelectedIndexChanged, CB_Slot12_SelectedIndexChanged,
                CB_Slot13_SelectedIndexChanged, CB_Slot14_SelectedIndexChanged, CB_Slot15_SelectedIndexChanged, CB_Slot16_SelectedIndexChanged };

            SuspendLayout();
            PLC_ConfigTabControl.SuspendLayout();

            // Base unit
            BaseUnitTabPage.Text = "Base Unit";
            BaseUnitTabPage.Name = "BaseUnitTabPage";
            groupBox1.Text = "Base Unit";
            groupBox1.Location = new Point(8, 8);
            groupBox1.Size = new Size(460, 120);
            SelectModelLabel.Text = "Model";
            SelectModelLabel.Location = new Point(12, 24);
            SelectModelLabel.AutoSize = true;
            BaseUnitComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            BaseUnitComboBox.Location = new Point(80, 20);
            BaseUnitComboBox.Size = new Size(200, 21);
            BaseUnitComboBox.SelectedIndexChanged += new EventHandler(BaseUnitComboBox_SelectedIndexChanged);
            picture_Base.Location = new Point(300, 16);
            picture_Base.Size = new Size(150, 96);
            picture_Base.SizeMode = PictureBoxSizeMode.Zoom;
            chkBoxBaseDownldSetting.Text = "Download configuration settings";
            chkBoxBaseDownldSetting.Location = new Point(12, 56);
            chkBoxBaseDownldSetting.AutoSize = true;
            chkBoxBaseDownldSetting.CheckedChanged += new EventHandler(chkBoxDownldSetting_CheckedChanged);
            groupBox1.Controls.AddRange(new Control[] { SelectModelLabel, BaseUnitComboBox, picture_Base, chkBoxBaseDownldSetting });
            ModuleDescriptionLabel2.Text = "Description";
            ModuleDescriptionLabel2.Location = new Point(8, 136);
            ModuleDescriptionLabel2.AutoSize = true;
            textBox1.Multiline = true;
            textBox1.ReadOnly = true;
            textBox1.ScrollBars = ScrollBars.Vertical;
            textBox1.Location = new Point(8, 154);
            textBox1.Size = new Size(460, 150);
            BaseUnitTabPage.Controls.AddRange(new Control[] { groupBox1, ModuleDescriptionLabel2, textBox1 });
            PLC_ConfigTabControl.TabPages.Add(BaseUnitTabPage);

            // Slots 1 to 16
            for (int i = 0; i < 16; i++)
            {
                atpSlots[i].Text = "Slot " + (i + 1);
                atpSlots[i].Name = "Slot" + (i + 1) + "TabPage";
                agbxSelect[i].Text = "Module";
                agbxSelect[i].Location = new Point(8, 8);
                agbxSelect[i].Size = new Size(460, 120);
                alblSlots[i].Text = "Module";
                alblSlots[i].Location = new Point(12, 24);
                alblSlots[i].AutoSize = true;
                _acmbSlots[i].DropDownStyle = ComboBoxStyle.DropDownList;
                _acmbSlots[i].Location = new Point(80, 20);
                _acmbSlots[i].Size = new Size(200, 21);
                _acmbSlots[i].SelectedIndexChanged += aSlotHandlers[i];
                achkSlots[i].Text = "Download configuration settings";
                achkSlots[i].Location = new Point(12, 56);
                achkSlots[i].AutoSize = true;
                achkSlots[i].CheckedChanged += new EventHandler(chkBoxDownldSetting_CheckedChanged);
                apbxSlots[i].Location = new Point(300, 16);
                apbxSlots[i].Size = new Size(150, 96);
                apbxSlots[i].SizeMode = PictureBoxSizeMode.Zoom;
                agbxSelect[i].Controls.AddRange(new Control[] { alblSlots[i], _acmbSlots[i], achkSlots[i], apbxSlots[i] });
                agbxSlots[i].Text = "Description";
                agbxSlots[i].Location = new Point(8, 136);
                agbxSlots[i].Size = new Size(460, 170);
                atbxSlots[i].Multiline = true;
                atbxSlots[i].ReadOnly = true;
                atbxSlots[i].ScrollBars = ScrollBars.Vertical;
                atbxSlots[i].Location = new Point(8, 18);
                atbxSlots[i].Size = new Size(444, 144);
                agbxSlots[i].Controls.Add(atbxSlots[i]);
                atpSlots[i].Controls.AddRange(new Control[] { agbxSelect[i], agbxSlots[i] });
                PLC_ConfigTabControl.TabPages.Add(atpSlots[i]);
            }

            PLC_ConfigTabControl.Location = new Point(8, 8);
            PLC_ConfigTabControl.Size = new Size(484, 340);
            PLC_ConfigTabControl.SelectedIndexChanged += new EventHandler(PLC_ConfigTabControl_SelectedIndexChanged);

            checkBoxAutoAdd.Text = "Add the tags of the modules automatically";
            checkBoxAutoAdd.Location = new Point(12, 358);
            checkBoxAutoAdd.AutoSize = true;
            btnConfigure.Text = "Configure";
            btnConfigure.Location = new Point(248, 386);
            btnConfigure.Visible = false;
            btnConfigure.Click += new EventHandler(btnConfigure_Click);
            buttonOK.Text = "OK";
            buttonOK.Location = new Point(330, 386);
            buttonOK.Click += new EventHandler(buttonOK_Click);
            buttonCancel.Text = "Cancel";
            buttonCancel.Location = new Point(412, 386);
            buttonCancel.Click += new EventHandler(button2_Click);

            ClientSize = new Size(500, 420);
            Controls.AddRange(new Control[] { PLC_ConfigTabControl, checkBoxAutoAdd, btnConfigure, buttonOK, buttonCancel });
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            Text = "Configure PLC";
            Name = "ConfigurePLC";
            Load += new EventHandler(ConfigurePLC_Load);
            PLC_ConfigTabControl.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
