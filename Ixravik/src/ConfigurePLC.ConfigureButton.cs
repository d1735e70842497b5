/*
 * Handles the Configure button of the PLC module configuration form. It reads the selected tab,
 * picks the configuration dialog that matches the model chosen in that tab's combo box, and shows
 * it modally. Tabs 1 to 16 are expansion slots, and tab 0 is handled only when it is titled "Base
 * Unit". Stored settings live in ArrayIOConfig at the position equal to the tab index, and the
 * shared field objIOConfigSettings carries a loaded entry to the dialog. When the dialog reports a
 * change, its settings replace the entry at that position and dirtyFlag is set; GetSlotSettings
 * and StoreSlotSettings do these two steps for the FPEA, FPED-HS and FPEM branches of slots 6 to
 * 16.
 */
namespace Ixravik
{
    using ClassList;
    using ExpansionConfiguration;
    using ScreenInformation;
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Configure PLC Module Configuration Form.
    /// </summary>
    public partial class ConfigurePLC : Form
    {
        /// <summary>
        /// Runs one load, show and store cycle per click. The tab index and the selected combo text
        /// alone decide which dialog opens, and at most one dialog is shown. If the selected text
        /// matches no listed model, or a dialog's title check fails, ArrayIOConfig and dirtyFlag
        /// are left unchanged.
        /// </summary>
        private void btnConfigure_Click(object sender, EventArgs e)
        {
            // All eight dialogs are new instances on every click, so no dialog state carries over
            // from an earlier click. State that must survive between clicks is kept only in
            // ArrayIOConfig and the form's fields.
            FrmFPEA fpeaConfigure = new FrmFPEA();
            FrmFPED_HS fpedhsConfigure = new FrmFPED_HS();
            FrmFPEM fpemConfigure = new FrmFPEM();
            FrmFLA flaConfigure = new FrmFLA();
            FrmFLD_HS fldConfigure = new FrmFLD_HS();
            // The two base-unit dialogs are used only on the tab 0 path, when that tab is titled
            // Base Unit; every slot branch ignores them.
            FrmFLBase flbaseObj = new FrmFLBase();
            FrmFPBase fpbaseObj = new FrmFPBase();
            // LoadCell serves the single model FLAD0202P-S0 in every one of the sixteen slots.
            LoadCell loadcell = new LoadCell();

            // Index 0 is the base unit tab and every other index is an expansion slot. The inner
            // chain handles indexes 1 to 16, so a higher index only resets objIOConfigSettings and
            // opens no dialog.
            if (PLC_ConfigTabControl.SelectedIndex != 0)
            {
                // Each expansion click starts from an empty settings object, so a slot without a
                // stored entry never picks up the settings of another slot.
                objIOConfigSettings = new IOConfigurationSetting();
                // Slot 1 reads its model from CB_Slot1. Every slot block below uses the same six
                // model groups and differs only in the combo box it reads and the index it stores
                // under.
                if (PLC_ConfigTabControl.SelectedIndex == 1)
                {
                    // Models are matched by exact, case-sensitive string equality, so a name
                    // reaches a dialog only when spelled exactly as listed. SelectedItem must hold
                    // an item, because ToString is called on it before any branch is chosen.
                    if (CB_Slot1.SelectedItem.ToString() == "FPEA0400L" ||
                        CB_Slot1.SelectedItem.ToString() == "FPEA0202L" ||
                        CB_Slot1.SelectedItem.ToString() == "FPEA-0402U-16" ||
                        CB_Slot1.SelectedItem.ToString() == "FPEA0800LC" ||
                        CB_Slot1.SelectedItem.ToString() == "FPEA0800LV")
                    {
                        // The body runs only while the new dialog's Text equals the string
                        // FrmFPEA. The title is replaced two steps later, so this check always
                        // reads the value the dialog had when it was created.
                        if (fpeaConfigure.Text == "FrmFPEA")
                        {
                            // The form's _objExpData is handed to the dialog through IOConfig
                            // before the dialog is shown.
                            fpeaConfigure.IOConfig = _objExpData;
                            // The window title becomes the model name plus " Configuration ", for
                            // example "FPEA0202L Configuration ".
                            fpeaConfigure.Text = CB_Slot1.SelectedItem.ToString() + " Configuration ";
                            // _expID receives the product ID for the selected combo index. The
                            // same ID is computed again below to decide whether the stored
                            // settings belong to this model.
                            fpeaConfigure._expID(GetProductIDFromIndex(CB_Slot1.SelectedIndex));

                            // If the list is null, or has no entry at this slot's index,
                            // objIOConfigSettings keeps the new, empty object set for this
                            // click. The product-ID comparison
                            // below then decides whether that object is handed to the dialog.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                {
                                    // The list entry is cast to IOConfigurationSetting, so any
                                    // other kind of object at this position makes the cast throw
                                    // InvalidCastException.
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);
                                }

                            // Example: slot 1 stored an FPEM entry, and the user now picks
                            // FPEA0400L. The two product IDs differ, so the dialog starts from a
                            // new object, and the FPEM entry is replaced only if the user saves.
                            if (GetProductIDFromIndex(CB_Slot1.SelectedIndex) == objIOConfigSettings.btExpCode)
                                fpeaConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                fpeaConfigure.objIOConfigSettings = new IOConfigurationSetting();

                            // ShowDialog blocks until the dialog closes, so the flag read on the
                            // next step reflects what the user did in it.
                            fpeaConfigure.ShowDialog();
                            // FPEA dialogs report a change through DirtyFlag. When it is not set,
                            // ArrayIOConfig and dirtyFlag keep their previous values.
                            if (fpeaConfigure.DirtyFlag)
                            {
                                // Removing and then inserting at the same index replaces the entry
                                // in place. Example: with 4 entries, RemoveAt(1) leaves 3, and
                                // Insert(1) brings the list back to 4 with the new object at
                                // position 1.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // The slot number written into the settings equals the tab index,
                                // 1 here. Every slot index up to 16 fits in a byte.
                                fpeaConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                // Insert needs btSlotNumber to be no greater than Count, so the
                                // positions below the slot must already hold entries. Example:
                                // with 1 entry and nothing removed, Insert(1) appends and Count
                                // becomes 2.
                                ArrayIOConfig.Insert((int)fpeaConfigure.objIOConfigSettings.btSlotNumber, fpeaConfigure.objIOConfigSettings);
                                // Marks the form as changed; nothing in this handler ever sets
                                // dirtyFlag back to false.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot1.SelectedItem.ToString() == "FPED-HS-0808P" ||
                             CB_Slot1.SelectedItem.ToString() == "FPED-HS-0808RP" ||
                             CB_Slot1.SelectedItem.ToString() == "FPED-HS-0808N" ||
                             CB_Slot1.SelectedItem.ToString() == "FPED-HS-0808RN")
                    {
                        // The expected default title is written FrmFPED-HS, with a hyphen, and
                        // must equal the dialog's Text exactly for the body to run.
                        if (fpedhsConfigure.Text == "FrmFPED-HS")
                        {
                            fpedhsConfigure.IOConfig = _objExpData;
                            // Choosing FPED-HS-0808RN, for example, gives the title
                            // "FPED-HS-0808RN Configuration ".
                            fpedhsConfigure.Text = CB_Slot1.SelectedItem.ToString() + " Configuration ";
                            fpedhsConfigure._expID(GetProductIDFromIndex(CB_Slot1.SelectedIndex));

                            // The previous entry for slot 1 is loaded only when the list reaches
                            // index 1. Otherwise the field keeps the empty object set for this click.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // btExpCode of the loaded entry decides reuse. An equal product ID
                            // keeps the stored settings, and any other ID gives the dialog a new
                            // object.
                            if (GetProductIDFromIndex(CB_Slot1.SelectedIndex) == objIOConfigSettings.btExpCode)
                                fpedhsConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                fpedhsConfigure.objIOConfigSettings = new IOConfigurationSetting();

                            // The dialog is modal, so the ConfigureFlag test below runs only after
                            // the user has closed it.
                            fpedhsConfigure.ShowDialog();
                            // The FPED-HS dialog signals a saved change through ConfigureFlag
                            // rather than DirtyFlag; only a set flag leads to the replacement
                            // below.
                            if (fpedhsConfigure.ConfigureFlag)
                            {
                                // If position 1 exists it is removed first, so repeated saves for
                                // slot 1 do not add extra entries to the list.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                fpedhsConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                // The index passed to Insert is the byte just written, cast back
                                // to int, so it equals SelectedIndex.
                                ArrayIOConfig.Insert((int)fpedhsConfigure.objIOConfigSettings.btSlotNumber, fpedhsConfigure.objIOConfigSettings);
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot1.SelectedItem.ToString() == "FPEM-1210P-A0201L" ||
                             CB_Slot1.SelectedItem.ToString() == "FPEM-1210RP-A0201L" ||
                             CB_Slot1.SelectedItem.ToString() == "FPEM-1210P-A0200U" ||
                             CB_Slot1.SelectedItem.ToString() == "FPEM-1212P-A0200L" ||
                             CB_Slot1.SelectedItem.ToString() == "FPEM-1212RP-A0200L" ||
                             CB_Slot1.SelectedItem.ToString() == "FPEM-0808P-A0401U" ||
                             CB_Slot1.SelectedItem.ToString() == "FPEM-0808RP-A0401U" ||
                             CB_Slot1.SelectedItem.ToString() == "FPEM-1616P" ||
                             CB_Slot1.SelectedItem.ToString() == "FPEM-1614RP")
                    {
                        // Nine FPEM models share one dialog. Exact equality means FPEM-1616P and
                        // FPEM-1614RP, for example, never match each other's entry.
                        if (fpemConfigure.Text == "FrmFPEM")
                        {
                            fpemConfigure.IOConfig = _objExpData;
                            fpemConfigure.Text = CB_Slot1.SelectedItem.ToString() + " Configuration ";
                            // The product ID passed to _expID comes from CB_Slot1's index, not
                            // from the tab index.
                            fpemConfigure._expID(GetProductIDFromIndex(CB_Slot1.SelectedIndex));

                            // Example: when ArrayIOConfig holds a single entry, Count 1 > 1 is
                            // false, so slot 1 gets no stored settings.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // An entry saved for an FPEM model with a different product ID is not
                            // shown; the dialog receives a new settings object instead.
                            if (GetProductIDFromIndex(CB_Slot1.SelectedIndex) == objIOConfigSettings.btExpCode)
                                fpemConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                fpemConfigure.objIOConfigSettings = new IOConfigurationSetting();

                            fpemConfigure.ShowDialog();
                            // FPEM uses DirtyFlag, like FPEA. Closing the dialog without setting
                            // it leaves the stored slot 1 entry as it was.
                            if (fpemConfigure.DirtyFlag)
                            {
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // The object saved is the dialog's own objIOConfigSettings, which
                                // may be the stored entry or the new object created above.
                                fpemConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                ArrayIOConfig.Insert((int)fpemConfigure.objIOConfigSettings.btSlotNumber, fpemConfigure.objIOConfigSettings);
                                // Sets the form's change flag only after the list has been
                                // updated.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot1.SelectedItem.ToString() == "FLAD0202P-S0")
                    {
                        // The load cell dialog's default title must be exactly LoadCell for the
                        // body to run.
                        if (loadcell.Text == "LoadCell")
                        {
                            loadcell.IOConfig = _objExpData;
                            loadcell.Text = CB_Slot1.SelectedItem.ToString() + " Configuration ";
                            // The load cell dialog gets its product ID from the combo index, just
                            // as the other expansion dialogs do.
                            loadcell._expID(GetProductIDFromIndex(CB_Slot1.SelectedIndex));

                            // Loads slot 1's stored entry if present. Otherwise the field keeps
                            // the empty object set for this click.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // Settings are reused only when they were saved for the same product
                            // ID as the one selected in CB_Slot1.
                            if (GetProductIDFromIndex(CB_Slot1.SelectedIndex) == objIOConfigSettings.btExpCode)
                                loadcell.objIOConfigSettings = objIOConfigSettings;
                            else
                                loadcell.objIOConfigSettings = new IOConfigurationSetting();

                            loadcell.ShowDialog();
                            // The load cell dialog reports changes through DirtyFlag.
                            if (loadcell.DirtyFlag)
                            {
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                loadcell.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                // This branch inserts at SelectedIndex directly instead of
                                // btSlotNumber. Both are 1 here, because btSlotNumber was just set
                                // from the same index.
                                ArrayIOConfig.Insert((int)PLC_ConfigTabControl.SelectedIndex, loadcell.objIOConfigSettings);
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot1.SelectedItem.ToString() == "FLA0004" ||
                             CB_Slot1.SelectedItem.ToString() == "FLA0800L" ||
                             CB_Slot1.SelectedItem.ToString() == "FLA0402U" ||
                             CB_Slot1.SelectedItem.ToString() == "FLA0800R")
                    {
                        // FLAD0202P-S0 does not reach this branch even though it starts with FLA,
                        // because the test compares whole strings against these four names.
                        if (flaConfigure.Text == "FrmFLA")
                        {
                            flaConfigure.IOConfig = _objExpData;
                            flaConfigure.Text = CB_Slot1.SelectedItem.ToString() + " Configuration ";
                            // _expID is called before the stored settings are looked up, so the
                            // dialog knows its product ID before it receives any settings.
                            flaConfigure._expID(GetProductIDFromIndex(CB_Slot1.SelectedIndex));

                            // The list lookup reassigns the shared field, and the comparison that
                            // follows reads the field, not the list.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // Example: an FLA0800L entry carries the FLA0800L product ID, so if
                            // FLA0800R is now selected, the dialog starts empty.
                            if (GetProductIDFromIndex(CB_Slot1.SelectedIndex) == objIOConfigSettings.btExpCode)
                                flaConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                flaConfigure.objIOConfigSettings = new IOConfigurationSetting();

                            flaConfigure.ShowDialog();
                            // Only a set DirtyFlag from the FLA dialog changes the list.
                            if (flaConfigure.DirtyFlag)
                            {
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                flaConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                // Like the load cell branch, this one inserts at the tab index
                                // itself, which here equals the byte just stored.
                                ArrayIOConfig.Insert((int)PLC_ConfigTabControl.SelectedIndex, flaConfigure.objIOConfigSettings);
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot1.SelectedItem.ToString() == "FLD-HS-0808N" ||
                             CB_Slot1.SelectedItem.ToString() == "FLD-HS-0808P")
                    {
                        // The FLD-HS dialog's default title is checked as FrmFLD_HS, with an
                        // underscore.
                        if (fldConfigure.Text == "FrmFLD_HS")
                        {
                            fldConfigure.IOConfig = _objExpData;
                            fldConfigure.Text = CB_Slot1.SelectedItem.ToString() + " Configuration ";
                            // The product ID depends only on CB_Slot1's selected index, so two
                            // different names at the same combo index would share an ID.
                            fldConfigure._expID(GetProductIDFromIndex(CB_Slot1.SelectedIndex));

                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // Reuse requires the saved btExpCode to equal the current product ID;
                            // otherwise the dialog gets a new object.
                            if (GetProductIDFromIndex(CB_Slot1.SelectedIndex) == objIOConfigSettings.btExpCode)
                                fldConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                fldConfigure.objIOConfigSettings = new IOConfigurationSetting();

                            fldConfigure.ShowDialog();
                            // The FLD-HS dialog reports a saved change through ConfigureFlag.
                            if (fldConfigure.ConfigureFlag)
                            {
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // The slot number is stamped onto the object after the dialog
                                // closes, so any slot number the dialog set is overwritten with 1.
                                fldConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                ArrayIOConfig.Insert((int)fldConfigure.objIOConfigSettings.btSlotNumber, fldConfigure.objIOConfigSettings);
                                // dirtyFlag is set only when the dialog's flag was true.
                                dirtyFlag = true;
                            }
                        }
                    }
                }
                else if (PLC_ConfigTabControl.SelectedIndex == 2)
                {
                    // Slot 2 uses CB_Slot2 and list position 2. The FPEA check compares against
                    // five model names.
                    if (CB_Slot2.SelectedItem.ToString() == "FPEA0400L" ||
                     CB_Slot2.SelectedItem.ToString() == "FPEA0202L" ||
                     CB_Slot2.SelectedItem.ToString() == "FPEA-0402U-16" ||
                     CB_Slot2.SelectedItem.ToString() == "FPEA0800LC" ||
                     CB_Slot2.SelectedItem.ToString() == "FPEA0800LV")
                    {
                        // The FPEA title check runs against a dialog created on this click, so it
                        // sees the dialog's initial title.
                        if (fpeaConfigure.Text == "FrmFPEA")
                        {
                            // Gives the FPEA dialog the same _objExpData that every other branch
                            // passes.
                            fpeaConfigure.IOConfig = _objExpData;
                            // The title shown is, for example, "FPEA0800LV Configuration ".
                            fpeaConfigure.Text = CB_Slot2.SelectedItem.ToString() + " Configuration ";
                            // The ID passed to _expID uses CB_Slot2's index, the same index used
                            // for the reuse check below.
                            fpeaConfigure._expID(GetProductIDFromIndex(CB_Slot2.SelectedIndex));

                            // If the list has no position 2, objIOConfigSettings still holds
                            // the empty object set for this click.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // The stored object is used only if its
                            // btExpCode equals this model's ID. Otherwise the dialog starts empty.
                            if (GetProductIDFromIndex(CB_Slot2.SelectedIndex) == objIOConfigSettings.btExpCode)
                                fpeaConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                fpeaConfigure.objIOConfigSettings = new IOConfigurationSetting();

                            // The modal call returns once the user closes the FPEA dialog,
                            // whichever way it was closed.
                            fpeaConfigure.ShowDialog();
                            // Without DirtyFlag set, slot 2's stored entry and dirtyFlag stay
                            // unchanged.
                            if (fpeaConfigure.DirtyFlag)
                            {
                                // Example: with 3 entries, RemoveAt(2) drops the last one, and the
                                // insert below puts the new settings back at position 2.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Slot 2's settings are tagged with slot number 2.
                                fpeaConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                // With exactly 2 entries, nothing is removed and Insert(2)
                                // appends, so Count becomes 3.
                                ArrayIOConfig.Insert((int)fpeaConfigure.objIOConfigSettings.btSlotNumber, fpeaConfigure.objIOConfigSettings);
                                // Records that the form holds unsaved changes.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot2.SelectedItem.ToString() == "FPED-HS-0808P" ||
                             CB_Slot2.SelectedItem.ToString() == "FPED-HS-0808RP" ||
                             CB_Slot2.SelectedItem.ToString() == "FPED-HS-0808N" ||
                             CB_Slot2.SelectedItem.ToString() == "FPED-HS-0808RN")
                    {
                        // The four FPED-HS names differ only in their suffix, and each must match
                        // exactly.
                        if (fpedhsConfigure.Text == "FrmFPED-HS")
                        {
                            // IOConfig is assigned before ShowDialog so the dialog has the data
                            // while it is open.
                            fpedhsConfigure.IOConfig = _objExpData;
                            fpedhsConfigure.Text = CB_Slot2.SelectedItem.ToString() + " Configuration ";
                            // The product ID sent to _expID comes from CB_Slot2's index.
                            fpedhsConfigure._expID(GetProductIDFromIndex(CB_Slot2.SelectedIndex));

                            // The entry at position 2 is loaded only when the list holds at least
                            // 3 entries.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // A stored FPED-HS entry is reused only when its btExpCode equals the
                            // selected product's ID.
                            if (GetProductIDFromIndex(CB_Slot2.SelectedIndex) == objIOConfigSettings.btExpCode)
                                fpedhsConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                fpedhsConfigure.objIOConfigSettings = new IOConfigurationSetting();

                            fpedhsConfigure.ShowDialog();
                            // ConfigureFlag, not DirtyFlag, gates the save for FPED-HS in slot 2.
                            if (fpedhsConfigure.ConfigureFlag)
                            {
                                // If position 2 exists it is removed so the new object takes its
                                // place rather than shifting it.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // The slot number is written before the insert, because the insert
                                // index is read back from it.
                                fpedhsConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                ArrayIOConfig.Insert((int)fpedhsConfigure.objIOConfigSettings.btSlotNumber, fpedhsConfigure.objIOConfigSettings);
                                // Marks the configuration as changed after a saved FPED-HS edit.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot2.SelectedItem.ToString() == "FPEM-1210P-A0201L" ||
                             CB_Slot2.SelectedItem.ToString() == "FPEM-1210RP-A0201L" ||
                             CB_Slot2.SelectedItem.ToString() == "FPEM-1210P-A0200U" ||
                             CB_Slot2.SelectedItem.ToString() == "FPEM-1212P-A0200L" ||
                             CB_Slot2.SelectedItem.ToString() == "FPEM-1212RP-A0200L" ||
                             CB_Slot2.SelectedItem.ToString() == "FPEM-0808P-A0401U" ||
                             CB_Slot2.SelectedItem.ToString() == "FPEM-0808RP-A0401U" ||
                             CB_Slot2.SelectedItem.ToString() == "FPEM-1616P" ||
                             CB_Slot2.SelectedItem.ToString() == "FPEM-1614RP")
                    {
                        // The FPEM model group is matched after the FPEA and FPED-HS groups. The
                        // names do not overlap, so the order of the groups does not change the
                        // result.
                        if (fpemConfigure.Text == "FrmFPEM")
                        {
                            // The FPEM dialog receives _objExpData before any settings are
                            // assigned.
                            fpemConfigure.IOConfig = _objExpData;
                            fpemConfigure.Text = CB_Slot2.SelectedItem.ToString() + " Configuration ";
                            // _expID and the comparison below both use CB_Slot2's selected index.
                            fpemConfigure._expID(GetProductIDFromIndex(CB_Slot2.SelectedIndex));

                            // Example: with 2 entries, Count 2 > 2 is false, so slot 2 starts from
                            // the empty object set at the start of the click.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // If the stored entry's btExpCode differs, the dialog gets a new
                            // object and the old entry stays in the list unless the user saves.
                            if (GetProductIDFromIndex(CB_Slot2.SelectedIndex) == objIOConfigSettings.btExpCode)
                                fpemConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                fpemConfigure.objIOConfigSettings = new IOConfigurationSetting();

                            // The handler waits here until the FPEM dialog closes.
                            fpemConfigure.ShowDialog();
                            // Only DirtyFlag from the FPEM dialog leads to a save for slot 2.
                            if (fpemConfigure.DirtyFlag)
                            {
                                // An existing position 2 is dropped before the insert.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Settings are tagged with slot 2.
                                fpemConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                ArrayIOConfig.Insert((int)fpemConfigure.objIOConfigSettings.btSlotNumber, fpemConfigure.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot2.SelectedItem.ToString() == "FLAD0202P-S0")
                    {
                        // Slot 2's load cell branch matches the single model FLAD0202P-S0.
                        if (loadcell.Text == "LoadCell")
                        {
                            loadcell.IOConfig = _objExpData;
                            loadcell.Text = CB_Slot2.SelectedItem.ToString() + " Configuration ";
                            // The load cell receives the product ID for CB_Slot2's index.
                            loadcell._expID(GetProductIDFromIndex(CB_Slot2.SelectedIndex));

                            // Loads slot 2's entry if present. Otherwise the field keeps the
                            // empty object set for this click.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // A stored entry for a different product at position 2 is not handed
                            // to the load cell dialog.
                            if (GetProductIDFromIndex(CB_Slot2.SelectedIndex) == objIOConfigSettings.btExpCode)
                                loadcell.objIOConfigSettings = objIOConfigSettings;
                            else
                                loadcell.objIOConfigSettings = new IOConfigurationSetting();
                            loadcell.ShowDialog();
                            // The load cell reports changes through DirtyFlag.
                            if (loadcell.DirtyFlag)
                            {
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // The load cell settings carry slot number 2.
                                loadcell.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                // Inserts at the tab index, 2, which equals the slot number just
                                // set.
                                ArrayIOConfig.Insert((int)PLC_ConfigTabControl.SelectedIndex, loadcell.objIOConfigSettings);
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot2.SelectedItem.ToString() == "FLA0004" ||
                             CB_Slot2.SelectedItem.ToString() == "FLA0800L" ||
                             CB_Slot2.SelectedItem.ToString() == "FLA0402U" ||
                             CB_Slot2.SelectedItem.ToString() == "FLA0800R")
                    {
                        // Four FLA names, each matched exactly.
                        if (flaConfigure.Text == "FrmFLA")
                        {
                            flaConfigure.IOConfig = _objExpData;
                            // For example, choosing FLA0402U in slot 2 shows "FLA0402U
                            // Configuration ".
                            flaConfigure.Text = CB_Slot2.SelectedItem.ToString() + " Configuration ";
                            flaConfigure._expID(GetProductIDFromIndex(CB_Slot2.SelectedIndex));

                            // The entry at position 2 replaces the empty object in the field only
                            // when the list has at least 3 entries.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);


                            // The FLA dialog receives the stored entry only when its product ID
                            // matches.
                            if (GetProductIDFromIndex(CB_Slot2.SelectedIndex) == objIOConfigSettings.btExpCode)
                                flaConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                flaConfigure.objIOConfigSettings = new IOConfigurationSetting();


                            // The handler resumes after the FLA dialog closes.
                            flaConfigure.ShowDialog();
                            // DirtyFlag from the FLA dialog gates the save.
                            if (flaConfigure.DirtyFlag)
                            {
                                // Removing position 2 first keeps one entry per slot.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                flaConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                // Insert needs position 2 to be at most Count. With 1 entry,
                                // nothing is removed and index 2 exceeds Count 1.
                                ArrayIOConfig.Insert((int)flaConfigure.objIOConfigSettings.btSlotNumber, flaConfigure.objIOConfigSettings);
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot2.SelectedItem.ToString() == "FLD-HS-0808N" ||
                             CB_Slot2.SelectedItem.ToString() == "FLD-HS-0808P")
                    {
                        // Two FLD-HS names, N and P, share the FLD-HS dialog.
                        if (fldConfigure.Text == "FrmFLD_HS")
                        {
                            fldConfigure.IOConfig = _objExpData;
                            fldConfigure.Text = CB_Slot2.SelectedItem.ToString() + " Configuration ";
                            // _expID gets the product ID for CB_Slot2's index.
                            fldConfigure._expID(GetProductIDFromIndex(CB_Slot2.SelectedIndex));

                            // Loading reads position 2 and overwrites the shared field when that
                            // position exists.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // btExpCode decides whether the FLD-HS dialog sees the stored settings
                            // or a new object.
                            if (GetProductIDFromIndex(CB_Slot2.SelectedIndex) == objIOConfigSettings.btExpCode)
                                fldConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                fldConfigure.objIOConfigSettings = new IOConfigurationSetting();

                            fldConfigure.ShowDialog();
                            // ConfigureFlag gates the save for FLD-HS.
                            if (fldConfigure.ConfigureFlag)
                            {
                                // Position 2 is removed only when the list reaches it.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Tags the FLD-HS settings with slot 2.
                                fldConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                ArrayIOConfig.Insert((int)fldConfigure.objIOConfigSettings.btSlotNumber, fldConfigure.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                }
                else if (PLC_ConfigTabControl.SelectedIndex == 3)
                {
                    // Slot 3 reads CB_Slot3 and stores its settings at list position 3.
                    if (CB_Slot3.SelectedItem.ToString() == "FPEA0400L" ||
                        CB_Slot3.SelectedItem.ToString() == "FPEA0202L" ||
                        CB_Slot3.SelectedItem.ToString() == "FPEA-0402U-16" ||
                        CB_Slot3.SelectedItem.ToString() == "FPEA0800LC" ||
                        CB_Slot3.SelectedItem.ToString() == "FPEA0800LV")
                    {
                        // The title test passes for the fresh FPEA dialog only if its initial Text
                        // is exactly FrmFPEA.
                        if (fpeaConfigure.Text == "FrmFPEA")
                        {
                            // The FPEA dialog receives _objExpData for slot 3 as well.
                            fpeaConfigure.IOConfig = _objExpData;
                            fpeaConfigure.Text = CB_Slot3.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot3's index.
                            fpeaConfigure._expID(GetProductIDFromIndex(CB_Slot3.SelectedIndex));

                            // Without a position 3 in the list, the field keeps the empty
                            // object set for this click.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // Example: the list's position 3 holds settings with the FPEA0400L ID
                            // and FPEA0400L is selected again; the IDs match, so the dialog opens
                            // with those settings.
                            if (GetProductIDFromIndex(CB_Slot3.SelectedIndex) == objIOConfigSettings.btExpCode)
                                fpeaConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                fpeaConfigure.objIOConfigSettings = new IOConfigurationSetting();

                            // The modal call returns after the FPEA dialog closes.
                            fpeaConfigure.ShowDialog();
                            // Nothing is stored for slot 3 unless DirtyFlag is set.
                            if (fpeaConfigure.DirtyFlag)
                            {
                                // Example: with 6 entries, RemoveAt(3) leaves 5, and the insert
                                // below restores 6.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Slot 3's settings are tagged with 3.
                                fpeaConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                // With exactly 3 entries, Insert(3) appends as the fourth entry.
                                ArrayIOConfig.Insert((int)fpeaConfigure.objIOConfigSettings.btSlotNumber, fpeaConfigure.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot3.SelectedItem.ToString() == "FPED-HS-0808P" ||
                             CB_Slot3.SelectedItem.ToString() == "FPED-HS-0808RP" ||
                             CB_Slot3.SelectedItem.ToString() == "FPED-HS-0808N" ||
                             CB_Slot3.SelectedItem.ToString() == "FPED-HS-0808RN")
                    {
                        // FPED-HS group for slot 3.
                        if (fpedhsConfigure.Text == "FrmFPED-HS")
                        {
                            fpedhsConfigure.IOConfig = _objExpData;
                            // The title becomes the selected FPED-HS name plus " Configuration ".
                            fpedhsConfigure.Text = CB_Slot3.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot3's index.
                            fpedhsConfigure._expID(GetProductIDFromIndex(CB_Slot3.SelectedIndex));

                            // Position 3 is read only when Count is at least 4.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // Reuse only when btExpCode matches; otherwise a new object.
                            if (GetProductIDFromIndex(CB_Slot3.SelectedIndex) == objIOConfigSettings.btExpCode)
                                fpedhsConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                fpedhsConfigure.objIOConfigSettings = new IOConfigurationSetting();

                            // Waits for the FPED-HS dialog to close.
                            fpedhsConfigure.ShowDialog();
                            // ConfigureFlag gates the save.
                            if (fpedhsConfigure.ConfigureFlag)
                            {
                                // Drops an existing position 3 before the insert.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Slot number 3 is written first, because the insert reads it
                                // back.
                                fpedhsConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                ArrayIOConfig.Insert((int)fpedhsConfigure.objIOConfigSettings.btSlotNumber, fpedhsConfigure.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot3.SelectedItem.ToString() == "FPEM-1210P-A0201L" ||
                             CB_Slot3.SelectedItem.ToString() == "FPEM-1210RP-A0201L" ||
                             CB_Slot3.SelectedItem.ToString() == "FPEM-1210P-A0200U" ||
                             CB_Slot3.SelectedItem.ToString() == "FPEM-1212P-A0200L" ||
                             CB_Slot3.SelectedItem.ToString() == "FPEM-1212RP-A0200L" ||
                             CB_Slot3.SelectedItem.ToString() == "FPEM-0808P-A0401U" ||
                             CB_Slot3.SelectedItem.ToString() == "FPEM-0808RP-A0401U" ||
                             CB_Slot3.SelectedItem.ToString() == "FPEM-1616P" ||
                             CB_Slot3.SelectedItem.ToString() == "FPEM-1614RP")
                    {
                        // FPEM group for slot 3, nine names.
                        if (fpemConfigure.Text == "FrmFPEM")
                        {
                            // IOConfig is set for the FPEM dialog.
                            fpemConfigure.IOConfig = _objExpData;
                            fpemConfigure.Text = CB_Slot3.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot3's index.
                            fpemConfigure._expID(GetProductIDFromIndex(CB_Slot3.SelectedIndex));

                            // Example: Count 3 > 3 is false, so slot 3 keeps the empty object from
                            // the start of the click.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // Settings saved for another product are not shown in the FPEM dialog.
                            if (GetProductIDFromIndex(CB_Slot3.SelectedIndex) == objIOConfigSettings.btExpCode)
                                fpemConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                fpemConfigure.objIOConfigSettings = new IOConfigurationSetting();

                            // Waits for the FPEM dialog to close.
                            fpemConfigure.ShowDialog();
                            // DirtyFlag gates the save for FPEM.
                            if (fpemConfigure.DirtyFlag)
                            {
                                // Removes slot 3's old entry when present.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Tags the FPEM settings with slot 3.
                                fpemConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                ArrayIOConfig.Insert((int)fpemConfigure.objIOConfigSettings.btSlotNumber, fpemConfigure.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot3.SelectedItem.ToString() == "FLAD0202P-S0")
                    {
                        // Load cell for slot 3.
                        if (loadcell.Text == "LoadCell")
                        {
                            loadcell.IOConfig = _objExpData;
                            // The title reads "FLAD0202P-S0 Configuration ".
                            loadcell.Text = CB_Slot3.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot3's index.
                            loadcell._expID(GetProductIDFromIndex(CB_Slot3.SelectedIndex));

                            // Position 3 replaces the field value only when the list has at least
                            // 4 entries.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // The stored entry is used only if it was saved for the same product
                            // ID.
                            if (GetProductIDFromIndex(CB_Slot3.SelectedIndex) == objIOConfigSettings.btExpCode)
                                loadcell.objIOConfigSettings = objIOConfigSettings;
                            else
                                loadcell.objIOConfigSettings = new IOConfigurationSetting();
                            loadcell.ShowDialog();
                            // The load cell dialog's DirtyFlag gates the save.
                            if (loadcell.DirtyFlag)
                            {
                                // Removes an existing position 3.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Slot 3 is stamped onto the load cell settings.
                                loadcell.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                // Inserts at tab index 3 directly.
                                ArrayIOConfig.Insert((int)PLC_ConfigTabControl.SelectedIndex, loadcell.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot3.SelectedItem.ToString() == "FLA0004" ||
                             CB_Slot3.SelectedItem.ToString() == "FLA0800L" ||
                             CB_Slot3.SelectedItem.ToString() == "FLA0402U" ||
                             CB_Slot3.SelectedItem.ToString() == "FLA0800R")
                    {
                        // FLA group for slot 3.
                        if (flaConfigure.Text == "FrmFLA")
                        {
                            flaConfigure.IOConfig = _objExpData;
                            // For example, "FLA0004 Configuration ".
                            flaConfigure.Text = CB_Slot3.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot3's index.
                            flaConfigure._expID(GetProductIDFromIndex(CB_Slot3.SelectedIndex));

                            // Loads position 3 when it exists.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // A product ID mismatch gives the FLA dialog a new object.
                            if (GetProductIDFromIndex(CB_Slot3.SelectedIndex) == objIOConfigSettings.btExpCode)
                                flaConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                flaConfigure.objIOConfigSettings = new IOConfigurationSetting();


                            // Waits for the FLA dialog to close.
                            flaConfigure.ShowDialog();
                            // DirtyFlag gates the save.
                            if (flaConfigure.DirtyFlag)
                            {
                                // Removes an existing slot 3 entry.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Tags the FLA settings with slot 3.
                                flaConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                // The insert index is the byte slot number, 3, cast to int.
                                ArrayIOConfig.Insert((int)flaConfigure.objIOConfigSettings.btSlotNumber, flaConfigure.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot3.SelectedItem.ToString() == "FLD-HS-0808N" ||
                             CB_Slot3.SelectedItem.ToString() == "FLD-HS-0808P")
                    {
                        // FLD-HS group for slot 3.
                        if (fldConfigure.Text == "FrmFLD_HS")
                        {
                            fldConfigure.IOConfig = _objExpData;
                            // For example, "FLD-HS-0808P Configuration ".
                            fldConfigure.Text = CB_Slot3.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot3's index.
                            fldConfigure._expID(GetProductIDFromIndex(CB_Slot3.SelectedIndex));

                            // Loads position 3 into the shared field if present.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // The stored settings are passed only for a matching btExpCode.
                            if (GetProductIDFromIndex(CB_Slot3.SelectedIndex) == objIOConfigSettings.btExpCode)
                                fldConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                fldConfigure.objIOConfigSettings = new IOConfigurationSetting();

                            // Waits for the FLD-HS dialog to close.
                            fldConfigure.ShowDialog();
                            // ConfigureFlag gates the save.
                            if (fldConfigure.ConfigureFlag)
                            {
                                // Removes slot 3's old entry when the list reaches it.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Tags the FLD-HS settings with slot 3.
                                fldConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                ArrayIOConfig.Insert((int)fldConfigure.objIOConfigSettings.btSlotNumber, fldConfigure.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                }
                else if (PLC_ConfigTabControl.SelectedIndex == 4)
                {
                    // Slot 4 reads CB_Slot4 and uses list position 4.
                    if (CB_Slot4.SelectedItem.ToString() == "FPEA0400L" ||
                        CB_Slot4.SelectedItem.ToString() == "FPEA0202L" ||
                        CB_Slot4.SelectedItem.ToString() == "FPEA-0402U-16" ||
                        CB_Slot4.SelectedItem.ToString() == "FPEA0800LC" ||
                        CB_Slot4.SelectedItem.ToString() == "FPEA0800LV")
                    {
                        // The FPEA dialog body runs only if its initial Text is FrmFPEA.
                        if (fpeaConfigure.Text == "FrmFPEA")
                        {
                            // Passes _objExpData to the FPEA dialog.
                            fpeaConfigure.IOConfig = _objExpData;
                            // The title is built from CB_Slot4's selected item.
                            fpeaConfigure.Text = CB_Slot4.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot4's index.
                            fpeaConfigure._expID(GetProductIDFromIndex(CB_Slot4.SelectedIndex));

                            // If position 4 is missing, the empty object set for this click
                            // remains in the field.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // Example: position 4 holds an FPEA0202L entry and FPEA0800LC is now
                            // chosen; the IDs differ, so the dialog opens empty.
                            if (GetProductIDFromIndex(CB_Slot4.SelectedIndex) == objIOConfigSettings.btExpCode)
                                fpeaConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                fpeaConfigure.objIOConfigSettings = new IOConfigurationSetting();

                            // Waits for the FPEA dialog to close.
                            fpeaConfigure.ShowDialog();
                            // DirtyFlag gates the save.
                            if (fpeaConfigure.DirtyFlag)
                            {
                                // Example: with 5 entries, RemoveAt(4) removes the last one, and
                                // Insert(4) appends the new object in its place.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Tags the settings with slot 4.
                                fpeaConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                // With 4 entries, nothing is removed and Insert(4) appends as the
                                // fifth.
                                ArrayIOConfig.Insert((int)fpeaConfigure.objIOConfigSettings.btSlotNumber, fpeaConfigure.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot4.SelectedItem.ToString() == "FPED-HS-0808P" ||
                             CB_Slot4.SelectedItem.ToString() == "FPED-HS-0808RP" ||
                             CB_Slot4.SelectedItem.ToString() == "FPED-HS-0808N" ||
                             CB_Slot4.SelectedItem.ToString() == "FPED-HS-0808RN")
                    {
                        // FPED-HS group for slot 4.
                        if (fpedhsConfigure.Text == "FrmFPED-HS")
                        {
                            // IOConfig is set before the dialog opens.
                            fpedhsConfigure.IOConfig = _objExpData;
                            fpedhsConfigure.Text = CB_Slot4.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot4's index.
                            fpedhsConfigure._expID(GetProductIDFromIndex(CB_Slot4.SelectedIndex));

                            // Position 4 is read only when Count is at least 5.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // A matching btExpCode reuses the stored settings.
                            if (GetProductIDFromIndex(CB_Slot4.SelectedIndex) == objIOConfigSettings.btExpCode)
                                fpedhsConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                fpedhsConfigure.objIOConfigSettings = new IOConfigurationSetting();

                            fpedhsConfigure.ShowDialog();
                            // ConfigureFlag gates the save for FPED-HS.
                            if (fpedhsConfigure.ConfigureFlag)
                            {
                                // Removes slot 4's old entry.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 4.
                                fpedhsConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                ArrayIOConfig.Insert((int)fpedhsConfigure.objIOConfigSettings.btSlotNumber, fpedhsConfigure.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot4.SelectedItem.ToString() == "FPEM-1210P-A0201L" ||
                             CB_Slot4.SelectedItem.ToString() == "FPEM-1210RP-A0201L" ||
                             CB_Slot4.SelectedItem.ToString() == "FPEM-1210P-A0200U" ||
                             CB_Slot4.SelectedItem.ToString() == "FPEM-1212P-A0200L" ||
                             CB_Slot4.SelectedItem.ToString() == "FPEM-1212RP-A0200L" ||
                             CB_Slot4.SelectedItem.ToString() == "FPEM-0808P-A0401U" ||
                             CB_Slot4.SelectedItem.ToString() == "FPEM-0808RP-A0401U" ||
                             CB_Slot4.SelectedItem.ToString() == "FPEM-1616P" ||
                             CB_Slot4.SelectedItem.ToString() == "FPEM-1614RP")
                    {
                        // FPEM group for slot 4.
                        if (fpemConfigure.Text == "FrmFPEM")
                        {
                            // IOConfig receives _objExpData.
                            fpemConfigure.IOConfig = _objExpData;
                            fpemConfigure.Text = CB_Slot4.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot4's index.
                            fpemConfigure._expID(GetProductIDFromIndex(CB_Slot4.SelectedIndex));

                            // Example: Count 4 > 4 is false, so no stored settings are loaded for
                            // slot 4.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // Stored settings are reused only for the same product ID.
                            if (GetProductIDFromIndex(CB_Slot4.SelectedIndex) == objIOConfigSettings.btExpCode)
                                fpemConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                fpemConfigure.objIOConfigSettings = new IOConfigurationSetting();

                            fpemConfigure.ShowDialog();
                            // DirtyFlag gates the FPEM save.
                            if (fpemConfigure.DirtyFlag)
                            {
                                // Removes an existing position 4.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 4.
                                fpemConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                ArrayIOConfig.Insert((int)fpemConfigure.objIOConfigSettings.btSlotNumber, fpemConfigure.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot4.SelectedItem.ToString() == "FLAD0202P-S0")
                    {
                        // Load cell for slot 4.
                        if (loadcell.Text == "LoadCell")
                        {
                            loadcell.IOConfig = _objExpData;
                            // The title is "FLAD0202P-S0 Configuration ".
                            loadcell.Text = CB_Slot4.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot4's index.
                            loadcell._expID(GetProductIDFromIndex(CB_Slot4.SelectedIndex));

                            // Loads position 4 when the list holds at least 5 entries.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // A different btExpCode gives the load cell a new object.
                            if (GetProductIDFromIndex(CB_Slot4.SelectedIndex) == objIOConfigSettings.btExpCode)
                                loadcell.objIOConfigSettings = objIOConfigSettings;
                            else
                                loadcell.objIOConfigSettings = new IOConfigurationSetting();
                            loadcell.ShowDialog();
                            // DirtyFlag gates the load cell save.
                            if (loadcell.DirtyFlag)
                            {
                                // Removes an existing slot 4 entry.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 4.
                                loadcell.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                // Inserts at tab index 4 directly.
                                ArrayIOConfig.Insert((int)PLC_ConfigTabControl.SelectedIndex, loadcell.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot4.SelectedItem.ToString() == "FLA0004" ||
                             CB_Slot4.SelectedItem.ToString() == "FLA0800L" ||
                             CB_Slot4.SelectedItem.ToString() == "FLA0402U" ||
                             CB_Slot4.SelectedItem.ToString() == "FLA0800R")
                    {
                        // FLA group for slot 4.
                        if (flaConfigure.Text == "FrmFLA")
                        {
                            flaConfigure.IOConfig = _objExpData;
                            // The title is built from CB_Slot4's selection.
                            flaConfigure.Text = CB_Slot4.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot4's index.
                            flaConfigure._expID(GetProductIDFromIndex(CB_Slot4.SelectedIndex));

                            // Reads position 4 into the shared field if present.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // Reuse requires the same product ID.
                            if (GetProductIDFromIndex(CB_Slot4.SelectedIndex) == objIOConfigSettings.btExpCode)
                                flaConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                flaConfigure.objIOConfigSettings = new IOConfigurationSetting();


                            // Waits for the FLA dialog to close.
                            flaConfigure.ShowDialog();
                            // DirtyFlag gates the save.
                            if (flaConfigure.DirtyFlag)
                            {
                                // Removes slot 4's old entry.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 4.
                                flaConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                ArrayIOConfig.Insert((int)flaConfigure.objIOConfigSettings.btSlotNumber, flaConfigure.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot4.SelectedItem.ToString() == "FLD-HS-0808N" ||
                             CB_Slot4.SelectedItem.ToString() == "FLD-HS-0808P")
                    {
                        // FLD-HS group for slot 4.
                        if (fldConfigure.Text == "FrmFLD_HS")
                        {
                            fldConfigure.IOConfig = _objExpData;
                            // The title is built from CB_Slot4's selection.
                            fldConfigure.Text = CB_Slot4.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot4's index.
                            fldConfigure._expID(GetProductIDFromIndex(CB_Slot4.SelectedIndex));

                            // Loads position 4 if present.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // Only a matching btExpCode passes the stored settings through.
                            if (GetProductIDFromIndex(CB_Slot4.SelectedIndex) == objIOConfigSettings.btExpCode)
                                fldConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                fldConfigure.objIOConfigSettings = new IOConfigurationSetting();

                            fldConfigure.ShowDialog();
                            // ConfigureFlag gates the FLD-HS save.
                            if (fldConfigure.ConfigureFlag)
                            {
                                // Removes an existing position 4.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 4.
                                fldConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                ArrayIOConfig.Insert((int)fldConfigure.objIOConfigSettings.btSlotNumber, fldConfigure.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                }
                else if (PLC_ConfigTabControl.SelectedIndex == 5)
                {
                    // Slot 5 reads CB_Slot5 and uses list position 5.
                    if (CB_Slot5.SelectedItem.ToString() == "FPEA0400L" ||
                         CB_Slot5.SelectedItem.ToString() == "FPEA0202L" ||
                         CB_Slot5.SelectedItem.ToString() == "FPEA-0402U-16" ||
                         CB_Slot5.SelectedItem.ToString() == "FPEA0800LC" ||
                         CB_Slot5.SelectedItem.ToString() == "FPEA0800LV")
                    {
                        // The FPEA body runs only for a dialog still titled FrmFPEA.
                        if (fpeaConfigure.Text == "FrmFPEA")
                        {
                            // Passes _objExpData to the FPEA dialog.
                            fpeaConfigure.IOConfig = _objExpData;
                            // The title is built from CB_Slot5's selection.
                            fpeaConfigure.Text = CB_Slot5.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot5's index.
                            fpeaConfigure._expID(GetProductIDFromIndex(CB_Slot5.SelectedIndex));

                            // If position 5 is missing, the field keeps the empty object set for this click.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // Example: position 5 holds an entry whose btExpCode equals
                            // FPEA-0402U-16's ID, and that model is selected again; the stored
                            // settings are reused.
                            if (GetProductIDFromIndex(CB_Slot5.SelectedIndex) == objIOConfigSettings.btExpCode)
                                fpeaConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                fpeaConfigure.objIOConfigSettings = new IOConfigurationSetting();

                            // Waits for the FPEA dialog to close.
                            fpeaConfigure.ShowDialog();
                            // DirtyFlag gates the save.
                            if (fpeaConfigure.DirtyFlag)
                            {
                                // Example: with 8 entries, RemoveAt(5) leaves 7, and Insert(5)
                                // restores 8.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 5.
                                fpeaConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                // With 5 entries, nothing is removed and the new settings are
                                // appended at position 5.
                                ArrayIOConfig.Insert((int)fpeaConfigure.objIOConfigSettings.btSlotNumber, fpeaConfigure.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot5.SelectedItem.ToString() == "FPED-HS-0808P" ||
                             CB_Slot5.SelectedItem.ToString() == "FPED-HS-0808RP" ||
                             CB_Slot5.SelectedItem.ToString() == "FPED-HS-0808N" ||
                             CB_Slot5.SelectedItem.ToString() == "FPED-HS-0808RN")
                    {
                        // FPED-HS group for slot 5.
                        if (fpedhsConfigure.Text == "FrmFPED-HS")
                        {
                            // IOConfig receives _objExpData.
                            fpedhsConfigure.IOConfig = _objExpData;
                            fpedhsConfigure.Text = CB_Slot5.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot5's index.
                            fpedhsConfigure._expID(GetProductIDFromIndex(CB_Slot5.SelectedIndex));

                            // Position 5 is read only when Count is at least 6.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // A mismatch gives the FPED-HS dialog a new object.
                            if (GetProductIDFromIndex(CB_Slot5.SelectedIndex) == objIOConfigSettings.btExpCode)
                                fpedhsConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                fpedhsConfigure.objIOConfigSettings = new IOConfigurationSetting();

                            fpedhsConfigure.ShowDialog();
                            // ConfigureFlag gates the save.
                            if (fpedhsConfigure.ConfigureFlag)
                            {
                                // Removes slot 5's old entry.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 5.
                                fpedhsConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                ArrayIOConfig.Insert((int)fpedhsConfigure.objIOConfigSettings.btSlotNumber, fpedhsConfigure.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot5.SelectedItem.ToString() == "FPEM-1210P-A0201L" ||
                             CB_Slot5.SelectedItem.ToString() == "FPEM-1210RP-A0201L" ||
                             CB_Slot5.SelectedItem.ToString() == "FPEM-1210P-A0200U" ||
                             CB_Slot5.SelectedItem.ToString() == "FPEM-1212P-A0200L" ||
                             CB_Slot5.SelectedItem.ToString() == "FPEM-1212RP-A0200L" ||
                             CB_Slot5.SelectedItem.ToString() == "FPEM-0808P-A0401U" ||
                             CB_Slot5.SelectedItem.ToString() == "FPEM-0808RP-A0401U" ||
                             CB_Slot5.SelectedItem.ToString() == "FPEM-1616P" ||
                             CB_Slot5.SelectedItem.ToString() == "FPEM-1614RP")
                    {
                        // FPEM group for slot 5.
                        if (fpemConfigure.Text == "FrmFPEM")
                        {
                            // IOConfig receives _objExpData.
                            fpemConfigure.IOConfig = _objExpData;
                            fpemConfigure.Text = CB_Slot5.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot5's index.
                            fpemConfigure._expID(GetProductIDFromIndex(CB_Slot5.SelectedIndex));

                            // Example: Count 5 > 5 is false, so slot 5 keeps the empty object.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // Settings from another product are not passed on.
                            if (GetProductIDFromIndex(CB_Slot5.SelectedIndex) == objIOConfigSettings.btExpCode)
                                fpemConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                fpemConfigure.objIOConfigSettings = new IOConfigurationSetting();

                            fpemConfigure.ShowDialog();
                            // DirtyFlag gates the FPEM save.
                            if (fpemConfigure.DirtyFlag)
                            {
                                // Removes an existing position 5.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 5.
                                fpemConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                ArrayIOConfig.Insert((int)fpemConfigure.objIOConfigSettings.btSlotNumber, fpemConfigure.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot5.SelectedItem.ToString() == "FLAD0202P-S0")
                    {
                        // Load cell for slot 5.
                        if (loadcell.Text == "LoadCell")
                        {
                            loadcell.IOConfig = _objExpData;
                            // The title is "FLAD0202P-S0 Configuration ".
                            loadcell.Text = CB_Slot5.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot5's index.
                            loadcell._expID(GetProductIDFromIndex(CB_Slot5.SelectedIndex));

                            // Loads position 5 if the list reaches it.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // Reuse only on a matching btExpCode.
                            if (GetProductIDFromIndex(CB_Slot5.SelectedIndex) == objIOConfigSettings.btExpCode)
                                loadcell.objIOConfigSettings = objIOConfigSettings;
                            else
                                loadcell.objIOConfigSettings = new IOConfigurationSetting();
                            loadcell.ShowDialog();
                            // DirtyFlag gates the load cell save.
                            if (loadcell.DirtyFlag)
                            {
                                // Removes slot 5's old entry.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 5.
                                loadcell.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                // Inserts at tab index 5 directly.
                                ArrayIOConfig.Insert((int)PLC_ConfigTabControl.SelectedIndex, loadcell.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot5.SelectedItem.ToString() == "FLA0004" ||
                             CB_Slot5.SelectedItem.ToString() == "FLA0800L" ||
                             CB_Slot5.SelectedItem.ToString() == "FLA0402U" ||
                             CB_Slot5.SelectedItem.ToString() == "FLA0800R")
                    {
                        // FLA group for slot 5.
                        if (flaConfigure.Text == "FrmFLA")
                        {
                            flaConfigure.IOConfig = _objExpData;
                            // The title is built from CB_Slot5's selection.
                            flaConfigure.Text = CB_Slot5.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot5's index.
                            flaConfigure._expID(GetProductIDFromIndex(CB_Slot5.SelectedIndex));

                            // Reads position 5 into the shared field when present.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);


                            // A mismatch gives the FLA dialog a new object.
                            if (GetProductIDFromIndex(CB_Slot5.SelectedIndex) == objIOConfigSettings.btExpCode)
                                flaConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                flaConfigure.objIOConfigSettings = new IOConfigurationSetting();


                            // Waits for the FLA dialog to close.
                            flaConfigure.ShowDialog();
                            // DirtyFlag gates the save.
                            if (flaConfigure.DirtyFlag)
                            {
                                // Removes an existing position 5.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 5.
                                flaConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                ArrayIOConfig.Insert((int)flaConfigure.objIOConfigSettings.btSlotNumber, flaConfigure.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot5.SelectedItem.ToString() == "FLD-HS-0808N" ||
                             CB_Slot5.SelectedItem.ToString() == "FLD-HS-0808P")
                    {
                        // FLD-HS group for slot 5.
                        if (fldConfigure.Text == "FrmFLD_HS")
                        {
                            fldConfigure.IOConfig = _objExpData;
                            // The title is built from CB_Slot5's selection.
                            fldConfigure.Text = CB_Slot5.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot5's index.
                            fldConfigure._expID(GetProductIDFromIndex(CB_Slot5.SelectedIndex));

                            // Loads position 5 if present.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // Only a matching product ID keeps the stored settings.
                            if (GetProductIDFromIndex(CB_Slot5.SelectedIndex) == objIOConfigSettings.btExpCode)
                                fldConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                fldConfigure.objIOConfigSettings = new IOConfigurationSetting();

                            fldConfigure.ShowDialog();
                            // ConfigureFlag gates the FLD-HS save.
                            if (fldConfigure.ConfigureFlag)
                            {
                                // Removes slot 5's old entry.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 5.
                                fldConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                ArrayIOConfig.Insert((int)fldConfigure.objIOConfigSettings.btSlotNumber, fldConfigure.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                }
                else if (PLC_ConfigTabControl.SelectedIndex == 6)
                {
                    // Slot 6 reads CB_Slot6. From this slot on, the FPEA, FPED-HS and FPEM
                    // branches load and store through GetSlotSettings and StoreSlotSettings, while
                    // the load cell, FLA and FLD-HS branches keep the inline steps.
                    if (CB_Slot6.SelectedItem.ToString() == "FPEA0400L" ||
                        CB_Slot6.SelectedItem.ToString() == "FPEA0202L" ||
                        CB_Slot6.SelectedItem.ToString() == "FPEA-0402U-16" ||
                        CB_Slot6.SelectedItem.ToString() == "FPEA0800LC" ||
                        CB_Slot6.SelectedItem.ToString() == "FPEA0800LV")
                    {
                        // The FPEA body runs only if the new dialog's Text is FrmFPEA.
                        if (fpeaConfigure.Text == "FrmFPEA")
                        {
                            // Passes _objExpData to the FPEA dialog.
                            fpeaConfigure.IOConfig = _objExpData;
                            // In this branch the title is the model name alone, without the "
                            // Configuration " suffix the slot 1 to 5 branches add.
                            fpeaConfigure.Text = CB_Slot6.SelectedItem.ToString();
                            // The product ID comes from CB_Slot6's index.
                            fpeaConfigure._expID(GetProductIDFromIndex(CB_Slot6.SelectedIndex));
                            // GetSlotSettings reads list position 6 by tab index and checks the
                            // product ID of CB_Slot6's index, returning either the stored entry or
                            // a new object.
                            fpeaConfigure.objIOConfigSettings = GetSlotSettings(CB_Slot6.SelectedIndex);
                            // Waits for the FPEA dialog to close.
                            fpeaConfigure.ShowDialog();
                            // On DirtyFlag, StoreSlotSettings replaces position 6 with the
                            // dialog's settings, stamps slot number 6 and sets dirtyFlag.
                            if (fpeaConfigure.DirtyFlag)
                                StoreSlotSettings(fpeaConfigure.objIOConfigSettings);
                        }
                    }
                    else if (CB_Slot6.SelectedItem.ToString() == "FPED-HS-0808P" ||
                             CB_Slot6.SelectedItem.ToString() == "FPED-HS-0808RP" ||
                             CB_Slot6.SelectedItem.ToString() == "FPED-HS-0808N" ||
                             CB_Slot6.SelectedItem.ToString() == "FPED-HS-0808RN")
                    {
                        // FPED-HS group for slot 6.
                        if (fpedhsConfigure.Text == "FrmFPED-HS")
                        {
                            // IOConfig receives _objExpData.
                            fpedhsConfigure.IOConfig = _objExpData;
                            // The title is just the selected model name, for example
                            // "FPED-HS-0808N".
                            fpedhsConfigure.Text = CB_Slot6.SelectedItem.ToString();
                            // The product ID comes from CB_Slot6's index.
                            fpedhsConfigure._expID(GetProductIDFromIndex(CB_Slot6.SelectedIndex));
                            // Loads and checks the stored settings through GetSlotSettings, which
                            // also updates the shared field.
                            fpedhsConfigure.objIOConfigSettings = GetSlotSettings(CB_Slot6.SelectedIndex);
                            // Waits for the FPED-HS dialog to close.
                            fpedhsConfigure.ShowDialog();
                            // ConfigureFlag gates the call to StoreSlotSettings.
                            if (fpedhsConfigure.ConfigureFlag)
                                StoreSlotSettings(fpedhsConfigure.objIOConfigSettings);
                        }
                    }
                    else if (CB_Slot6.SelectedItem.ToString() == "FPEM-1210P-A0201L" ||
                             CB_Slot6.SelectedItem.ToString() == "FPEM-1210RP-A0201L" ||
                             CB_Slot6.SelectedItem.ToString() == "FPEM-1210P-A0200U" ||
                             CB_Slot6.SelectedItem.ToString() == "FPEM-1212P-A0200L" ||
                             CB_Slot6.SelectedItem.ToString() == "FPEM-1212RP-A0200L" ||
                             CB_Slot6.SelectedItem.ToString() == "FPEM-0808P-A0401U" ||
                             CB_Slot6.SelectedItem.ToString() == "FPEM-0808RP-A0401U" ||
                             CB_Slot6.SelectedItem.ToString() == "FPEM-1616P" ||
                             CB_Slot6.SelectedItem.ToString() == "FPEM-1614RP")
                    {
                        // FPEM group for slot 6.
                        if (fpemConfigure.Text == "FrmFPEM")
                        {
                            // IOConfig receives _objExpData.
                            fpemConfigure.IOConfig = _objExpData;
                            // The title is the bare model name.
                            fpemConfigure.Text = CB_Slot6.SelectedItem.ToString();
                            // The product ID comes from CB_Slot6's index.
                            fpemConfigure._expID(GetProductIDFromIndex(CB_Slot6.SelectedIndex));
                            // GetSlotSettings returns the stored position 6 entry only if its
                            // btExpCode equals this model's ID.
                            fpemConfigure.objIOConfigSettings = GetSlotSettings(CB_Slot6.SelectedIndex);
                            // Waits for the FPEM dialog to close.
                            fpemConfigure.ShowDialog();
                            // DirtyFlag gates the call to StoreSlotSettings.
                            if (fpemConfigure.DirtyFlag)
                                StoreSlotSettings(fpemConfigure.objIOConfigSettings);
                        }
                    }
                    else if (CB_Slot6.SelectedItem.ToString() == "FLAD0202P-S0")
                    {
                        // The load cell branch for slot 6 keeps the inline load and store steps.
                        if (loadcell.Text == "LoadCell")
                        {
                            loadcell.IOConfig = _objExpData;
                            // Unlike the FPEA, FPED-HS and FPEM branches of this slot, the load
                            // cell title keeps the " Configuration " suffix.
                            loadcell.Text = CB_Slot6.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot6's index.
                            loadcell._expID(GetProductIDFromIndex(CB_Slot6.SelectedIndex));

                            // Loads position 6 if present. Otherwise the field keeps the empty
                            // object set for this click.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // Reuse only on a matching btExpCode.
                            if (GetProductIDFromIndex(CB_Slot6.SelectedIndex) == objIOConfigSettings.btExpCode)
                                loadcell.objIOConfigSettings = objIOConfigSettings;
                            else
                                loadcell.objIOConfigSettings = new IOConfigurationSetting();
                            loadcell.ShowDialog();
                            // DirtyFlag gates the load cell save.
                            if (loadcell.DirtyFlag)
                            {
                                // Example: with 10 entries, RemoveAt(6) leaves 9, and Insert(6)
                                // restores 10.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 6.
                                loadcell.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                // Inserts at tab index 6 directly.
                                ArrayIOConfig.Insert((int)PLC_ConfigTabControl.SelectedIndex, loadcell.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot6.SelectedItem.ToString() == "FLA0004" ||
                             CB_Slot6.SelectedItem.ToString() == "FLA0800L" ||
                             CB_Slot6.SelectedItem.ToString() == "FLA0402U" ||
                             CB_Slot6.SelectedItem.ToString() == "FLA0800R")
                    {
                        // FLA group for slot 6, with inline steps.
                        if (flaConfigure.Text == "FrmFLA")
                        {
                            flaConfigure.IOConfig = _objExpData;
                            // The FLA title keeps the " Configuration " suffix.
                            flaConfigure.Text = CB_Slot6.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot6's index.
                            flaConfigure._expID(GetProductIDFromIndex(CB_Slot6.SelectedIndex));

                            // Loads position 6 when the list holds at least 7 entries.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);


                            // A mismatch gives the FLA dialog a new object.
                            if (GetProductIDFromIndex(CB_Slot6.SelectedIndex) == objIOConfigSettings.btExpCode)
                                flaConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                flaConfigure.objIOConfigSettings = new IOConfigurationSetting();


                            // Waits for the FLA dialog to close.
                            flaConfigure.ShowDialog();
                            // DirtyFlag gates the save.
                            if (flaConfigure.DirtyFlag)
                            {
                                // Removes slot 6's old entry.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 6.
                                flaConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                ArrayIOConfig.Insert((int)flaConfigure.objIOConfigSettings.btSlotNumber, flaConfigure.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot6.SelectedItem.ToString() == "FLD-HS-0808N" ||
                             CB_Slot6.SelectedItem.ToString() == "FLD-HS-0808P")
                    {
                        // FLD-HS group for slot 6, with inline steps.
                        if (fldConfigure.Text == "FrmFLD_HS")
                        {
                            fldConfigure.IOConfig = _objExpData;
                            // The FLD-HS title keeps the " Configuration " suffix.
                            fldConfigure.Text = CB_Slot6.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot6's index.
                            fldConfigure._expID(GetProductIDFromIndex(CB_Slot6.SelectedIndex));

                            // Loads position 6 if present.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // Only a matching btExpCode passes the stored settings through.
                            if (GetProductIDFromIndex(CB_Slot6.SelectedIndex) == objIOConfigSettings.btExpCode)
                                fldConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                fldConfigure.objIOConfigSettings = new IOConfigurationSetting();

                            fldConfigure.ShowDialog();
                            // ConfigureFlag gates the save.
                            if (fldConfigure.ConfigureFlag)
                            {
                                // Removes an existing position 6.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 6.
                                fldConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                ArrayIOConfig.Insert((int)fldConfigure.objIOConfigSettings.btSlotNumber, fldConfigure.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                }
                else if (PLC_ConfigTabControl.SelectedIndex == 7)
                {
                    // Slot 7 reads CB_Slot7 and uses list position 7.
                    if (CB_Slot7.SelectedItem.ToString() == "FPEA0400L" ||
                        CB_Slot7.SelectedItem.ToString() == "FPEA0202L" ||
                        CB_Slot7.SelectedItem.ToString() == "FPEA-0402U-16" ||
                        CB_Slot7.SelectedItem.ToString() == "FPEA0800LC" ||
                        CB_Slot7.SelectedItem.ToString() == "FPEA0800LV")
                    {
                        // The FPEA body runs only for a dialog titled FrmFPEA.
                        if (fpeaConfigure.Text == "FrmFPEA")
                        {
                            // Passes _objExpData to the FPEA dialog.
                            fpeaConfigure.IOConfig = _objExpData;
                            // The title is the bare model name, for example "FPEA0800LC".
                            fpeaConfigure.Text = CB_Slot7.SelectedItem.ToString();
                            // The product ID comes from CB_Slot7's index.
                            fpeaConfigure._expID(GetProductIDFromIndex(CB_Slot7.SelectedIndex));
                            // GetSlotSettings reads position 7 only when Count is at least 8.
                            fpeaConfigure.objIOConfigSettings = GetSlotSettings(CB_Slot7.SelectedIndex);
                            // Waits for the FPEA dialog to close.
                            fpeaConfigure.ShowDialog();
                            // With DirtyFlag set, StoreSlotSettings stores at position 7. With 7
                            // entries, it appends the settings as the eighth.
                            if (fpeaConfigure.DirtyFlag)
                                StoreSlotSettings(fpeaConfigure.objIOConfigSettings);
                        }
                    }
                    else if (CB_Slot7.SelectedItem.ToString() == "FPED-HS-0808P" ||
                             CB_Slot7.SelectedItem.ToString() == "FPED-HS-0808RP" ||
                             CB_Slot7.SelectedItem.ToString() == "FPED-HS-0808N" ||
                             CB_Slot7.SelectedItem.ToString() == "FPED-HS-0808RN")
                    {
                        // FPED-HS group for slot 7.
                        if (fpedhsConfigure.Text == "FrmFPED-HS")
                        {
                            // IOConfig receives _objExpData.
                            fpedhsConfigure.IOConfig = _objExpData;
                            // The title is the bare model name.
                            fpedhsConfigure.Text = CB_Slot7.SelectedItem.ToString();
                            // The product ID comes from CB_Slot7's index.
                            fpedhsConfigure._expID(GetProductIDFromIndex(CB_Slot7.SelectedIndex));
                            // Returns the stored entry or a new object, depending on the btExpCode
                            // check.
                            fpedhsConfigure.objIOConfigSettings = GetSlotSettings(CB_Slot7.SelectedIndex);
                            // Waits for the FPED-HS dialog to close.
                            fpedhsConfigure.ShowDialog();
                            // ConfigureFlag gates the store.
                            if (fpedhsConfigure.ConfigureFlag)
                                StoreSlotSettings(fpedhsConfigure.objIOConfigSettings);
                        }
                    }
                    else if (CB_Slot7.SelectedItem.ToString() == "FPEM-1210P-A0201L" ||
                             CB_Slot7.SelectedItem.ToString() == "FPEM-1210RP-A0201L" ||
                             CB_Slot7.SelectedItem.ToString() == "FPEM-1210P-A0200U" ||
                             CB_Slot7.SelectedItem.ToString() == "FPEM-1212P-A0200L" ||
                             CB_Slot7.SelectedItem.ToString() == "FPEM-1212RP-A0200L" ||
                             CB_Slot7.SelectedItem.ToString() == "FPEM-0808P-A0401U" ||
                             CB_Slot7.SelectedItem.ToString() == "FPEM-0808RP-A0401U" ||
                             CB_Slot7.SelectedItem.ToString() == "FPEM-1616P" ||
                             CB_Slot7.SelectedItem.ToString() == "FPEM-1614RP")
                    {
                        // FPEM group for slot 7.
                        if (fpemConfigure.Text == "FrmFPEM")
                        {
                            // IOConfig receives _objExpData.
                            fpemConfigure.IOConfig = _objExpData;
                            // The title is the bare model name.
                            fpemConfigure.Text = CB_Slot7.SelectedItem.ToString();
                            // The product ID comes from CB_Slot7's index.
                            fpemConfigure._expID(GetProductIDFromIndex(CB_Slot7.SelectedIndex));
                            // Example: an FPEM-1212P-A0200L entry at position 7 with FPEM-1616P
                            // now selected returns a new object.
                            fpemConfigure.objIOConfigSettings = GetSlotSettings(CB_Slot7.SelectedIndex);
                            // Waits for the FPEM dialog to close.
                            fpemConfigure.ShowDialog();
                            // DirtyFlag gates the store.
                            if (fpemConfigure.DirtyFlag)
                                StoreSlotSettings(fpemConfigure.objIOConfigSettings);
                        }
                    }
                    else if (CB_Slot7.SelectedItem.ToString() == "FLAD0202P-S0")
                    {
                        // Load cell for slot 7, with inline steps.
                        if (loadcell.Text == "LoadCell")
                        {
                            loadcell.IOConfig = _objExpData;
                            // The title keeps the " Configuration " suffix.
                            loadcell.Text = CB_Slot7.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot7's index.
                            loadcell._expID(GetProductIDFromIndex(CB_Slot7.SelectedIndex));

                            // Loads position 7 if present.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // Reuse only on a matching btExpCode.
                            if (GetProductIDFromIndex(CB_Slot7.SelectedIndex) == objIOConfigSettings.btExpCode)
                                loadcell.objIOConfigSettings = objIOConfigSettings;
                            else
                                loadcell.objIOConfigSettings = new IOConfigurationSetting();
                            loadcell.ShowDialog();
                            // DirtyFlag gates the save.
                            if (loadcell.DirtyFlag)
                            {
                                // Removes slot 7's old entry.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 7.
                                loadcell.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                // Inserts at tab index 7 directly.
                                ArrayIOConfig.Insert((int)PLC_ConfigTabControl.SelectedIndex, loadcell.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot7.SelectedItem.ToString() == "FLA0004" ||
                             CB_Slot7.SelectedItem.ToString() == "FLA0800L" ||
                             CB_Slot7.SelectedItem.ToString() == "FLA0402U" ||
                             CB_Slot7.SelectedItem.ToString() == "FLA0800R")
                    {
                        // FLA group for slot 7.
                        if (flaConfigure.Text == "FrmFLA")
                        {
                            flaConfigure.IOConfig = _objExpData;
                            // The title keeps the " Configuration " suffix.
                            flaConfigure.Text = CB_Slot7.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot7's index.
                            flaConfigure._expID(GetProductIDFromIndex(CB_Slot7.SelectedIndex));

                            // Loads position 7 when the list reaches it.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);


                            // A mismatch gives the FLA dialog a new object.
                            if (GetProductIDFromIndex(CB_Slot7.SelectedIndex) == objIOConfigSettings.btExpCode)
                                flaConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                flaConfigure.objIOConfigSettings = new IOConfigurationSetting();


                            // Waits for the FLA dialog to close.
                            flaConfigure.ShowDialog();
                            // DirtyFlag gates the save.
                            if (flaConfigure.DirtyFlag)
                            {
                                // Removes an existing position 7.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 7.
                                flaConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                ArrayIOConfig.Insert((int)flaConfigure.objIOConfigSettings.btSlotNumber, flaConfigure.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot7.SelectedItem.ToString() == "FLD-HS-0808N" ||
                             CB_Slot7.SelectedItem.ToString() == "FLD-HS-0808P")
                    {
                        // FLD-HS group for slot 7.
                        if (fldConfigure.Text == "FrmFLD_HS")
                        {
                            fldConfigure.IOConfig = _objExpData;
                            // The title keeps the " Configuration " suffix.
                            fldConfigure.Text = CB_Slot7.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot7's index.
                            fldConfigure._expID(GetProductIDFromIndex(CB_Slot7.SelectedIndex));

                            // Loads position 7 if present.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // Reuse only for the same product ID.
                            if (GetProductIDFromIndex(CB_Slot7.SelectedIndex) == objIOConfigSettings.btExpCode)
                                fldConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                fldConfigure.objIOConfigSettings = new IOConfigurationSetting();

                            fldConfigure.ShowDialog();
                            // ConfigureFlag gates the save.
                            if (fldConfigure.ConfigureFlag)
                            {
                                // Removes slot 7's old entry.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 7.
                                fldConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                ArrayIOConfig.Insert((int)fldConfigure.objIOConfigSettings.btSlotNumber, fldConfigure.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                }
                else if (PLC_ConfigTabControl.SelectedIndex == 8)
                {
                    // Slot 8 reads CB_Slot8 and uses list position 8.
                    if (CB_Slot8.SelectedItem.ToString() == "FPEA0400L" ||
                        CB_Slot8.SelectedItem.ToString() == "FPEA0202L" ||
                        CB_Slot8.SelectedItem.ToString() == "FPEA-0402U-16" ||
                        CB_Slot8.SelectedItem.ToString() == "FPEA0800LC" ||
                        CB_Slot8.SelectedItem.ToString() == "FPEA0800LV")
                    {
                        // The FPEA body runs only for a dialog titled FrmFPEA.
                        if (fpeaConfigure.Text == "FrmFPEA")
                        {
                            // Passes _objExpData to the FPEA dialog.
                            fpeaConfigure.IOConfig = _objExpData;
                            // The title is the bare model name.
                            fpeaConfigure.Text = CB_Slot8.SelectedItem.ToString();
                            // The product ID comes from CB_Slot8's index.
                            fpeaConfigure._expID(GetProductIDFromIndex(CB_Slot8.SelectedIndex));
                            // GetSlotSettings reads position 8 when Count is at least 9 and checks
                            // the product ID.
                            fpeaConfigure.objIOConfigSettings = GetSlotSettings(CB_Slot8.SelectedIndex);
                            // Waits for the FPEA dialog to close.
                            fpeaConfigure.ShowDialog();
                            // DirtyFlag gates StoreSlotSettings, which replaces or appends at
                            // position 8.
                            if (fpeaConfigure.DirtyFlag)
                                StoreSlotSettings(fpeaConfigure.objIOConfigSettings);
                        }
                    }
                    else if (CB_Slot8.SelectedItem.ToString() == "FPED-HS-0808P" ||
                             CB_Slot8.SelectedItem.ToString() == "FPED-HS-0808RP" ||
                             CB_Slot8.SelectedItem.ToString() == "FPED-HS-0808N" ||
                             CB_Slot8.SelectedItem.ToString() == "FPED-HS-0808RN")
                    {
                        // FPED-HS group for slot 8.
                        if (fpedhsConfigure.Text == "FrmFPED-HS")
                        {
                            // IOConfig receives _objExpData.
                            fpedhsConfigure.IOConfig = _objExpData;
                            // The title is the bare model name.
                            fpedhsConfigure.Text = CB_Slot8.SelectedItem.ToString();
                            // The product ID comes from CB_Slot8's index.
                            fpedhsConfigure._expID(GetProductIDFromIndex(CB_Slot8.SelectedIndex));
                            // Returns the stored position 8 entry or a new object.
                            fpedhsConfigure.objIOConfigSettings = GetSlotSettings(CB_Slot8.SelectedIndex);
                            // Waits for the FPED-HS dialog to close.
                            fpedhsConfigure.ShowDialog();
                            // ConfigureFlag gates the store.
                            if (fpedhsConfigure.ConfigureFlag)
                                StoreSlotSettings(fpedhsConfigure.objIOConfigSettings);
                        }
                    }
                    else if (CB_Slot8.SelectedItem.ToString() == "FPEM-1210P-A0201L" ||
                             CB_Slot8.SelectedItem.ToString() == "FPEM-1210RP-A0201L" ||
                             CB_Slot8.SelectedItem.ToString() == "FPEM-1210P-A0200U" ||
                             CB_Slot8.SelectedItem.ToString() == "FPEM-1212P-A0200L" ||
                             CB_Slot8.SelectedItem.ToString() == "FPEM-1212RP-A0200L" ||
                             CB_Slot8.SelectedItem.ToString() == "FPEM-0808P-A0401U" ||
                             CB_Slot8.SelectedItem.ToString() == "FPEM-0808RP-A0401U" ||
                             CB_Slot8.SelectedItem.ToString() == "FPEM-1616P" ||
                             CB_Slot8.SelectedItem.ToString() == "FPEM-1614RP")
                    {
                        // FPEM group for slot 8.
                        if (fpemConfigure.Text == "FrmFPEM")
                        {
                            // IOConfig receives _objExpData.
                            fpemConfigure.IOConfig = _objExpData;
                            // The title is the bare model name.
                            fpemConfigure.Text = CB_Slot8.SelectedItem.ToString();
                            // The product ID comes from CB_Slot8's index.
                            fpemConfigure._expID(GetProductIDFromIndex(CB_Slot8.SelectedIndex));
                            // Returns the stored settings only for a matching btExpCode.
                            fpemConfigure.objIOConfigSettings = GetSlotSettings(CB_Slot8.SelectedIndex);
                            // Waits for the FPEM dialog to close.
                            fpemConfigure.ShowDialog();
                            // DirtyFlag gates the store.
                            if (fpemConfigure.DirtyFlag)
                                StoreSlotSettings(fpemConfigure.objIOConfigSettings);
                        }
                    }
                    else if (CB_Slot8.SelectedItem.ToString() == "FLAD0202P-S0")
                    {
                        // Load cell for slot 8, with inline steps.
                        if (loadcell.Text == "LoadCell")
                        {
                            loadcell.IOConfig = _objExpData;
                            // The title keeps the " Configuration " suffix.
                            loadcell.Text = CB_Slot8.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot8's index.
                            loadcell._expID(GetProductIDFromIndex(CB_Slot8.SelectedIndex));

                            // Loads position 8 if present.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // Reuse only on a matching btExpCode.
                            if (GetProductIDFromIndex(CB_Slot8.SelectedIndex) == objIOConfigSettings.btExpCode)
                                loadcell.objIOConfigSettings = objIOConfigSettings;
                            else
                                loadcell.objIOConfigSettings = new IOConfigurationSetting();
                            loadcell.ShowDialog();
                            // DirtyFlag gates the save.
                            if (loadcell.DirtyFlag)
                            {
                                // Example: with 9 entries, RemoveAt(8) removes the last one, and
                                // Insert(8) appends the new object.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 8.
                                loadcell.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                // Inserts at tab index 8 directly.
                                ArrayIOConfig.Insert((int)PLC_ConfigTabControl.SelectedIndex, loadcell.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot8.SelectedItem.ToString() == "FLA0004" ||
                             CB_Slot8.SelectedItem.ToString() == "FLA0800L" ||
                             CB_Slot8.SelectedItem.ToString() == "FLA0402U" ||
                             CB_Slot8.SelectedItem.ToString() == "FLA0800R")
                    {
                        // FLA group for slot 8.
                        if (flaConfigure.Text == "FrmFLA")
                        {
                            flaConfigure.IOConfig = _objExpData;
                            // The title keeps the " Configuration " suffix.
                            flaConfigure.Text = CB_Slot8.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot8's index.
                            flaConfigure._expID(GetProductIDFromIndex(CB_Slot8.SelectedIndex));

                            // Loads position 8 when present.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);


                            // A mismatch gives the FLA dialog a new object.
                            if (GetProductIDFromIndex(CB_Slot8.SelectedIndex) == objIOConfigSettings.btExpCode)
                                flaConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                flaConfigure.objIOConfigSettings = new IOConfigurationSetting();


                            // Waits for the FLA dialog to close.
                            flaConfigure.ShowDialog();
                            // DirtyFlag gates the save.
                            if (flaConfigure.DirtyFlag)
                            {
                                // Removes an existing position 8.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 8.
                                flaConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                ArrayIOConfig.Insert((int)flaConfigure.objIOConfigSettings.btSlotNumber, flaConfigure.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot8.SelectedItem.ToString() == "FLD-HS-0808N" ||
                             CB_Slot8.SelectedItem.ToString() == "FLD-HS-0808P")
                    {
                        // FLD-HS group for slot 8.
                        if (fldConfigure.Text == "FrmFLD_HS")
                        {
                            fldConfigure.IOConfig = _objExpData;
                            // The title keeps the " Configuration " suffix.
                            fldConfigure.Text = CB_Slot8.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot8's index.
                            fldConfigure._expID(GetProductIDFromIndex(CB_Slot8.SelectedIndex));

                            // Loads position 8 if present.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // Reuse only for the same product ID.
                            if (GetProductIDFromIndex(CB_Slot8.SelectedIndex) == objIOConfigSettings.btExpCode)
                                fldConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                fldConfigure.objIOConfigSettings = new IOConfigurationSetting();

                            fldConfigure.ShowDialog();
                            // ConfigureFlag gates the save.
                            if (fldConfigure.ConfigureFlag)
                            {
                                // Removes slot 8's old entry.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 8.
                                fldConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                ArrayIOConfig.Insert((int)fldConfigure.objIOConfigSettings.btSlotNumber, fldConfigure.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                }
                else if (PLC_ConfigTabControl.SelectedIndex == 9)
                {
                    // Slot 9 reads CB_Slot9 and uses list position 9.
                    if (CB_Slot9.SelectedItem.ToString() == "FPEA0400L" ||
                         CB_Slot9.SelectedItem.ToString() == "FPEA0202L" ||
                         CB_Slot9.SelectedItem.ToString() == "FPEA-0402U-16" ||
                         CB_Slot9.SelectedItem.ToString() == "FPEA0800LC" ||
                         CB_Slot9.SelectedItem.ToString() == "FPEA0800LV")
                    {
                        // The FPEA body runs only for a dialog titled FrmFPEA.
                        if (fpeaConfigure.Text == "FrmFPEA")
                        {
                            // Passes _objExpData to the FPEA dialog.
                            fpeaConfigure.IOConfig = _objExpData;
                            // The title is the bare model name.
                            fpeaConfigure.Text = CB_Slot9.SelectedItem.ToString();
                            // The product ID comes from CB_Slot9's index.
                            fpeaConfigure._expID(GetProductIDFromIndex(CB_Slot9.SelectedIndex));
                            // GetSlotSettings reads position 9 when Count is at least 10.
                            fpeaConfigure.objIOConfigSettings = GetSlotSettings(CB_Slot9.SelectedIndex);
                            // Waits for the FPEA dialog to close.
                            fpeaConfigure.ShowDialog();
                            // DirtyFlag gates StoreSlotSettings for position 9.
                            if (fpeaConfigure.DirtyFlag)
                                StoreSlotSettings(fpeaConfigure.objIOConfigSettings);
                        }
                    }
                    else if (CB_Slot9.SelectedItem.ToString() == "FPED-HS-0808P" ||
                             CB_Slot9.SelectedItem.ToString() == "FPED-HS-0808RP" ||
                             CB_Slot9.SelectedItem.ToString() == "FPED-HS-0808N" ||
                             CB_Slot9.SelectedItem.ToString() == "FPED-HS-0808RN")
                    {
                        // FPED-HS group for slot 9.
                        if (fpedhsConfigure.Text == "FrmFPED-HS")
                        {
                            // IOConfig receives _objExpData.
                            fpedhsConfigure.IOConfig = _objExpData;
                            // The title is the bare model name.
                            fpedhsConfigure.Text = CB_Slot9.SelectedItem.ToString();
                            // The product ID comes from CB_Slot9's index.
                            fpedhsConfigure._expID(GetProductIDFromIndex(CB_Slot9.SelectedIndex));
                            // Returns the stored entry or a new object.
                            fpedhsConfigure.objIOConfigSettings = GetSlotSettings(CB_Slot9.SelectedIndex);
                            // Waits for the FPED-HS dialog to close.
                            fpedhsConfigure.ShowDialog();
                            // ConfigureFlag gates the store.
                            if (fpedhsConfigure.ConfigureFlag)
                                StoreSlotSettings(fpedhsConfigure.objIOConfigSettings);
                        }
                    }
                    else if (CB_Slot9.SelectedItem.ToString() == "FPEM-1210P-A0201L" ||
                             CB_Slot9.SelectedItem.ToString() == "FPEM-1210RP-A0201L" ||
                             CB_Slot9.SelectedItem.ToString() == "FPEM-1210P-A0200U" ||
                             CB_Slot9.SelectedItem.ToString() == "FPEM-1212P-A0200L" ||
                             CB_Slot9.SelectedItem.ToString() == "FPEM-1212RP-A0200L" ||
                             CB_Slot9.SelectedItem.ToString() == "FPEM-0808P-A0401U" ||
                             CB_Slot9.SelectedItem.ToString() == "FPEM-0808RP-A0401U" ||
                             CB_Slot9.SelectedItem.ToString() == "FPEM-1616P" ||
                             CB_Slot9.SelectedItem.ToString() == "FPEM-1614RP")
                    {
                        // FPEM group for slot 9.
                        if (fpemConfigure.Text == "FrmFPEM")
                        {
                            // IOConfig receives _objExpData.
                            fpemConfigure.IOConfig = _objExpData;
                            // The title is the bare model name.
                            fpemConfigure.Text = CB_Slot9.SelectedItem.ToString();
                            // The product ID comes from CB_Slot9's index.
                            fpemConfigure._expID(GetProductIDFromIndex(CB_Slot9.SelectedIndex));
                            // Returns the stored settings only for a matching product ID.
                            fpemConfigure.objIOConfigSettings = GetSlotSettings(CB_Slot9.SelectedIndex);
                            // Waits for the FPEM dialog to close.
                            fpemConfigure.ShowDialog();
                            // DirtyFlag gates the store.
                            if (fpemConfigure.DirtyFlag)
                                StoreSlotSettings(fpemConfigure.objIOConfigSettings);
                        }
                    }
                    else if (CB_Slot9.SelectedItem.ToString() == "FLAD0202P-S0")
                    {
                        // Load cell for slot 9, with inline steps.
                        if (loadcell.Text == "LoadCell")
                        {
                            loadcell.IOConfig = _objExpData;
                            // The title keeps the " Configuration " suffix.
                            loadcell.Text = CB_Slot9.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot9's index.
                            loadcell._expID(GetProductIDFromIndex(CB_Slot9.SelectedIndex));

                            // Loads position 9 if present.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // Reuse only on a matching btExpCode.
                            if (GetProductIDFromIndex(CB_Slot9.SelectedIndex) == objIOConfigSettings.btExpCode)
                                loadcell.objIOConfigSettings = objIOConfigSettings;
                            else
                                loadcell.objIOConfigSettings = new IOConfigurationSetting();
                            loadcell.ShowDialog();
                            // DirtyFlag gates the save.
                            if (loadcell.DirtyFlag)
                            {
                                // Removes slot 9's old entry.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 9.
                                loadcell.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                // Inserts at tab index 9 directly.
                                ArrayIOConfig.Insert((int)PLC_ConfigTabControl.SelectedIndex, loadcell.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot9.SelectedItem.ToString() == "FLA0004" ||
                             CB_Slot9.SelectedItem.ToString() == "FLA0800L" ||
                             CB_Slot9.SelectedItem.ToString() == "FLA0402U" ||
                             CB_Slot9.SelectedItem.ToString() == "FLA0800R")
                    {
                        // FLA group for slot 9.
                        if (flaConfigure.Text == "FrmFLA")
                        {
                            flaConfigure.IOConfig = _objExpData;
                            // The title keeps the " Configuration " suffix.
                            flaConfigure.Text = CB_Slot9.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot9's index.
                            flaConfigure._expID(GetProductIDFromIndex(CB_Slot9.SelectedIndex));

                            // Loads position 9 when present.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);


                            // A mismatch gives the FLA dialog a new object.
                            if (GetProductIDFromIndex(CB_Slot9.SelectedIndex) == objIOConfigSettings.btExpCode)
                                flaConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                flaConfigure.objIOConfigSettings = new IOConfigurationSetting();


                            // Waits for the FLA dialog to close.
                            flaConfigure.ShowDialog();
                            // DirtyFlag gates the save.
                            if (flaConfigure.DirtyFlag)
                            {
                                // Removes an existing position 9.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 9.
                                flaConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                ArrayIOConfig.Insert((int)flaConfigure.objIOConfigSettings.btSlotNumber, flaConfigure.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot9.SelectedItem.ToString() == "FLD-HS-0808N" ||
                             CB_Slot9.SelectedItem.ToString() == "FLD-HS-0808P")
                    {
                        // FLD-HS group for slot 9.
                        if (fldConfigure.Text == "FrmFLD_HS")
                        {
                            fldConfigure.IOConfig = _objExpData;
                            // The title keeps the " Configuration " suffix.
                            fldConfigure.Text = CB_Slot9.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot9's index.
                            fldConfigure._expID(GetProductIDFromIndex(CB_Slot9.SelectedIndex));

                            // Loads position 9 if present.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // Reuse only for the same product ID.
                            if (GetProductIDFromIndex(CB_Slot9.SelectedIndex) == objIOConfigSettings.btExpCode)
                                fldConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                fldConfigure.objIOConfigSettings = new IOConfigurationSetting();

                            fldConfigure.ShowDialog();
                            // ConfigureFlag gates the save.
                            if (fldConfigure.ConfigureFlag)
                            {
                                // Removes slot 9's old entry.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 9.
                                fldConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                ArrayIOConfig.Insert((int)fldConfigure.objIOConfigSettings.btSlotNumber, fldConfigure.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                }
                else if (PLC_ConfigTabControl.SelectedIndex == 10)
                {
                    // Slot 10 reads CB_Slot10 and uses list position 10.
                    if (CB_Slot10.SelectedItem.ToString() == "FPEA0400L" ||
                        CB_Slot10.SelectedItem.ToString() == "FPEA0202L" ||
                        CB_Slot10.SelectedItem.ToString() == "FPEA-0402U-16" ||
                        CB_Slot10.SelectedItem.ToString() == "FPEA0800LC" ||
                        CB_Slot10.SelectedItem.ToString() == "FPEA0800LV")
                    {
                        // The FPEA body runs only for a dialog titled FrmFPEA.
                        if (fpeaConfigure.Text == "FrmFPEA")
                        {
                            // Passes _objExpData to the FPEA dialog.
                            fpeaConfigure.IOConfig = _objExpData;
                            // The title is the bare model name.
                            fpeaConfigure.Text = CB_Slot10.SelectedItem.ToString();
                            // The product ID comes from CB_Slot10's index.
                            fpeaConfigure._expID(GetProductIDFromIndex(CB_Slot10.SelectedIndex));
                            // GetSlotSettings reads position 10 when Count is at least 11.
                            fpeaConfigure.objIOConfigSettings = GetSlotSettings(CB_Slot10.SelectedIndex);
                            // Waits for the FPEA dialog to close.
                            fpeaConfigure.ShowDialog();
                            // DirtyFlag gates StoreSlotSettings. With 10 entries, the settings are
                            // appended as the eleventh.
                            if (fpeaConfigure.DirtyFlag)
                                StoreSlotSettings(fpeaConfigure.objIOConfigSettings);
                        }
                    }
                    else if (CB_Slot10.SelectedItem.ToString() == "FPED-HS-0808P" ||
                             CB_Slot10.SelectedItem.ToString() == "FPED-HS-0808RP" ||
                             CB_Slot10.SelectedItem.ToString() == "FPED-HS-0808N" ||
                             CB_Slot10.SelectedItem.ToString() == "FPED-HS-0808RN")
                    {
                        // FPED-HS group for slot 10.
                        if (fpedhsConfigure.Text == "FrmFPED-HS")
                        {
                            // IOConfig receives _objExpData.
                            fpedhsConfigure.IOConfig = _objExpData;
                            // The title is the bare model name.
                            fpedhsConfigure.Text = CB_Slot10.SelectedItem.ToString();
                            // The product ID comes from CB_Slot10's index.
                            fpedhsConfigure._expID(GetProductIDFromIndex(CB_Slot10.SelectedIndex));
                            // Returns the stored entry or a new object.
                            fpedhsConfigure.objIOConfigSettings = GetSlotSettings(CB_Slot10.SelectedIndex);
                            // Waits for the FPED-HS dialog to close.
                            fpedhsConfigure.ShowDialog();
                            // ConfigureFlag gates the store.
                            if (fpedhsConfigure.ConfigureFlag)
                                StoreSlotSettings(fpedhsConfigure.objIOConfigSettings);
                        }
                    }
                    else if (CB_Slot10.SelectedItem.ToString() == "FPEM-1210P-A0201L" ||
                             CB_Slot10.SelectedItem.ToString() == "FPEM-1210RP-A0201L" ||
                             CB_Slot10.SelectedItem.ToString() == "FPEM-1210P-A0200U" ||
                             CB_Slot10.SelectedItem.ToString() == "FPEM-1212P-A0200L" ||
                             CB_Slot10.SelectedItem.ToString() == "FPEM-1212RP-A0200L" ||
                             CB_Slot10.SelectedItem.ToString() == "FPEM-0808P-A0401U" ||
                             CB_Slot10.SelectedItem.ToString() == "FPEM-0808RP-A0401U" ||
                             CB_Slot10.SelectedItem.ToString() == "FPEM-1616P" ||
                             CB_Slot10.SelectedItem.ToString() == "FPEM-1614RP")
                    {
                        // FPEM group for slot 10.
                        if (fpemConfigure.Text == "FrmFPEM")
                        {
                            // IOConfig receives _objExpData.
                            fpemConfigure.IOConfig = _objExpData;
                            // The title is the bare model name.
                            fpemConfigure.Text = CB_Slot10.SelectedItem.ToString();
                            // The product ID comes from CB_Slot10's index.
                            fpemConfigure._expID(GetProductIDFromIndex(CB_Slot10.SelectedIndex));
                            // Returns the stored settings only for a matching btExpCode.
                            fpemConfigure.objIOConfigSettings = GetSlotSettings(CB_Slot10.SelectedIndex);
                            // Waits for the FPEM dialog to close.
                            fpemConfigure.ShowDialog();
                            // DirtyFlag gates the store.
                            if (fpemConfigure.DirtyFlag)
                                StoreSlotSettings(fpemConfigure.objIOConfigSettings);
                        }
                    }
                    else if (CB_Slot10.SelectedItem.ToString() == "FLAD0202P-S0")
                    {
                        // Load cell for slot 10, with inline steps.
                        if (loadcell.Text == "LoadCell")
                        {
                            loadcell.IOConfig = _objExpData;
                            // The title keeps the " Configuration " suffix.
                            loadcell.Text = CB_Slot10.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot10's index.
                            loadcell._expID(GetProductIDFromIndex(CB_Slot10.SelectedIndex));

                            // Loads position 10 if present.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // Reuse only on a matching btExpCode.
                            if (GetProductIDFromIndex(CB_Slot10.SelectedIndex) == objIOConfigSettings.btExpCode)
                                loadcell.objIOConfigSettings = objIOConfigSettings;
                            else
                                loadcell.objIOConfigSettings = new IOConfigurationSetting();
                            loadcell.ShowDialog();
                            // DirtyFlag gates the save.
                            if (loadcell.DirtyFlag)
                            {
                                // Removes slot 10's old entry.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 10.
                                loadcell.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                // Inserts at tab index 10 directly.
                                ArrayIOConfig.Insert((int)PLC_ConfigTabControl.SelectedIndex, loadcell.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot10.SelectedItem.ToString() == "FLA0004" ||
                             CB_Slot10.SelectedItem.ToString() == "FLA0800L" ||
                             CB_Slot10.SelectedItem.ToString() == "FLA0402U" ||
                             CB_Slot10.SelectedItem.ToString() == "FLA0800R")
                    {
                        // FLA group for slot 10.
                        if (flaConfigure.Text == "FrmFLA")
                        {
                            flaConfigure.IOConfig = _objExpData;
                            // The title keeps the " Configuration " suffix.
                            flaConfigure.Text = CB_Slot10.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot10's index.
                            flaConfigure._expID(GetProductIDFromIndex(CB_Slot10.SelectedIndex));

                            // Loads position 10 when present.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);


                            // A mismatch gives the FLA dialog a new object.
                            if (GetProductIDFromIndex(CB_Slot10.SelectedIndex) == objIOConfigSettings.btExpCode)
                                flaConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                flaConfigure.objIOConfigSettings = new IOConfigurationSetting();


                            // Waits for the FLA dialog to close.
                            flaConfigure.ShowDialog();
                            // DirtyFlag gates the save.
                            if (flaConfigure.DirtyFlag)
                            {
                                // Removes an existing position 10.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 10.
                                flaConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                ArrayIOConfig.Insert((int)flaConfigure.objIOConfigSettings.btSlotNumber, flaConfigure.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot10.SelectedItem.ToString() == "FLD-HS-0808N" ||
                             CB_Slot10.SelectedItem.ToString() == "FLD-HS-0808P")
                    {
                        // FLD-HS group for slot 10.
                        if (fldConfigure.Text == "FrmFLD_HS")
                        {
                            fldConfigure.IOConfig = _objExpData;
                            // The title keeps the " Configuration " suffix.
                            fldConfigure.Text = CB_Slot10.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot10's index.
                            fldConfigure._expID(GetProductIDFromIndex(CB_Slot10.SelectedIndex));

                            // Loads position 10 if present.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // Reuse only for the same product ID.
                            if (GetProductIDFromIndex(CB_Slot10.SelectedIndex) == objIOConfigSettings.btExpCode)
                                fldConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                fldConfigure.objIOConfigSettings = new IOConfigurationSetting();

                            fldConfigure.ShowDialog();
                            // ConfigureFlag gates the save.
                            if (fldConfigure.ConfigureFlag)
                            {
                                // Removes slot 10's old entry.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 10.
                                fldConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                ArrayIOConfig.Insert((int)fldConfigure.objIOConfigSettings.btSlotNumber, fldConfigure.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                }
                else if (PLC_ConfigTabControl.SelectedIndex == 11)
                {
                    // Slot 11 reads CB_Slot11 and uses list position 11.
                    if (CB_Slot11.SelectedItem.ToString() == "FPEA0400L" ||
                        CB_Slot11.SelectedItem.ToString() == "FPEA0202L" ||
                        CB_Slot11.SelectedItem.ToString() == "FPEA-0402U-16" ||
                        CB_Slot11.SelectedItem.ToString() == "FPEA0800LC" ||
                        CB_Slot11.SelectedItem.ToString() == "FPEA0800LV")
                    {
                        // The FPEA body runs only for a dialog titled FrmFPEA.
                        if (fpeaConfigure.Text == "FrmFPEA")
                        {
                            // Passes _objExpData to the FPEA dialog.
                            fpeaConfigure.IOConfig = _objExpData;
                            // The title is the bare model name.
                            fpeaConfigure.Text = CB_Slot11.SelectedItem.ToString();
                            // The product ID comes from CB_Slot11's index.
                            fpeaConfigure._expID(GetProductIDFromIndex(CB_Slot11.SelectedIndex));
                            // GetSlotSettings reads position 11 when Count is at least 12.
                            fpeaConfigure.objIOConfigSettings = GetSlotSettings(CB_Slot11.SelectedIndex);
                            // Waits for the FPEA dialog to close.
                            fpeaConfigure.ShowDialog();
                            // DirtyFlag gates StoreSlotSettings for position 11.
                            if (fpeaConfigure.DirtyFlag)
                                StoreSlotSettings(fpeaConfigure.objIOConfigSettings);
                        }
                    }
                    else if (CB_Slot11.SelectedItem.ToString() == "FPED-HS-0808P" ||
                             CB_Slot11.SelectedItem.ToString() == "FPED-HS-0808RP" ||
                             CB_Slot11.SelectedItem.ToString() == "FPED-HS-0808N" ||
                             CB_Slot11.SelectedItem.ToString() == "FPED-HS-0808RN")
                    {
                        // FPED-HS group for slot 11.
                        if (fpedhsConfigure.Text == "FrmFPED-HS")
                        {
                            // IOConfig receives _objExpData.
                            fpedhsConfigure.IOConfig = _objExpData;
                            // The title is the bare model name.
                            fpedhsConfigure.Text = CB_Slot11.SelectedItem.ToString();
                            // The product ID comes from CB_Slot11's index.
                            fpedhsConfigure._expID(GetProductIDFromIndex(CB_Slot11.SelectedIndex));
                            // Returns the stored entry or a new object.
                            fpedhsConfigure.objIOConfigSettings = GetSlotSettings(CB_Slot11.SelectedIndex);
                            // Waits for the FPED-HS dialog to close.
                            fpedhsConfigure.ShowDialog();
                            // ConfigureFlag gates the store.
                            if (fpedhsConfigure.ConfigureFlag)
                                StoreSlotSettings(fpedhsConfigure.objIOConfigSettings);
                        }
                    }
                    else if (CB_Slot11.SelectedItem.ToString() == "FPEM-1210P-A0201L" ||
                             CB_Slot11.SelectedItem.ToString() == "FPEM-1210RP-A0201L" ||
                             CB_Slot11.SelectedItem.ToString() == "FPEM-1210P-A0200U" ||
                             CB_Slot11.SelectedItem.ToString() == "FPEM-1212P-A0200L" ||
                             CB_Slot11.SelectedItem.ToString() == "FPEM-1212RP-A0200L" ||
                             CB_Slot11.SelectedItem.ToString() == "FPEM-0808P-A0401U" ||
                             CB_Slot11.SelectedItem.ToString() == "FPEM-0808RP-A0401U" ||
                             CB_Slot11.SelectedItem.ToString() == "FPEM-1616P" ||
                             CB_Slot11.SelectedItem.ToString() == "FPEM-1614RP")
                    {
                        // FPEM group for slot 11.
                        if (fpemConfigure.Text == "FrmFPEM")
                        {
                            // IOConfig receives _objExpData.
                            fpemConfigure.IOConfig = _objExpData;
                            // The title is the bare model name.
                            fpemConfigure.Text = CB_Slot11.SelectedItem.ToString();
                            // The product ID comes from CB_Slot11's index.
                            fpemConfigure._expID(GetProductIDFromIndex(CB_Slot11.SelectedIndex));
                            // Returns the stored settings only for a matching product ID.
                            fpemConfigure.objIOConfigSettings = GetSlotSettings(CB_Slot11.SelectedIndex);
                            // Waits for the FPEM dialog to close.
                            fpemConfigure.ShowDialog();
                            // DirtyFlag gates the store.
                            if (fpemConfigure.DirtyFlag)
                                StoreSlotSettings(fpemConfigure.objIOConfigSettings);
                        }
                    }
                    else if (CB_Slot11.SelectedItem.ToString() == "FLAD0202P-S0")
                    {
                        // Load cell for slot 11, with inline steps.
                        if (loadcell.Text == "LoadCell")
                        {
                            loadcell.IOConfig = _objExpData;
                            // The title keeps the " Configuration " suffix.
                            loadcell.Text = CB_Slot11.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot11's index.
                            loadcell._expID(GetProductIDFromIndex(CB_Slot11.SelectedIndex));

                            // Loads position 11 if present.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // Reuse only on a matching btExpCode.
                            if (GetProductIDFromIndex(CB_Slot11.SelectedIndex) == objIOConfigSettings.btExpCode)
                                loadcell.objIOConfigSettings = objIOConfigSettings;
                            else
                                loadcell.objIOConfigSettings = new IOConfigurationSetting();
                            loadcell.ShowDialog();
                            // DirtyFlag gates the save.
                            if (loadcell.DirtyFlag)
                            {
                                // Removes slot 11's old entry.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 11.
                                loadcell.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                // Inserts at tab index 11 directly.
                                ArrayIOConfig.Insert((int)PLC_ConfigTabControl.SelectedIndex, loadcell.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot11.SelectedItem.ToString() == "FLA0004" ||
                             CB_Slot11.SelectedItem.ToString() == "FLA0800L" ||
                             CB_Slot11.SelectedItem.ToString() == "FLA0402U" ||
                             CB_Slot11.SelectedItem.ToString() == "FLA0800R")
                    {
                        // FLA group for slot 11.
                        if (flaConfigure.Text == "FrmFLA")
                        {
                            flaConfigure.IOConfig = _objExpData;
                            // The title keeps the " Configuration " suffix.
                            flaConfigure.Text = CB_Slot11.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot11's index.
                            flaConfigure._expID(GetProductIDFromIndex(CB_Slot11.SelectedIndex));

                            // Loads position 11 when present.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);


                            // A mismatch gives the FLA dialog a new object.
                            if (GetProductIDFromIndex(CB_Slot11.SelectedIndex) == objIOConfigSettings.btExpCode)
                                flaConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                flaConfigure.objIOConfigSettings = new IOConfigurationSetting();


                            // Waits for the FLA dialog to close.
                            flaConfigure.ShowDialog();
                            // DirtyFlag gates the save.
                            if (flaConfigure.DirtyFlag)
                            {
                                // Removes an existing position 11.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 11.
                                flaConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                ArrayIOConfig.Insert((int)flaConfigure.objIOConfigSettings.btSlotNumber, flaConfigure.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot11.SelectedItem.ToString() == "FLD-HS-0808N" ||
                             CB_Slot11.SelectedItem.ToString() == "FLD-HS-0808P")
                    {
                        // FLD-HS group for slot 11.
                        if (fldConfigure.Text == "FrmFLD_HS")
                        {
                            fldConfigure.IOConfig = _objExpData;
                            // The title keeps the " Configuration " suffix.
                            fldConfigure.Text = CB_Slot11.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot11's index.
                            fldConfigure._expID(GetProductIDFromIndex(CB_Slot11.SelectedIndex));

                            // Loads position 11 if present.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // Reuse only for the same product ID.
                            if (GetProductIDFromIndex(CB_Slot11.SelectedIndex) == objIOConfigSettings.btExpCode)
                                fldConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                fldConfigure.objIOConfigSettings = new IOConfigurationSetting();

                            fldConfigure.ShowDialog();
                            // ConfigureFlag gates the save.
                            if (fldConfigure.ConfigureFlag)
                            {
                                // Removes slot 11's old entry.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 11.
                                fldConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                ArrayIOConfig.Insert((int)fldConfigure.objIOConfigSettings.btSlotNumber, fldConfigure.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                }
                else if (PLC_ConfigTabControl.SelectedIndex == 12)
                {
                    // Slot 12 reads CB_Slot12 and uses list position 12.
                    if (CB_Slot12.SelectedItem.ToString() == "FPEA0400L" ||
                        CB_Slot12.SelectedItem.ToString() == "FPEA0202L" ||
                        CB_Slot12.SelectedItem.ToString() == "FPEA-0402U-16" ||
                        CB_Slot12.SelectedItem.ToString() == "FPEA0800LC" ||
                        CB_Slot12.SelectedItem.ToString() == "FPEA0800LV")
                    {
                        // The FPEA body runs only for a dialog titled FrmFPEA.
                        if (fpeaConfigure.Text == "FrmFPEA")
                        {
                            // Passes _objExpData to the FPEA dialog.
                            fpeaConfigure.IOConfig = _objExpData;
                            // The title is the bare model name.
                            fpeaConfigure.Text = CB_Slot12.SelectedItem.ToString();
                            // The product ID comes from CB_Slot12's index.
                            fpeaConfigure._expID(GetProductIDFromIndex(CB_Slot12.SelectedIndex));
                            // GetSlotSettings reads position 12 when Count is at least 13.
                            fpeaConfigure.objIOConfigSettings = GetSlotSettings(CB_Slot12.SelectedIndex);
                            // Waits for the FPEA dialog to close.
                            fpeaConfigure.ShowDialog();
                            // DirtyFlag gates StoreSlotSettings. Example: with 14 entries,
                            // position 12 is removed and reinserted, and the count stays at 14.
                            if (fpeaConfigure.DirtyFlag)
                                StoreSlotSettings(fpeaConfigure.objIOConfigSettings);
                        }
                    }
                    else if (CB_Slot12.SelectedItem.ToString() == "FPED-HS-0808P" ||
                             CB_Slot12.SelectedItem.ToString() == "FPED-HS-0808RP" ||
                             CB_Slot12.SelectedItem.ToString() == "FPED-HS-0808N" ||
                             CB_Slot12.SelectedItem.ToString() == "FPED-HS-0808RN")
                    {
                        // FPED-HS group for slot 12.
                        if (fpedhsConfigure.Text == "FrmFPED-HS")
                        {
                            // IOConfig receives _objExpData.
                            fpedhsConfigure.IOConfig = _objExpData;
                            // The title is the bare model name.
                            fpedhsConfigure.Text = CB_Slot12.SelectedItem.ToString();
                            // The product ID comes from CB_Slot12's index.
                            fpedhsConfigure._expID(GetProductIDFromIndex(CB_Slot12.SelectedIndex));
                            // Returns the stored entry or a new object.
                            fpedhsConfigure.objIOConfigSettings = GetSlotSettings(CB_Slot12.SelectedIndex);
                            // Waits for the FPED-HS dialog to close.
                            fpedhsConfigure.ShowDialog();
                            // ConfigureFlag gates the store.
                            if (fpedhsConfigure.ConfigureFlag)
                                StoreSlotSettings(fpedhsConfigure.objIOConfigSettings);
                        }
                    }
                    else if (CB_Slot12.SelectedItem.ToString() == "FPEM-1210P-A0201L" ||
                             CB_Slot12.SelectedItem.ToString() == "FPEM-1210RP-A0201L" ||
                             CB_Slot12.SelectedItem.ToString() == "FPEM-1210P-A0200U" ||
                             CB_Slot12.SelectedItem.ToString() == "FPEM-1212P-A0200L" ||
                             CB_Slot12.SelectedItem.ToString() == "FPEM-1212RP-A0200L" ||
                             CB_Slot12.SelectedItem.ToString() == "FPEM-0808P-A0401U" ||
                             CB_Slot12.SelectedItem.ToString() == "FPEM-0808RP-A0401U" ||
                             CB_Slot12.SelectedItem.ToString() == "FPEM-1616P" ||
                             CB_Slot12.SelectedItem.ToString() == "FPEM-1614RP")
                    {
                        // FPEM group for slot 12.
                        if (fpemConfigure.Text == "FrmFPEM")
                        {
                            // IOConfig receives _objExpData.
                            fpemConfigure.IOConfig = _objExpData;
                            // The title is the bare model name.
                            fpemConfigure.Text = CB_Slot12.SelectedItem.ToString();
                            // The product ID comes from CB_Slot12's index.
                            fpemConfigure._expID(GetProductIDFromIndex(CB_Slot12.SelectedIndex));
                            // Returns the stored settings only for a matching btExpCode.
                            fpemConfigure.objIOConfigSettings = GetSlotSettings(CB_Slot12.SelectedIndex);
                            // Waits for the FPEM dialog to close.
                            fpemConfigure.ShowDialog();
                            // DirtyFlag gates the store.
                            if (fpemConfigure.DirtyFlag)
                                StoreSlotSettings(fpemConfigure.objIOConfigSettings);
                        }
                    }
                    else if (CB_Slot12.SelectedItem.ToString() == "FLAD0202P-S0")
                    {
                        // Load cell for slot 12, with inline steps.
                        if (loadcell.Text == "LoadCell")
                        {
                            loadcell.IOConfig = _objExpData;
                            // The title keeps the " Configuration " suffix.
                            loadcell.Text = CB_Slot12.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot12's index.
                            loadcell._expID(GetProductIDFromIndex(CB_Slot12.SelectedIndex));

                            // Loads position 12 if present.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // Reuse only on a matching btExpCode.
                            if (GetProductIDFromIndex(CB_Slot12.SelectedIndex) == objIOConfigSettings.btExpCode)
                                loadcell.objIOConfigSettings = objIOConfigSettings;
                            else
                                loadcell.objIOConfigSettings = new IOConfigurationSetting();
                            loadcell.ShowDialog();
                            // DirtyFlag gates the save.
                            if (loadcell.DirtyFlag)
                            {
                                // Removes slot 12's old entry.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 12.
                                loadcell.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                // Inserts at tab index 12 directly.
                                ArrayIOConfig.Insert((int)PLC_ConfigTabControl.SelectedIndex, loadcell.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot12.SelectedItem.ToString() == "FLA0004" ||
                             CB_Slot12.SelectedItem.ToString() == "FLA0800L" ||
                             CB_Slot12.SelectedItem.ToString() == "FLA0402U" ||
                             CB_Slot12.SelectedItem.ToString() == "FLA0800R")
                    {
                        // FLA group for slot 12.
                        if (flaConfigure.Text == "FrmFLA")
                        {
                            flaConfigure.IOConfig = _objExpData;
                            // The title keeps the " Configuration " suffix.
                            flaConfigure.Text = CB_Slot12.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot12's index.
                            flaConfigure._expID(GetProductIDFromIndex(CB_Slot12.SelectedIndex));

                            // Loads position 12 when present.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);


                            // A mismatch gives the FLA dialog a new object.
                            if (GetProductIDFromIndex(CB_Slot12.SelectedIndex) == objIOConfigSettings.btExpCode)
                                flaConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                flaConfigure.objIOConfigSettings = new IOConfigurationSetting();


                            // Waits for the FLA dialog to close.
                            flaConfigure.ShowDialog();
                            // DirtyFlag gates the save.
                            if (flaConfigure.DirtyFlag)
                            {
                                // Removes an existing position 12.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 12.
                                flaConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                ArrayIOConfig.Insert((int)flaConfigure.objIOConfigSettings.btSlotNumber, flaConfigure.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot12.SelectedItem.ToString() == "FLD-HS-0808N" ||
                             CB_Slot12.SelectedItem.ToString() == "FLD-HS-0808P")
                    {
                        // FLD-HS group for slot 12.
                        if (fldConfigure.Text == "FrmFLD_HS")
                        {
                            fldConfigure.IOConfig = _objExpData;
                            // The title keeps the " Configuration " suffix.
                            fldConfigure.Text = CB_Slot12.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot12's index.
                            fldConfigure._expID(GetProductIDFromIndex(CB_Slot12.SelectedIndex));

                            // Loads position 12 if present.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // Reuse only for the same product ID.
                            if (GetProductIDFromIndex(CB_Slot12.SelectedIndex) == objIOConfigSettings.btExpCode)
                                fldConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                fldConfigure.objIOConfigSettings = new IOConfigurationSetting();

                            fldConfigure.ShowDialog();
                            // ConfigureFlag gates the save.
                            if (fldConfigure.ConfigureFlag)
                            {
                                // Removes slot 12's old entry.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 12.
                                fldConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                ArrayIOConfig.Insert((int)fldConfigure.objIOConfigSettings.btSlotNumber, fldConfigure.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                }
                else if (PLC_ConfigTabControl.SelectedIndex == 13)
                {
                    // Slot 13 reads CB_Slot13 and uses list position 13.
                    if (CB_Slot13.SelectedItem.ToString() == "FPEA0400L" ||
                         CB_Slot13.SelectedItem.ToString() == "FPEA0202L" ||
                         CB_Slot13.SelectedItem.ToString() == "FPEA-0402U-16" ||
                         CB_Slot13.SelectedItem.ToString() == "FPEA0800LC" ||
                         CB_Slot13.SelectedItem.ToString() == "FPEA0800LV")
                    {
                        // The FPEA body runs only for a dialog titled FrmFPEA.
                        if (fpeaConfigure.Text == "FrmFPEA")
                        {
                            // Passes _objExpData to the FPEA dialog.
                            fpeaConfigure.IOConfig = _objExpData;
                            // The title is the bare model name.
                            fpeaConfigure.Text = CB_Slot13.SelectedItem.ToString();
                            // The product ID comes from CB_Slot13's index.
                            fpeaConfigure._expID(GetProductIDFromIndex(CB_Slot13.SelectedIndex));
                            // GetSlotSettings reads position 13 when Count is at least 14.
                            fpeaConfigure.objIOConfigSettings = GetSlotSettings(CB_Slot13.SelectedIndex);
                            // Waits for the FPEA dialog to close.
                            fpeaConfigure.ShowDialog();
                            // DirtyFlag gates StoreSlotSettings for position 13.
                            if (fpeaConfigure.DirtyFlag)
                                StoreSlotSettings(fpeaConfigure.objIOConfigSettings);
                        }
                    }
                    else if (CB_Slot13.SelectedItem.ToString() == "FPED-HS-0808P" ||
                             CB_Slot13.SelectedItem.ToString() == "FPED-HS-0808RP" ||
                             CB_Slot13.SelectedItem.ToString() == "FPED-HS-0808N" ||
                             CB_Slot13.SelectedItem.ToString() == "FPED-HS-0808RN")
                    {
                        // FPED-HS group for slot 13.
                        if (fpedhsConfigure.Text == "FrmFPED-HS")
                        {
                            // IOConfig receives _objExpData.
                            fpedhsConfigure.IOConfig = _objExpData;
                            // The title is the bare model name.
                            fpedhsConfigure.Text = CB_Slot13.SelectedItem.ToString();
                            // The product ID comes from CB_Slot13's index.
                            fpedhsConfigure._expID(GetProductIDFromIndex(CB_Slot13.SelectedIndex));
                            // Returns the stored entry or a new object.
                            fpedhsConfigure.objIOConfigSettings = GetSlotSettings(CB_Slot13.SelectedIndex);
                            // Waits for the FPED-HS dialog to close.
                            fpedhsConfigure.ShowDialog();
                            // ConfigureFlag gates the store.
                            if (fpedhsConfigure.ConfigureFlag)
                                StoreSlotSettings(fpedhsConfigure.objIOConfigSettings);
                        }
                    }
                    else if (CB_Slot13.SelectedItem.ToString() == "FPEM-1210P-A0201L" ||
                             CB_Slot13.SelectedItem.ToString() == "FPEM-1210RP-A0201L" ||
                             CB_Slot13.SelectedItem.ToString() == "FPEM-1210P-A0200U" ||
                             CB_Slot13.SelectedItem.ToString() == "FPEM-1212P-A0200L" ||
                             CB_Slot13.SelectedItem.ToString() == "FPEM-1212RP-A0200L" ||
                             CB_Slot13.SelectedItem.ToString() == "FPEM-0808P-A0401U" ||
                             CB_Slot13.SelectedItem.ToString() == "FPEM-0808RP-A0401U" ||
                             CB_Slot13.SelectedItem.ToString() == "FPEM-1616P" ||
                             CB_Slot13.SelectedItem.ToString() == "FPEM-1614RP")
                    {
                        // FPEM group for slot 13.
                        if (fpemConfigure.Text == "FrmFPEM")
                        {
                            // IOConfig receives _objExpData.
                            fpemConfigure.IOConfig = _objExpData;
                            // The title is the bare model name.
                            fpemConfigure.Text = CB_Slot13.SelectedItem.ToString();
                            // The product ID comes from CB_Slot13's index.
                            fpemConfigure._expID(GetProductIDFromIndex(CB_Slot13.SelectedIndex));
                            // Returns the stored settings only for a matching product ID.
                            fpemConfigure.objIOConfigSettings = GetSlotSettings(CB_Slot13.SelectedIndex);
                            // Waits for the FPEM dialog to close.
                            fpemConfigure.ShowDialog();
                            // DirtyFlag gates the store.
                            if (fpemConfigure.DirtyFlag)
                                StoreSlotSettings(fpemConfigure.objIOConfigSettings);
                        }
                    }
                    else if (CB_Slot13.SelectedItem.ToString() == "FLAD0202P-S0")
                    {
                        // Load cell for slot 13, with inline steps.
                        if (loadcell.Text == "LoadCell")
                        {
                            loadcell.IOConfig = _objExpData;
                            // The title keeps the " Configuration " suffix.
                            loadcell.Text = CB_Slot13.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot13's index.
                            loadcell._expID(GetProductIDFromIndex(CB_Slot13.SelectedIndex));

                            // Loads position 13 if present.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // Reuse only on a matching btExpCode.
                            if (GetProductIDFromIndex(CB_Slot13.SelectedIndex) == objIOConfigSettings.btExpCode)
                                loadcell.objIOConfigSettings = objIOConfigSettings;
                            else
                                loadcell.objIOConfigSettings = new IOConfigurationSetting();
                            loadcell.ShowDialog();
                            // DirtyFlag gates the save.
                            if (loadcell.DirtyFlag)
                            {
                                // Removes slot 13's old entry.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 13.
                                loadcell.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                // Inserts at tab index 13 directly.
                                ArrayIOConfig.Insert((int)PLC_ConfigTabControl.SelectedIndex, loadcell.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot13.SelectedItem.ToString() == "FLA0004" ||
                             CB_Slot13.SelectedItem.ToString() == "FLA0800L" ||
                             CB_Slot13.SelectedItem.ToString() == "FLA0402U" ||
                             CB_Slot13.SelectedItem.ToString() == "FLA0800R")
                    {
                        // FLA group for slot 13.
                        if (flaConfigure.Text == "FrmFLA")
                        {
                            flaConfigure.IOConfig = _objExpData;
                            // The title keeps the " Configuration " suffix.
                            flaConfigure.Text = CB_Slot13.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot13's index.
                            flaConfigure._expID(GetProductIDFromIndex(CB_Slot13.SelectedIndex));

                            // Loads position 13 when present.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);


                            // A mismatch gives the FLA dialog a new object.
                            if (GetProductIDFromIndex(CB_Slot13.SelectedIndex) == objIOConfigSettings.btExpCode)
                                flaConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                flaConfigure.objIOConfigSettings = new IOConfigurationSetting();


                            // Waits for the FLA dialog to close.
                            flaConfigure.ShowDialog();
                            // DirtyFlag gates the save.
                            if (flaConfigure.DirtyFlag)
                            {
                                // Removes an existing position 13.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 13.
                                flaConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                ArrayIOConfig.Insert((int)flaConfigure.objIOConfigSettings.btSlotNumber, flaConfigure.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot13.SelectedItem.ToString() == "FLD-HS-0808N" ||
                             CB_Slot13.SelectedItem.ToString() == "FLD-HS-0808P")
                    {
                        // FLD-HS group for slot 13.
                        if (fldConfigure.Text == "FrmFLD_HS")
                        {
                            fldConfigure.IOConfig = _objExpData;
                            // The title keeps the " Configuration " suffix.
                            fldConfigure.Text = CB_Slot13.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot13's index.
                            fldConfigure._expID(GetProductIDFromIndex(CB_Slot13.SelectedIndex));

                            // Loads position 13 if present.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // Reuse only for the same product ID.
                            if (GetProductIDFromIndex(CB_Slot13.SelectedIndex) == objIOConfigSettings.btExpCode)
                                fldConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                fldConfigure.objIOConfigSettings = new IOConfigurationSetting();

                            fldConfigure.ShowDialog();
                            // ConfigureFlag gates the save.
                            if (fldConfigure.ConfigureFlag)
                            {
                                // Removes slot 13's old entry.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 13.
                                fldConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                ArrayIOConfig.Insert((int)fldConfigure.objIOConfigSettings.btSlotNumber, fldConfigure.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                }
                else if (PLC_ConfigTabControl.SelectedIndex == 14)
                {
                    // Slot 14 reads CB_Slot14 and uses list position 14.
                    if (CB_Slot14.SelectedItem.ToString() == "FPEA0400L" ||
                           CB_Slot14.SelectedItem.ToString() == "FPEA0202L" ||
                           CB_Slot14.SelectedItem.ToString() == "FPEA-0402U-16" ||
                           CB_Slot14.SelectedItem.ToString() == "FPEA0800LC" ||
                           CB_Slot14.SelectedItem.ToString() == "FPEA0800LV")
                    {
                        // The FPEA body runs only for a dialog titled FrmFPEA.
                        if (fpeaConfigure.Text == "FrmFPEA")
                        {
                            // Passes _objExpData to the FPEA dialog.
                            fpeaConfigure.IOConfig = _objExpData;
                            // The title is the bare model name.
                            fpeaConfigure.Text = CB_Slot14.SelectedItem.ToString();
                            // The product ID comes from CB_Slot14's index.
                            fpeaConfigure._expID(GetProductIDFromIndex(CB_Slot14.SelectedIndex));
                            // GetSlotSettings reads position 14 when Count is at least 15.
                            fpeaConfigure.objIOConfigSettings = GetSlotSettings(CB_Slot14.SelectedIndex);
                            // Waits for the FPEA dialog to close.
                            fpeaConfigure.ShowDialog();
                            // DirtyFlag gates StoreSlotSettings for position 14.
                            if (fpeaConfigure.DirtyFlag)
                                StoreSlotSettings(fpeaConfigure.objIOConfigSettings);
                        }
                    }
                    else if (CB_Slot14.SelectedItem.ToString() == "FPED-HS-0808P" ||
                             CB_Slot14.SelectedItem.ToString() == "FPED-HS-0808RP" ||
                             CB_Slot14.SelectedItem.ToString() == "FPED-HS-0808N" ||
                             CB_Slot14.SelectedItem.ToString() == "FPED-HS-0808RN")
                    {
                        // FPED-HS group for slot 14.
                        if (fpedhsConfigure.Text == "FrmFPED-HS")
                        {
                            // IOConfig receives _objExpData.
                            fpedhsConfigure.IOConfig = _objExpData;
                            // The title is the bare model name.
                            fpedhsConfigure.Text = CB_Slot14.SelectedItem.ToString();
                            // The product ID comes from CB_Slot14's index.
                            fpedhsConfigure._expID(GetProductIDFromIndex(CB_Slot14.SelectedIndex));
                            // Returns the stored entry or a new object.
                            fpedhsConfigure.objIOConfigSettings = GetSlotSettings(CB_Slot14.SelectedIndex);
                            // Waits for the FPED-HS dialog to close.
                            fpedhsConfigure.ShowDialog();
                            // ConfigureFlag gates the store.
                            if (fpedhsConfigure.ConfigureFlag)
                                StoreSlotSettings(fpedhsConfigure.objIOConfigSettings);
                        }
                    }
                    else if (CB_Slot14.SelectedItem.ToString() == "FPEM-1210P-A0201L" ||
                             CB_Slot14.SelectedItem.ToString() == "FPEM-1210RP-A0201L" ||
                             CB_Slot14.SelectedItem.ToString() == "FPEM-1210P-A0200U" ||
                             CB_Slot14.SelectedItem.ToString() == "FPEM-1212P-A0200L" ||
                             CB_Slot14.SelectedItem.ToString() == "FPEM-1212RP-A0200L" ||
                             CB_Slot14.SelectedItem.ToString() == "FPEM-0808P-A0401U" ||
                             CB_Slot14.SelectedItem.ToString() == "FPEM-0808RP-A0401U" ||
                             CB_Slot14.SelectedItem.ToString() == "FPEM-1616P" ||
                             CB_Slot14.SelectedItem.ToString() == "FPEM-1614RP")
                    {
                        // FPEM group for slot 14.
                        if (fpemConfigure.Text == "FrmFPEM")
                        {
                            // IOConfig receives _objExpData.
                            fpemConfigure.IOConfig = _objExpData;
                            // The title is the bare model name.
                            fpemConfigure.Text = CB_Slot14.SelectedItem.ToString();
                            // The product ID comes from CB_Slot14's index.
                            fpemConfigure._expID(GetProductIDFromIndex(CB_Slot14.SelectedIndex));
                            // Returns the stored settings only for a matching btExpCode.
                            fpemConfigure.objIOConfigSettings = GetSlotSettings(CB_Slot14.SelectedIndex);
                            // Waits for the FPEM dialog to close.
                            fpemConfigure.ShowDialog();
                            // DirtyFlag gates the store.
                            if (fpemConfigure.DirtyFlag)
                                StoreSlotSettings(fpemConfigure.objIOConfigSettings);
                        }
                    }
                    else if (CB_Slot14.SelectedItem.ToString() == "FLAD0202P-S0")
                    {
                        // Load cell for slot 14, with inline steps.
                        if (loadcell.Text == "LoadCell")
                        {
                            loadcell.IOConfig = _objExpData;
                            // The title keeps the " Configuration " suffix.
                            loadcell.Text = CB_Slot14.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot14's index.
                            loadcell._expID(GetProductIDFromIndex(CB_Slot14.SelectedIndex));

                            // Loads position 14 if present.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // Reuse only on a matching btExpCode.
                            if (GetProductIDFromIndex(CB_Slot14.SelectedIndex) == objIOConfigSettings.btExpCode)
                                loadcell.objIOConfigSettings = objIOConfigSettings;
                            else
                                loadcell.objIOConfigSettings = new IOConfigurationSetting();
                            loadcell.ShowDialog();
                            // DirtyFlag gates the save.
                            if (loadcell.DirtyFlag)
                            {
                                // Removes slot 14's old entry.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 14.
                                loadcell.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                // Inserts at tab index 14 directly.
                                ArrayIOConfig.Insert((int)PLC_ConfigTabControl.SelectedIndex, loadcell.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot14.SelectedItem.ToString() == "FLA0004" ||
                             CB_Slot14.SelectedItem.ToString() == "FLA0800L" ||
                             CB_Slot14.SelectedItem.ToString() == "FLA0402U" ||
                             CB_Slot14.SelectedItem.ToString() == "FLA0800R")
                    {
                        // FLA group for slot 14.
                        if (flaConfigure.Text == "FrmFLA")
                        {
                            flaConfigure.IOConfig = _objExpData;
                            // The title keeps the " Configuration " suffix.
                            flaConfigure.Text = CB_Slot14.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot14's index.
                            flaConfigure._expID(GetProductIDFromIndex(CB_Slot14.SelectedIndex));

                            // Loads position 14 when present.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);


                            // A mismatch gives the FLA dialog a new object.
                            if (GetProductIDFromIndex(CB_Slot14.SelectedIndex) == objIOConfigSettings.btExpCode)
                                flaConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                flaConfigure.objIOConfigSettings = new IOConfigurationSetting();


                            // Waits for the FLA dialog to close.
                            flaConfigure.ShowDialog();
                            // DirtyFlag gates the save.
                            if (flaConfigure.DirtyFlag)
                            {
                                // Removes an existing position 14.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 14.
                                flaConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                ArrayIOConfig.Insert((int)flaConfigure.objIOConfigSettings.btSlotNumber, flaConfigure.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot14.SelectedItem.ToString() == "FLD-HS-0808N" ||
                             CB_Slot14.SelectedItem.ToString() == "FLD-HS-0808P")
                    {
                        // FLD-HS group for slot 14.
                        if (fldConfigure.Text == "FrmFLD_HS")
                        {
                            fldConfigure.IOConfig = _objExpData;
                            // The title keeps the " Configuration " suffix.
                            fldConfigure.Text = CB_Slot14.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot14's index.
                            fldConfigure._expID(GetProductIDFromIndex(CB_Slot14.SelectedIndex));

                            // Loads position 14 if present.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // Reuse only for the same product ID.
                            if (GetProductIDFromIndex(CB_Slot14.SelectedIndex) == objIOConfigSettings.btExpCode)
                                fldConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                fldConfigure.objIOConfigSettings = new IOConfigurationSetting();

                            fldConfigure.ShowDialog();
                            // ConfigureFlag gates the save.
                            if (fldConfigure.ConfigureFlag)
                            {
                                // Removes slot 14's old entry.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 14.
                                fldConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                ArrayIOConfig.Insert((int)fldConfigure.objIOConfigSettings.btSlotNumber, fldConfigure.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                }
                else if (PLC_ConfigTabControl.SelectedIndex == 15)
                {
                    // Slot 15 reads CB_Slot15 and uses list position 15.
                    if (CB_Slot15.SelectedItem.ToString() == "FPEA0400L" ||
                          CB_Slot15.SelectedItem.ToString() == "FPEA0202L" ||
                          CB_Slot15.SelectedItem.ToString() == "FPEA-0402U-16" ||
                          CB_Slot15.SelectedItem.ToString() == "FPEA0800LC" ||
                          CB_Slot15.SelectedItem.ToString() == "FPEA0800LV")
                    {
                        // The FPEA body runs only for a dialog titled FrmFPEA.
                        if (fpeaConfigure.Text == "FrmFPEA")
                        {
                            // Passes _objExpData to the FPEA dialog.
                            fpeaConfigure.IOConfig = _objExpData;
                            // The title is the bare model name.
                            fpeaConfigure.Text = CB_Slot15.SelectedItem.ToString();
                            // The product ID comes from CB_Slot15's index.
                            fpeaConfigure._expID(GetProductIDFromIndex(CB_Slot15.SelectedIndex));
                            // GetSlotSettings reads position 15 when Count is at least 16.
                            fpeaConfigure.objIOConfigSettings = GetSlotSettings(CB_Slot15.SelectedIndex);
                            // Waits for the FPEA dialog to close.
                            fpeaConfigure.ShowDialog();
                            // DirtyFlag gates StoreSlotSettings for position 15.
                            if (fpeaConfigure.DirtyFlag)
                                StoreSlotSettings(fpeaConfigure.objIOConfigSettings);
                        }
                    }
                    else if (CB_Slot15.SelectedItem.ToString() == "FPED-HS-0808P" ||
                             CB_Slot15.SelectedItem.ToString() == "FPED-HS-0808RP" ||
                             CB_Slot15.SelectedItem.ToString() == "FPED-HS-0808N" ||
                             CB_Slot15.SelectedItem.ToString() == "FPED-HS-0808RN")
                    {
                        // FPED-HS group for slot 15.
                        if (fpedhsConfigure.Text == "FrmFPED-HS")
                        {
                            // IOConfig receives _objExpData.
                            fpedhsConfigure.IOConfig = _objExpData;
                            // The title is the bare model name.
                            fpedhsConfigure.Text = CB_Slot15.SelectedItem.ToString();
                            // The product ID comes from CB_Slot15's index.
                            fpedhsConfigure._expID(GetProductIDFromIndex(CB_Slot15.SelectedIndex));
                            // Returns the stored entry or a new object.
                            fpedhsConfigure.objIOConfigSettings = GetSlotSettings(CB_Slot15.SelectedIndex);
                            // Waits for the FPED-HS dialog to close.
                            fpedhsConfigure.ShowDialog();
                            // ConfigureFlag gates the store.
                            if (fpedhsConfigure.ConfigureFlag)
                                StoreSlotSettings(fpedhsConfigure.objIOConfigSettings);
                        }
                    }
                    else if (CB_Slot15.SelectedItem.ToString() == "FPEM-1210P-A0201L" ||
                             CB_Slot15.SelectedItem.ToString() == "FPEM-1210RP-A0201L" ||
                             CB_Slot15.SelectedItem.ToString() == "FPEM-1210P-A0200U" ||
                             CB_Slot15.SelectedItem.ToString() == "FPEM-1212P-A0200L" ||
                             CB_Slot15.SelectedItem.ToString() == "FPEM-1212RP-A0200L" ||
                             CB_Slot15.SelectedItem.ToString() == "FPEM-0808P-A0401U" ||
                             CB_Slot15.SelectedItem.ToString() == "FPEM-0808RP-A0401U" ||
                             CB_Slot15.SelectedItem.ToString() == "FPEM-1616P" ||
                             CB_Slot15.SelectedItem.ToString() == "FPEM-1614RP")
                    {
                        // FPEM group for slot 15.
                        if (fpemConfigure.Text == "FrmFPEM")
                        {
                            // IOConfig receives _objExpData.
                            fpemConfigure.IOConfig = _objExpData;
                            // The title is the bare model name.
                            fpemConfigure.Text = CB_Slot15.SelectedItem.ToString();
                            // The product ID comes from CB_Slot15's index.
                            fpemConfigure._expID(GetProductIDFromIndex(CB_Slot15.SelectedIndex));
                            // Returns the stored settings only for a matching product ID.
                            fpemConfigure.objIOConfigSettings = GetSlotSettings(CB_Slot15.SelectedIndex);
                            // Waits for the FPEM dialog to close.
                            fpemConfigure.ShowDialog();
                            // DirtyFlag gates the store.
                            if (fpemConfigure.DirtyFlag)
                                StoreSlotSettings(fpemConfigure.objIOConfigSettings);
                        }
                    }
                    else if (CB_Slot15.SelectedItem.ToString() == "FLAD0202P-S0")
                    {
                        // Load cell for slot 15, with inline steps.
                        if (loadcell.Text == "LoadCell")
                        {
                            loadcell.IOConfig = _objExpData;
                            // The title keeps the " Configuration " suffix.
                            loadcell.Text = CB_Slot15.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot15's index.
                            loadcell._expID(GetProductIDFromIndex(CB_Slot15.SelectedIndex));

                            // Loads position 15 if present.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // Reuse only on a matching btExpCode.
                            if (GetProductIDFromIndex(CB_Slot15.SelectedIndex) == objIOConfigSettings.btExpCode)
                                loadcell.objIOConfigSettings = objIOConfigSettings;
                            else
                                loadcell.objIOConfigSettings = new IOConfigurationSetting();
                            loadcell.ShowDialog();
                            // DirtyFlag gates the save.
                            if (loadcell.DirtyFlag)
                            {
                                // Removes slot 15's old entry.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 15.
                                loadcell.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                // Inserts at tab index 15 directly.
                                ArrayIOConfig.Insert((int)PLC_ConfigTabControl.SelectedIndex, loadcell.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot15.SelectedItem.ToString() == "FLA0004" ||
                             CB_Slot15.SelectedItem.ToString() == "FLA0800L" ||
                             CB_Slot15.SelectedItem.ToString() == "FLA0402U" ||
                             CB_Slot15.SelectedItem.ToString() == "FLA0800R")
                    {
                        // FLA group for slot 15.
                        if (flaConfigure.Text == "FrmFLA")
                        {
                            flaConfigure.IOConfig = _objExpData;
                            // The title keeps the " Configuration " suffix.
                            flaConfigure.Text = CB_Slot15.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot15's index.
                            flaConfigure._expID(GetProductIDFromIndex(CB_Slot15.SelectedIndex));

                            // Loads position 15 when present.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);


                            // A mismatch gives the FLA dialog a new object.
                            if (GetProductIDFromIndex(CB_Slot15.SelectedIndex) == objIOConfigSettings.btExpCode)
                                flaConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                flaConfigure.objIOConfigSettings = new IOConfigurationSetting();


                            // Waits for the FLA dialog to close.
                            flaConfigure.ShowDialog();
                            // DirtyFlag gates the save.
                            if (flaConfigure.DirtyFlag)
                            {
                                // Removes an existing position 15.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 15.
                                flaConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                ArrayIOConfig.Insert((int)flaConfigure.objIOConfigSettings.btSlotNumber, flaConfigure.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot15.SelectedItem.ToString() == "FLD-HS-0808N" ||
                             CB_Slot15.SelectedItem.ToString() == "FLD-HS-0808P")
                    {
                        // FLD-HS group for slot 15.
                        if (fldConfigure.Text == "FrmFLD_HS")
                        {
                            fldConfigure.IOConfig = _objExpData;
                            // The title keeps the " Configuration " suffix.
                            fldConfigure.Text = CB_Slot15.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot15's index.
                            fldConfigure._expID(GetProductIDFromIndex(CB_Slot15.SelectedIndex));

                            // Loads position 15 if present.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // Reuse only for the same product ID.
                            if (GetProductIDFromIndex(CB_Slot15.SelectedIndex) == objIOConfigSettings.btExpCode)
                                fldConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                fldConfigure.objIOConfigSettings = new IOConfigurationSetting();

                            fldConfigure.ShowDialog();
                            // ConfigureFlag gates the save.
                            if (fldConfigure.ConfigureFlag)
                            {
                                // Removes slot 15's old entry.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 15.
                                fldConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                ArrayIOConfig.Insert((int)fldConfigure.objIOConfigSettings.btSlotNumber, fldConfigure.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                }
                else if (PLC_ConfigTabControl.SelectedIndex == 16)
                {
                    // Slot 16, the last slot handled, reads CB_Slot16 and uses list position 16,
                    // so a full list holds 17 entries counting the base unit at position 0.
                    if (CB_Slot16.SelectedItem.ToString() == "FPEA0400L" ||
                        CB_Slot16.SelectedItem.ToString() == "FPEA0202L" ||
                        CB_Slot16.SelectedItem.ToString() == "FPEA-0402U-16" ||
                        CB_Slot16.SelectedItem.ToString() == "FPEA0800LC" ||
                        CB_Slot16.SelectedItem.ToString() == "FPEA0800LV")
                    {
                        // The FPEA body runs only for a dialog titled FrmFPEA.
                        if (fpeaConfigure.Text == "FrmFPEA")
                        {
                            // Passes _objExpData to the FPEA dialog.
                            fpeaConfigure.IOConfig = _objExpData;
                            // The title is the bare model name.
                            fpeaConfigure.Text = CB_Slot16.SelectedItem.ToString();
                            // The product ID comes from CB_Slot16's index.
                            fpeaConfigure._expID(GetProductIDFromIndex(CB_Slot16.SelectedIndex));
                            // GetSlotSettings reads position 16 only when the list holds all 17
                            // entries.
                            fpeaConfigure.objIOConfigSettings = GetSlotSettings(CB_Slot16.SelectedIndex);
                            // Waits for the FPEA dialog to close.
                            fpeaConfigure.ShowDialog();
                            // DirtyFlag gates StoreSlotSettings. With 16 entries, the settings are
                            // appended as the seventeenth.
                            if (fpeaConfigure.DirtyFlag)
                                StoreSlotSettings(fpeaConfigure.objIOConfigSettings);
                        }
                    }
                    else if (CB_Slot16.SelectedItem.ToString() == "FPED-HS-0808P" ||
                             CB_Slot16.SelectedItem.ToString() == "FPED-HS-0808RP" ||
                             CB_Slot16.SelectedItem.ToString() == "FPED-HS-0808N" ||
                             CB_Slot16.SelectedItem.ToString() == "FPED-HS-0808RN")
                    {
                        // FPED-HS group for slot 16.
                        if (fpedhsConfigure.Text == "FrmFPED-HS")
                        {
                            // IOConfig receives _objExpData.
                            fpedhsConfigure.IOConfig = _objExpData;
                            // The title is the bare model name.
                            fpedhsConfigure.Text = CB_Slot16.SelectedItem.ToString();
                            // The product ID comes from CB_Slot16's index.
                            fpedhsConfigure._expID(GetProductIDFromIndex(CB_Slot16.SelectedIndex));
                            // Returns the stored entry or a new object.
                            fpedhsConfigure.objIOConfigSettings = GetSlotSettings(CB_Slot16.SelectedIndex);
                            // Waits for the FPED-HS dialog to close.
                            fpedhsConfigure.ShowDialog();
                            // ConfigureFlag gates the store.
                            if (fpedhsConfigure.ConfigureFlag)
                                StoreSlotSettings(fpedhsConfigure.objIOConfigSettings);
                        }
                    }
                    else if (CB_Slot16.SelectedItem.ToString() == "FPEM-1210P-A0201L" ||
                             CB_Slot16.SelectedItem.ToString() == "FPEM-1210RP-A0201L" ||
                             CB_Slot16.SelectedItem.ToString() == "FPEM-1210P-A0200U" ||
                             CB_Slot16.SelectedItem.ToString() == "FPEM-1212P-A0200L" ||
                             CB_Slot16.SelectedItem.ToString() == "FPEM-1212RP-A0200L" ||
                             CB_Slot16.SelectedItem.ToString() == "FPEM-0808P-A0401U" ||
                             CB_Slot16.SelectedItem.ToString() == "FPEM-0808RP-A0401U" ||
                             CB_Slot16.SelectedItem.ToString() == "FPEM-1616P" ||
                             CB_Slot16.SelectedItem.ToString() == "FPEM-1614RP")
                    {
                        // FPEM group for slot 16.
                        if (fpemConfigure.Text == "FrmFPEM")
                        {
                            // IOConfig receives _objExpData.
                            fpemConfigure.IOConfig = _objExpData;
                            // The title is the bare model name.
                            fpemConfigure.Text = CB_Slot16.SelectedItem.ToString();
                            // The product ID comes from CB_Slot16's index.
                            fpemConfigure._expID(GetProductIDFromIndex(CB_Slot16.SelectedIndex));
                            // Returns the stored settings only for a matching btExpCode.
                            fpemConfigure.objIOConfigSettings = GetSlotSettings(CB_Slot16.SelectedIndex);
                            // Waits for the FPEM dialog to close.
                            fpemConfigure.ShowDialog();
                            // DirtyFlag gates the store.
                            if (fpemConfigure.DirtyFlag)
                                StoreSlotSettings(fpemConfigure.objIOConfigSettings);
                        }
                    }
                    else if (CB_Slot16.SelectedItem.ToString() == "FLAD0202P-S0")
                    {
                        // Load cell for slot 16, with inline steps.
                        if (loadcell.Text == "LoadCell")
                        {
                            loadcell.IOConfig = _objExpData;
                            // The title keeps the " Configuration " suffix.
                            loadcell.Text = CB_Slot16.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot16's index.
                            loadcell._expID(GetProductIDFromIndex(CB_Slot16.SelectedIndex));

                            // Loads position 16 if present.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // Reuse only on a matching btExpCode.
                            if (GetProductIDFromIndex(CB_Slot16.SelectedIndex) == objIOConfigSettings.btExpCode)
                                loadcell.objIOConfigSettings = objIOConfigSettings;
                            else
                                loadcell.objIOConfigSettings = new IOConfigurationSetting();
                            loadcell.ShowDialog();
                            // DirtyFlag gates the save.
                            if (loadcell.DirtyFlag)
                            {
                                // Removes slot 16's old entry.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 16, the largest slot value written in this
                                // handler.
                                loadcell.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                // Inserts at tab index 16 directly.
                                ArrayIOConfig.Insert((int)PLC_ConfigTabControl.SelectedIndex, loadcell.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot16.SelectedItem.ToString() == "FLA0004" ||
                             CB_Slot16.SelectedItem.ToString() == "FLA0800L" ||
                             CB_Slot16.SelectedItem.ToString() == "FLA0402U" ||
                             CB_Slot16.SelectedItem.ToString() == "FLA0800R")
                    {
                        // FLA group for slot 16.
                        if (flaConfigure.Text == "FrmFLA")
                        {
                            flaConfigure.IOConfig = _objExpData;
                            // The title keeps the " Configuration " suffix.
                            flaConfigure.Text = CB_Slot16.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot16's index.
                            flaConfigure._expID(GetProductIDFromIndex(CB_Slot16.SelectedIndex));

                            // Loads position 16 when present.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);


                            // A mismatch gives the FLA dialog a new object.
                            if (GetProductIDFromIndex(CB_Slot16.SelectedIndex) == objIOConfigSettings.btExpCode)
                                flaConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                flaConfigure.objIOConfigSettings = new IOConfigurationSetting();


                            // Waits for the FLA dialog to close.
                            flaConfigure.ShowDialog();
                            // DirtyFlag gates the save.
                            if (flaConfigure.DirtyFlag)
                            {
                                // Removes an existing position 16.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 16.
                                flaConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                ArrayIOConfig.Insert((int)flaConfigure.objIOConfigSettings.btSlotNumber, flaConfigure.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                    else if (CB_Slot16.SelectedItem.ToString() == "FLD-HS-0808N" ||
                             CB_Slot16.SelectedItem.ToString() == "FLD-HS-0808P")
                    {
                        // FLD-HS group for slot 16.
                        if (fldConfigure.Text == "FrmFLD_HS")
                        {
                            fldConfigure.IOConfig = _objExpData;
                            // The title keeps the " Configuration " suffix.
                            fldConfigure.Text = CB_Slot16.SelectedItem.ToString() + " Configuration ";
                            // The product ID comes from CB_Slot16's index.
                            fldConfigure._expID(GetProductIDFromIndex(CB_Slot16.SelectedIndex));

                            // Loads position 16 if present.
                            if (ArrayIOConfig != null)
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                            // Reuse only for the same product ID.
                            if (GetProductIDFromIndex(CB_Slot16.SelectedIndex) == objIOConfigSettings.btExpCode)
                                fldConfigure.objIOConfigSettings = objIOConfigSettings;
                            else
                                fldConfigure.objIOConfigSettings = new IOConfigurationSetting();

                            fldConfigure.ShowDialog();
                            // ConfigureFlag gates the save.
                            if (fldConfigure.ConfigureFlag)
                            {
                                // Removes slot 16's old entry.
                                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                    ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                                // Stamps slot number 16.
                                fldConfigure.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                                ArrayIOConfig.Insert((int)fldConfigure.objIOConfigSettings.btSlotNumber, fldConfigure.objIOConfigSettings);
                                // Marks the form as changed.
                                dirtyFlag = true;
                            }
                        }
                    }
                }
            }
            else if (PLC_ConfigTabControl.SelectedTab.Text == "Base Unit")
            {
                // The FL005 and FL055 base models listed here open the FL base dialog, and the
                // FP2020 and FP4030MT models below open the FP base dialog. A base model in
                // neither list opens nothing. BaseUnitComboBox must have a selected item before
                // ToString is called.
                if ((BaseUnitComboBox.SelectedItem.ToString() == "FL005-0808RP0201L") ||
                    (BaseUnitComboBox.SelectedItem.ToString() == "FL005-0808P0201L") ||
                    (BaseUnitComboBox.SelectedItem.ToString() == "FL005-0808N0201L") ||
                    (BaseUnitComboBox.SelectedItem.ToString() == "FL005-0808RP0402U") ||
                    (BaseUnitComboBox.SelectedItem.ToString() == "FL005-1616RP0201L") ||
                    (BaseUnitComboBox.SelectedItem.ToString() == "FL005-1616P0201L") ||
                    (BaseUnitComboBox.SelectedItem.ToString() == "FL005-1616N0201L") ||
                    (BaseUnitComboBox.SelectedItem.ToString() == "FL005-1616P0201L-S1") ||
                    (BaseUnitComboBox.SelectedItem.ToString() == "FL055-0404P0802U") ||
                    (BaseUnitComboBox.SelectedItem.ToString() == "FL005-0808RP") ||
                    (BaseUnitComboBox.SelectedItem.ToString() == "FL005-0604P") ||
                    (BaseUnitComboBox.SelectedItem.ToString() == "FL005-0808P") ||
                    (BaseUnitComboBox.SelectedItem.ToString() == "FL005-0604N") ||
                    (BaseUnitComboBox.SelectedItem.ToString() == "FL005-0808N") ||
                    (BaseUnitComboBox.SelectedItem.ToString() == "FL005-1616RP") ||
                    (BaseUnitComboBox.SelectedItem.ToString() == "FL005-1616P"))
                {
                    // Runs only while the new FL base dialog still has the title FrmFLBase.
                    if (flbaseObj.Text == "FrmFLBase")
                    {
                        // The base dialog receives the same _objExpData as the expansion dialogs.
                        flbaseObj.IOConfig = _objExpData;
                        // For example, "FL005-0808P0201L Configuration ".
                        flbaseObj.Text = BaseUnitComboBox.SelectedItem.ToString() + " Configuration ";
                        // Base dialogs take their product ID from
                        // CommonConstants.ProductDataInfo.iProductID rather than from a combo
                        // index.
                        flbaseObj.GetProductID(CommonConstants.ProductDataInfo.iProductID);

                        // SelectedIndex is 0 on this path, so any non-empty list supplies its
                        // first entry.
                        if (ArrayIOConfig != null)
                            if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                        // No btExpCode comparison is made for the base unit; the dialog receives
                        // whatever objIOConfigSettings holds at this point.
                        flbaseObj.objIOConfigSettings = objIOConfigSettings;

                        // Waits for the FL base dialog to close.
                        flbaseObj.ShowDialog();
                        // The FL base dialog reports a saved change through ConfigureFlag.
                        if (flbaseObj.ConfigureFlag)
                        {
                            // With at least one entry, position 0 is removed so the new settings
                            // take its place.
                            if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                            // The base unit is stored with slot number 0.
                            flbaseObj.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                            // Inserting at 0 keeps the base unit first in the list. With an empty
                            // list, the base settings become the only entry.
                            ArrayIOConfig.Insert((int)flbaseObj.objIOConfigSettings.btSlotNumber, flbaseObj.objIOConfigSettings);
                            // Marks the form as changed.
                            dirtyFlag = true;
                        }
                    }
                }
                else if ((BaseUnitComboBox.SelectedItem.ToString() == "FP2020-L0808RP-A0401L") ||
                        (BaseUnitComboBox.SelectedItem.ToString() == "FP2020-L0808P-A0401L") ||
                        (BaseUnitComboBox.SelectedItem.ToString() == "FP2020-L0604P-A0401L") ||
                        (BaseUnitComboBox.SelectedItem.ToString() == "FP4030MT-L0808RN-A0201U") ||
                        (BaseUnitComboBox.SelectedItem.ToString() == "FP4030MT-L0808RP-A0201U") ||
                        (BaseUnitComboBox.SelectedItem.ToString() == "FP4030MT-L0808RP-A0201-S0") ||
                        (BaseUnitComboBox.SelectedItem.ToString() == "FP4030MT-L0808RP-A0201L") ||
                        (BaseUnitComboBox.SelectedItem.ToString() == "FP4030MT-L0808RN") ||
                        (BaseUnitComboBox.SelectedItem.ToString() == "FP4030MT-L0808RP") ||
                        (BaseUnitComboBox.SelectedItem.ToString() == "FP4030MT-L0808P") ||
                        (BaseUnitComboBox.SelectedItem.ToString() == "FP4030MT-L0808P-A0201U") ||
                        (BaseUnitComboBox.SelectedItem.ToString() == "FP4030MT-L0808P-A0402L"))
                {
                    // Runs only while the new FP base dialog still has the title FrmFPBase.
                    if (fpbaseObj.Text == "FrmFPBase")
                    {
                        // Passes _objExpData to the FP base dialog.
                        fpbaseObj.IOConfig = _objExpData;
                        // For example, "FP2020-L0808P-A0401L Configuration ".
                        fpbaseObj.Text = BaseUnitComboBox.SelectedItem.ToString() + " Configuration ";
                        // Like the FL base dialog, it takes its product ID from
                        // CommonConstants.ProductDataInfo.iProductID.
                        fpbaseObj.GetProductID(CommonConstants.ProductDataInfo.iProductID);

                        // With SelectedIndex 0, position 0 is loaded as soon as the list holds one
                        // entry.
                        if (ArrayIOConfig.Count != 0)
                            if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

                        // As for the FL base, the settings are passed without any product ID
                        // comparison.
                        fpbaseObj.objIOConfigSettings = objIOConfigSettings;
                        // Waits for the FP base dialog to close.
                        fpbaseObj.ShowDialog();
                        // ConfigureFlag gates the save.
                        if (fpbaseObj.ConfigureFlag)
                        {
                            // Removes the existing base entry at position 0.
                            if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                                ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

                            // Slot number 0 marks the base unit.
                            fpbaseObj.objIOConfigSettings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
                            // Inserts the base settings at position 0, ahead of the slot entries.
                            ArrayIOConfig.Insert((int)fpbaseObj.objIOConfigSettings.btSlotNumber, fpbaseObj.objIOConfigSettings);
                            // Marks the form as changed.
                            dirtyFlag = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the stored settings of the selected slot and returns them if they were saved
        /// for the product at comboIndex; otherwise returns a new, empty settings object.
        /// </summary>
        private IOConfigurationSetting GetSlotSettings(int comboIndex)
        {
            // Writes the loaded entry into the shared field. After the call, objIOConfigSettings
            // holds the slot's stored entry, or, when the list does not reach the slot, the new
            // object the click handler put there before calling.
            if (ArrayIOConfig != null)
                if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                    objIOConfigSettings = (IOConfigurationSetting)(ArrayIOConfig[PLC_ConfigTabControl.SelectedIndex]);

            // comboIndex chooses the product ID, while the list position comes from the tab index,
            // so callers pass the selected index of the combo box that belongs to the selected
            // tab.
            if (GetProductIDFromIndex(comboIndex) == objIOConfigSettings.btExpCode)
                return objIOConfigSettings;
            // On a mismatch a new object is returned, but the field itself still refers to the
            // stored entry.
            return new IOConfigurationSetting();
        }

        /// <summary>
        /// Stores the settings at the selected slot's position and marks the project as changed.
        /// </summary>
        private void StoreSlotSettings(IOConfigurationSetting settings)
        {
            // Replaces the entry in place. Example: with 12 entries and tab 9, RemoveAt(9) leaves
            // 11, and Insert(9) brings the count back to 12.
            if (ArrayIOConfig.Count > PLC_ConfigTabControl.SelectedIndex)
                ArrayIOConfig.RemoveAt(PLC_ConfigTabControl.SelectedIndex);

            // The tab index, 1 to 16 on the paths that call this method, is stored as a byte.
            settings.btSlotNumber = (byte)PLC_ConfigTabControl.SelectedIndex;
            // Insert needs the slot number to be no greater than Count. Example: with 7 entries
            // and tab 7, nothing is removed and the settings are appended as the eighth entry.
            ArrayIOConfig.Insert((int)settings.btSlotNumber, settings);
            // Sets the form's change flag; this method never clears it.
            dirtyFlag = true;
        }
    }
}
