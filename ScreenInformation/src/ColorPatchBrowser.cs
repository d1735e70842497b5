/*
 * Lets the user edit up to five color patches, which are value ranges with a color each that
 * together cover a meter's display range from MeterValue.MinDispRange to MeterValue.MaxDispRange.
 * The caller sets ColorPatchPropertiesList and DataType before showing the form and reads OK and
 * the list afterwards. Load builds one tree node per patch. Selecting a node points the property
 * grid at that patch and records its index in _cpbSelectedIndex, which the validation in
 * PropertyValueChanged relies on. Adding or deleting a patch rebuilds the whole list by splitting
 * the display range evenly. Rejected edits are written back to the old value and the tree labels
 * are rewritten.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ClassList;
using ComponentList;
using System.Collections.Generic;
using System.Resources;
using System.ComponentModel;
using System.Windows.Forms.Design;

namespace ScreenInformation
{
    public partial class ColorPatchBrowser : Form
    {
        #region Local Variables
        /// <summary>
        /// Result of the dialog: set true only by the OK button, false by Cancel.
        /// </summary>
        private bool _spbOK;
        private List<ColorPatchProperties> _cpbColorPatchPropertiesList;
        private IWindowsFormsEditorService _cpbWinFormEdService = null;
        /// <summary>
        /// Index of the patch shown in the property grid, kept in step with the tree selection by
        /// the AfterSelect handler.
        /// </summary>
        private int _cpbSelectedIndex;
        private ResourceManager _cpbResource = null;
        /// <summary>
        /// Meter data type code, compared in IsValidValue against ClassList.DataType values
        /// converted to byte.
        /// </summary>
        private byte _cpbmeterDataType;
        #endregion 

        #region Constructor
        public ColorPatchBrowser()
        {
            InitializeComponent();
            _cpbColorPatchPropertiesList = new List<ColorPatchProperties>();
            // Supplies the localized strings used for patch labels and warning texts.
            _cpbResource = new ResourceManager(typeof(ColorPatchBrowser));
        }
        #endregion

        #region Private / Protected Methods
        /// <summary>
        /// Builds one node per patch, labelled with its 1-based number and its low and high limits,
        /// then selects the first patch and sets which buttons are enabled.
        /// </summary>
        void ColorPatchBrowser_Load(object sender, EventArgs e)
        {
            tvCustCollEdForm_ColorPatchList.Nodes.Clear();

            // The node count comes from this form's list, while the limits in each label are read
            // from MeterValue.ColorPatchPropertiesList.
            for(int i=0; i < ColorPatchPropertiesList.Count; ++i)
            {
                tvCustCollEdForm_ColorPatchList.Nodes.Add(new TreeNode());
                tvCustCollEdForm_ColorPatchList.Nodes[i].Text = _cpbResource.GetString("strColorPatch") + (i + 1) + " ( " +
                                                                              MeterValue.ColorPatchPropertiesList[i].PatchLowLimit + ", " +
                                                                              MeterValue.ColorPatchPropertiesList[i].PatchHighLimit + " )";
            }

            // An empty list leaves nothing selected and the property grid empty.
            if (tvCustCollEdForm_ColorPatchList.Nodes.Count > 0)
            {
                tvCustCollEdForm_ColorPatchList.SelectedNode = tvCustCollEdForm_ColorPatchList.Nodes[0];
                pGridStateProperties.SelectedObject = ColorPatchPropertiesList[0];
            }

            // Five patches is the upper bound; the Add handler enforces the same limit.
            if (tvCustCollEdForm_ColorPatchList.Nodes.Count >= 5)
                btnCustCollEdForm_AddColorPatch.Enabled = false;
            else btnCustCollEdForm_AddColorPatch.Enabled = true;

            // Delete is only switched on here when more than one patch exists; with exactly one it
            // keeps its designer state.
            if (tvCustCollEdForm_ColorPatchList.Nodes.Count > 1)
                btnCustCollEdForm_DeleteColorPatch.Enabled = true;
        }

        /// <summary>
        /// Appends a patch and redistributes the range: the list is rebuilt with one more evenly
        /// sized patch, so limits edited earlier are replaced.
        /// </summary>
        void btnCustCollEdForm_AddColorPatch_Click(object sender, EventArgs e)
        {
            if (tvCustCollEdForm_ColorPatchList.Nodes.Count < 5)
            {
                tvCustCollEdForm_ColorPatchList.Nodes.Add(new TreeNode());
                // The label number is taken before the rebuild, so it is the new patch's 1-based
                // number.
                tvCustCollEdForm_ColorPatchList.Nodes[tvCustCollEdForm_ColorPatchList.Nodes.Count - 1].Text = _cpbResource.GetString("strColorPatch") + (ColorPatchPropertiesList.Count + 1);
                // After this call ColorPatchPropertiesList.Count already includes the new patch,
                // so the indexes below refer to the rebuilt list.
                UpdateColorPatchRangeInformation(ColorPatchPropertiesList.Count + 1);
                tvCustCollEdForm_ColorPatchList.Nodes[tvCustCollEdForm_ColorPatchList.Nodes.Count - 1].Text =
                    tvCustCollEdForm_ColorPatchList.Nodes[tvCustCollEdForm_ColorPatchList.Nodes.Count - 1].Text + " ( " +
                    ColorPatchPropertiesList[ColorPatchPropertiesList.Count - 1].PatchLowLimit + ", " +
                    ColorPatchPropertiesList[ColorPatchPropertiesList.Count - 1].PatchHighLimit + " )";

                tvCustCollEdForm_ColorPatchList.Nodes[tvCustCollEdForm_ColorPatchList.Nodes.Count - 2].Text = _cpbResource.GetString("strColorPatch") + (ColorPatchPropertiesList.Count + 1);
                tvCustCollEdForm_ColorPatchList.Nodes[tvCustCollEdForm_ColorPatchList.Nodes.Count - 2].Text +=
                    " ( " +
                    ColorPatchPropertiesList[ColorPatchPropertiesList.Count - 2].PatchLowLimit + ", " +
                    ColorPatchPropertiesList[ColorPatchPropertiesList.Count - 2].PatchHighLimit + " )";
                // Selecting the new last node fires AfterSelect, which moves the property grid and
                // _cpbSelectedIndex to the new patch.
                tvCustCollEdForm_ColorPatchList.SelectedNode = tvCustCollEdForm_ColorPatchList.Nodes[ColorPatchPropertiesList.Count - 1];
                tvCustCollEdForm_ColorPatchList.Refresh();
                pGridStateProperties.Refresh();
                // Rewrites every label from the rebuilt list, so all labels end up numbered and
                // limited consistently.
                AddPatchName();
            }

            // Reaching five patches disables Add; Delete becomes available once two or more exist.
            if (tvCustCollEdForm_ColorPatchList.Nodes.Count >= 5)
                btnCustCollEdForm_AddColorPatch.Enabled = false;
            if (tvCustCollEdForm_ColorPatchList.Nodes.Count > 1)
                btnCustCollEdForm_DeleteColorPatch.Enabled = true;

        }

        /// <summary>
        /// Removes the selected node and rebuilds the list with one patch fewer, again split evenly
        /// across the display range.
        /// </summary>
        private void btnCustCollEdForm_DeleteColorPatch_Click(object sender, EventArgs e)
        {
            // At least one patch always remains, because the last one cannot be deleted.
            if ((tvCustCollEdForm_ColorPatchList.SelectedNode != null) && (tvCustCollEdForm_ColorPatchList.Nodes.Count > 1))
            {
                tvCustCollEdForm_ColorPatchList.Nodes.RemoveAt(tvCustCollEdForm_ColorPatchList.SelectedNode.Index);
                // The rebuild keeps colors by position for the first Count - 1 patches, so the
                // color that disappears is the last patch's color, whichever node was removed.
                UpdateColorPatchRangeInformation(ColorPatchPropertiesList.Count - 1);
                pGridStateProperties.Refresh();
                AddPatchName();
                tvCustCollEdForm_ColorPatchList.Refresh();
                // Points the grid at the rebuilt object at the current selected index, since the
                // old objects were cleared from the list.
                pGridStateProperties.SelectedObject = ColorPatchPropertiesList[_cpbSelectedIndex];
                btnCustCollEdForm_AddColorPatch.Enabled = true;
            }
            if (tvCustCollEdForm_ColorPatchList.Nodes.Count == 1)
                btnCustCollEdForm_DeleteColorPatch.Enabled = false;
        }

        /// <summary>
        /// Records acceptance before closing so the caller can read OK after the form is gone.
        /// </summary>
        void btnCustCollEdForm_OK_Click(object sender, EventArgs e)
        {
            OK = true;
            Close();
        }

        /// <summary>
        /// The designer also makes this the form's CancelButton, so pressing Escape runs this
        /// handler too.
        /// </summary>
        void btnCustCollEdForm_Cancel_Click(object sender, EventArgs e)
        {
            OK = false;
            Close();
        }

        /// <summary>
        /// The grid has already written the new value into the patch when this fires; a rejected
        /// edit is undone by writing e.OldValue back.
        /// </summary>
        private void pGridStateProperties_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            switch (e.ChangedItem.PropertyDescriptor.Name)
            {
                case("PatchLowLimit"):
                    // The first patch's low limit is pinned to MinDispRange; any other value is
                    // reverted without a message.
                    if (_cpbSelectedIndex == 0)
                    {
                        // Nothing is written back for the first patch when the value equals
                        // MinDispRange, so that value is kept.
                        if (Convert.ToDouble(e.ChangedItem.Value) != MeterValue.MinDispRange)
                            ColorPatchPropertiesList[_cpbSelectedIndex].PatchLowLimit = Convert.ToDouble(e.OldValue);
                    }
                    else
                        if (Convert.ToDouble(e.ChangedItem.Value) > ColorPatchPropertiesList[_cpbSelectedIndex].PatchHighLimit)
                        {
                            MessageBox.Show(_cpbResource.GetString("strNumberGreaterThanHighLimitWarning"),
                                            _cpbResource.GetString("strWarning"), MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);
                            // A low limit above the patch's own high limit is rejected.
                            ColorPatchPropertiesList[_cpbSelectedIndex].PatchLowLimit = Convert.ToDouble(e.OldValue);
                        }
                        else if (IsNumberBetweenAlreadyDefinedRange(Convert.ToDouble(e.ChangedItem.Value), _cpbSelectedIndex))
                        {
                            // Bounds are inclusive. With patches (0,33), (33,66) and (66,100),
                            // setting the second patch's low to 33 falls inside [0,33] and is
                            // rejected.
                            MessageBox.Show(_cpbResource.GetString("strNumberwithinalreadydefinedrangeWarning"),
                                            _cpbResource.GetString("strWarning"), MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);
                            ColorPatchPropertiesList[_cpbSelectedIndex].PatchLowLimit = Convert.ToDouble(e.OldValue);
                        }
                        else if (!IsValidValue(Convert.ToDouble(e.ChangedItem.Value)))
                        {
                            // Reached only when the value passed the earlier checks but lies
                            // outside the open display range or the data type is not one of those
                            // IsValidValue handles.
                            MessageBox.Show("Invalid Value",
                                            _cpbResource.GetString("strWarning"), MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);
                            ColorPatchPropertiesList[_cpbSelectedIndex].PatchLowLimit = Convert.ToDouble(e.OldValue);
                        }
                    break;
                case ("PatchHighLimit"):
                    // The last patch's high limit is pinned to MaxDispRange and reverted silently
                    // otherwise.
                    if (_cpbSelectedIndex == ColorPatchPropertiesList.Count - 1)
                    {
                        if (Convert.ToDouble(e.ChangedItem.Value) != MeterValue.MaxDispRange)
                            ColorPatchPropertiesList[_cpbSelectedIndex].PatchHighLimit = Convert.ToDouble(e.OldValue);
                    }
                    else
                        if (Convert.ToDouble(e.ChangedItem.Value) < ColorPatchPropertiesList[_cpbSelectedIndex].PatchLowLimit)
                        {
                            // A high limit below the patch's own low limit is rejected.
                            MessageBox.Show(_cpbResource.GetString("strNumberSmallerThanLowLimitWarning"),
                                            _cpbResource.GetString("strWarning"), MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);
                            ColorPatchPropertiesList[_cpbSelectedIndex].PatchHighLimit = Convert.ToDouble(e.OldValue);
                        }
                        else if (IsNumberBetweenAlreadyDefinedRange(Convert.ToDouble(e.ChangedItem.Value), _cpbSelectedIndex))
                        {
                            MessageBox.Show(_cpbResource.GetString("strNumberwithinalreadydefinedrangeWarning"),
                                            _cpbResource.GetString("strWarning"), MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);
                            ColorPatchPropertiesList[_cpbSelectedIndex].PatchHighLimit = Convert.ToDouble(e.OldValue);
                        }
                        else if (_cpbSelectedIndex < ColorPatchPropertiesList.Count - 1)
                        {
                            // The high limit may not pass the next patch's low limit, so
                            // neighbouring ranges cannot cross.
                            if (Convert.ToDouble(e.ChangedItem.Value) > ColorPatchPropertiesList[_cpbSelectedIndex + 1].PatchLowLimit)
                            {
                                MessageBox.Show(_cpbResource.GetString("strNumberGreaterThanLowLimitOfNextRangeWarning"),
                                                _cpbResource.GetString("strWarning"), MessageBoxButtons.OK,
                                                MessageBoxIcon.Warning);
                                ColorPatchPropertiesList[_cpbSelectedIndex].PatchHighLimit = Convert.ToDouble(e.OldValue);
                            }
                        }
                    break;
            }
            // The grid and the tree labels are refreshed whether the edit was kept or reverted.
            pGridStateProperties.Refresh();
            AddPatchName();
            tvCustCollEdForm_ColorPatchList.Refresh();
        }

        /// <summary>
        /// Returns true only when p lies strictly between MinDispRange and MaxDispRange and
        /// DataType is UINT32, INT32, FLOAT, PACKET or NETFLOATR. Any other type code yields false.
        /// </summary>
        private bool IsValidValue(double p)
        {
            bool lpIsValid = false;
            // Strict bounds mean a value equal to either end of the display range is not valid
            // here.
            if (p > MeterValue.MinDispRange && p < MeterValue.MaxDispRange)
            {
                if (DataType == Convert.ToByte(ClassList.DataType.UINT32))
                {
                    if ((p < 4294967295.0d) || (p > 0.0d)) lpIsValid = true;
                }
                else if (DataType == Convert.ToByte(ClassList.DataType.INT32))
                {
                    if ((p < 2147483647.0d) || (p > -2147483648.0d)) lpIsValid = true;
                }
                else
                if (DataType == Convert.ToByte(ClassList.DataType.FLOAT))
                {
                    if ((p < 4294967295.0d) || (p > 0.0d)) lpIsValid = true;
                }
                else
                if (DataType == Convert.ToByte(ClassList.DataType.PACKET))
                {
                    if ((p < 4294967295.0d) || (p > 0.0d)) lpIsValid = true;
                }
                else
                if (DataType == Convert.ToByte(ClassList.DataType.NETFLOATR))
                {
                    if ((p < 2147483647.0d) || (p > -2147483648.0d)) lpIsValid = true;
                }
            }

            return lpIsValid;
        }

        /// <summary>
        /// Keeps the grid, the local index and MeterValue.SelectedIndex all pointing at the clicked
        /// patch.
        /// </summary>
        private void tvCustCollEdForm_ColorPatchList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            pGridStateProperties.SelectedObject = ColorPatchPropertiesList[e.Node.Index];
            _cpbSelectedIndex = MeterValue.SelectedIndex = e.Node.Index;
        }

        /// <summary>
        /// Relabels nodes by position. It requires at least as many nodes as list entries, or
        /// indexing the node collection fails.
        /// </summary>
        void AddPatchName()
        {
            for (int lpIndex = 0; lpIndex < ColorPatchPropertiesList.Count; lpIndex++)
                tvCustCollEdForm_ColorPatchList.Nodes[lpIndex].Text = _cpbResource.GetString("strColorPatch") + (lpIndex + 1) + " ( " + ColorPatchPropertiesList[lpIndex].PatchLowLimit + ", " + ColorPatchPropertiesList[lpIndex].PatchHighLimit + " )";
        }


        
        /// <summary>
        /// Reports whether pNumber lies inside any patch's inclusive range other than the one at
        /// pIndex. An empty list, or one holding only pIndex, gives false.
        /// </summary>
        private bool IsNumberBetweenAlreadyDefinedRange(double pNumber, int pIndex)
        {
            int lpIncrementor = 0;
            while(lpIncrementor < ColorPatchPropertiesList.Count)
            {
                // Skips the patch being edited so its own current limits never count as a clash.
                if (lpIncrementor == pIndex)
                {
                    ++lpIncrementor;
                    continue;
                }
                else
                {
                    if((Convert.ToDouble(pNumber) >= ColorPatchPropertiesList[lpIncrementor].PatchLowLimit) && 
                       (Convert.ToDouble(pNumber) <= ColorPatchPropertiesList[lpIncrementor].PatchHighLimit) )
                    {
                        return true;
                    }
                }
                ++lpIncrementor;
            }
            return false;
        }

        /// <summary>
        /// Replaces the list with pColorPatches evenly spaced patches over the display range,
        /// keeping existing colors by position and giving new positions the product's default
        /// colors.
        /// </summary>
        private void UpdateColorPatchRangeInformation(int pColorPatches)
        {
            // The step is rounded to a whole number. With range 0 to 100 and 3 patches, 100/3 =
            // 33.33 becomes 33, giving lows 0, 33 and 66.
            int lpDiff = Convert.ToInt32((MeterValue.MaxDispRange - MeterValue.MinDispRange) / pColorPatches);
            double[] lpLowLimit = new double[pColorPatches];
            Color[] lpColor = new Color[pColorPatches];
            int lpColorArrayIndex;

            // Limits and colors are gathered before the list is cleared, because the colors are
            // read from the old entries.
            for (int lpIncrementor = 0; lpIncrementor < pColorPatches; ++lpIncrementor)
            {
                lpLowLimit[lpIncrementor] = Convert.ToDouble(MeterValue.MinDispRange + lpDiff * lpIncrementor);
                if ((ColorPatchPropertiesList.Count > lpIncrementor))
                    lpColor[lpIncrementor] = ColorPatchPropertiesList[lpIncrementor].PatchColorValue;
                else
                {
                    // Color-reversed products and two-color products take defaults from the 285
                    // table; all others use the 545 table.
                    if (CommonConstants.ProductDataInfo.IsColorReverse ||
                        CommonConstants.IsProductSupports2Color(CommonConstants.ProductDataInfo.iProductID))
                    {
                        lpColorArrayIndex = MeterValue.ColorPatchesDefaultColor285[lpIncrementor];
                        //Products that support only two colors use color index 0 or 1.
                        if (CommonConstants.IsProductSupports2Color(CommonConstants.ProductDataInfo.iProductID))
                        {
                            // On two-color products any index above 0 is clamped to 1.
                            if (lpColorArrayIndex > 0)
                            {
                                lpColorArrayIndex = 1;
                            }
                        }    
                        // Each ColorArray row holds the red, green and blue components of one
                        // color.
                        lpColor[lpIncrementor] = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[lpColorArrayIndex, 0],
                                                                CommonConstants.ProductDataInfo.ColorArray[lpColorArrayIndex, 1],
                                                                CommonConstants.ProductDataInfo.ColorArray[lpColorArrayIndex, 2]);
                    }
                    else
                    {
                        lpColorArrayIndex = MeterValue.ColorPatchesDefaultColor545[lpIncrementor];
                        lpColor[lpIncrementor] = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[lpColorArrayIndex, 0],
                                                                CommonConstants.ProductDataInfo.ColorArray[lpColorArrayIndex, 1],
                                                                CommonConstants.ProductDataInfo.ColorArray[lpColorArrayIndex, 2]);
                    }
                }
            }
            // The same List object is emptied and refilled, so a caller that passed this list in
            // sees the new patches through its own reference.
            ColorPatchPropertiesList.Clear();//Remove the existing items from the List

            //Add it with new Items
            for (int lpIncrementor = 0; lpIncrementor < pColorPatches; ++lpIncrementor)
            {
                double highLimit;
                // The last patch ends exactly at MaxDispRange, passed through single precision;
                // every other patch ends where the next one begins. In the 3-patch example the
                // ranges are (0,33), (33,66) and (66,100).
                if (lpIncrementor + 1 == pColorPatches) highLimit = Convert.ToSingle(MeterValue.MaxDispRange);
                else highLimit = lpLowLimit[lpIncrementor + 1];

                ColorPatchProperties lpColPatchProp = new ColorPatchProperties( Convert.ToDouble(lpLowLimit[lpIncrementor]), Convert.ToDouble(highLimit), lpColor[lpIncrementor] );
                ColorPatchPropertiesList.Add(lpColPatchProp);
            }
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Public read, private write: only the OK and Cancel handlers set the result.
        /// </summary>
        public bool OK
        {
            get
            {
                return _spbOK;
            }
            private set
            {
                //only this dialog sets its result
                _spbOK = value;
            }
        }

        /// <summary>
        /// Must be assigned before the form loads, since Load builds the tree from it.
        /// </summary>
        public List<ColorPatchProperties> ColorPatchPropertiesList
        {
            get
            {
                return _cpbColorPatchPropertiesList;
            }
            set
            {
                _cpbColorPatchPropertiesList = value;
            }
        }

        public IWindowsFormsEditorService WindowFormEdService
        {
            get
            {
                return _cpbWinFormEdService;
            }
            set
            {
                _cpbWinFormEdService = value;
            }
        }

        /// <summary>
        /// Raw data type code that selects which checks IsValidValue applies to a new low limit.
        /// </summary>
        public byte DataType
        {
            get
            {
                return _cpbmeterDataType;
            }
            set
            {
                _cpbmeterDataType = value;
            }
        }
        #endregion
    }
}
