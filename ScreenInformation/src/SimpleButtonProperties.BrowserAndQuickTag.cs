/*
 * Supplies the property-grid side of a simple button's tag settings: color and read-only
 * appearance properties, the quick-tag properties that pick a node, a register/coil type, and a
 * tag address or name, and the ICustomTypeDescriptor members the grid calls. Choosing NodeName
 * fills the shared register/coil type list and picks its first entry. RegistrCoilType then sets
 * the prefix fields that NewTagAddress checks before it adds a tag through the AddDefaultTag
 * delegate or reuses a listed one. Static tag lists on SimpleButtonProperties are shared with
 * SimpleButtonTagListNameEditor, which shows a modal tag selection window built from them.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Resources;
using System.Reflection;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections.Generic;
using System.Drawing.Design;
using CommonConstants = ClassList.CommonConstants;
using Prizm3TagStructure = ClassList.CommonConstants.Prizm3TagStructure;

namespace ScreenInformation
{
    public partial class SimpleButtonProperties : ICustomTypeDescriptor
    {
        #region "Variables"
        private static byte tagDt = 0;

        /// <summary>
        /// These static fields are shared by every SimpleButtonProperties instance and are read
        /// directly by SimpleButtonTagListNameEditor. SelTagName becomes the window's starting
        /// selection, RegTagList its default tag list, and RegTagNamesList or RegTagNamesListBit
        /// its name list.
        /// </summary>
        public static string SelTagName = "";
        public static ArrayList RegTagList = new ArrayList();
        public static ArrayList RegTagListB = new ArrayList();
        public static ArrayList RegTagList_Animation = new ArrayList();
        public static ArrayList RegTagNamesListBit = new ArrayList();
        public static ArrayList RegEBTagList = new ArrayList();
        public static ArrayList RegEBTagNamesList = new ArrayList();
        public static ArrayList RegTagNamesList = new ArrayList();
        public static ArrayList RegTagNamesListB = new ArrayList();
        public static string RegTagANamesList = "";
        public static string RegTagBNamesList = "";
        public static string SelFBTagName = "";
        public static string SelEBTagName = "";

        #endregion

        #region "Delegates"

        /// <summary>
        /// The AddDefaultTag signature is the one NewTagAddress calls through _addDefTag. It passes
        /// the node, register/coil type, address and generated name, and reads back an
        /// AddDefaultTagError that decides which message is shown.
        /// </summary>
        public delegate ClassList.AddDefaultTagError AddDefaultTag(CommonConstants.PropertyGridAddTagData objPropertyGridAddTagData);
        public delegate List<Prizm3TagStructure> QuickTagData(int piNodeId);
        public delegate bool IsTagAlreadyPresent(string pstrTagName, string pstrTagAddress);
        public delegate void AddUndefinedTagAddress(string pstrTagName, string pstrTagAddress);

        #endregion
        #region "Properties"

        /// <summary>
        /// Each of these hidden color properties writes its value into a static ColorEditorColor on
        /// the matching editor class, in the getter as well as the setter. Because that slot is
        /// static, it holds the color of whichever object the grid read or wrote last.
        /// </summary>
        [Browsable(false)]
        public Color OffTextBottomLeftColorValue
        {
            get
            {
                BitButtonOffTextBottomLeftColorEditor.ColorEditorColor = this._sbPropOffTextBottomLeftColorValue;
                return this._sbPropOffTextBottomLeftColorValue;
            }
            set
            {
                BitButtonOffTextBottomLeftColorEditor.ColorEditorColor = value;
                this._sbPropOffTextBottomLeftColorValue = value;
            }
        }

        [Browsable(false)]
        public Color OffTextTopRightColorValue
        {
            get
            {
                BitButtonOffTextTopRightColorEditor.ColorEditorColor = this._sbPropOffTextTopRightColorValue;
                return this._sbPropOffTextTopRightColorValue;
            }
            set
            {
                BitButtonOffTextTopRightColorEditor.ColorEditorColor = value;
                this._sbPropOffTextTopRightColorValue = value;
            }
        }

        [Browsable(false)]
        public Color OffTextColorValue
        {
            get
            {
                BitButtonPropOffTextColorEditor.ColorEditorColor = this._sbPropOffTextColorValue;
                return this._sbPropOffTextColorValue;
            }
            set
            {
                BitButtonPropOffTextColorEditor.ColorEditorColor = value;
                this._sbPropOffTextColorValue = value;
            }
        }

        [Browsable(false)]
        public Color OffTextBackgroundColorValue
        {
            get
            {
                BitButtonPropOffTextBGColorEditor.ColorEditorColor = this._sbPropOffTextBgColorValue;
                return this._sbPropOffTextBgColorValue;
            }
            set
            {
                BitButtonPropOffTextBGColorEditor.ColorEditorColor = value;
                this._sbPropOffTextBgColorValue = value;
            }
        }

        [Browsable(false)]
        public Color OffTextPatternColorValue
        {
            get
            {
                BitButtonPropOffTextPatternColorEditor.ColorEditorColor = this._sbPropOffTextPatternColorValue;
                return this._sbPropOffTextPatternColorValue;
            }
            set
            {
                BitButtonPropOffTextPatternColorEditor.ColorEditorColor = value;
                this._sbPropOffTextPatternColorValue = value;
            }
        }

        /// <summary>
        /// These getter-only properties expose the stored on-state appearance fields under the
        /// "Appearance - Feedback Tag On" category. They have no setter, so the grid lists them as
        /// read-only.
        /// </summary>
        [Category("Appearance - Feedback Tag On")]
        public string DummyOnTextBackGroundColor
        {
            get { return _sButtonsBgColor; }
        }
        [Category("Appearance - Feedback Tag On")]
        public string DummyOnTextTextColor
        {
            get { return _sButtonsTextColor; }
        }
        [Category("Appearance - Feedback Tag On")]
        public object DummyOnTextPattern
        {
            get { return _sButtonsPattern; }
        }
        [Category("Appearance - Feedback Tag On")]
        public string DummyOnTextPatternColor
        {
            get { return _sButtonsPatternColor; }
        }

        [Category("Appearance - Feedback Tag On")]
        public ClassList.RectBorderStyle DummyOnTextBorderStyle
        {
            get { return _sButtonsBorder3DStyle; }
        }
        [Category("Appearance - Feedback Tag On")]
        public string DummyOnTextTopLeftcolor
        {
            get { return _sButtonsTopLeftColor; }
        }
        [Category("Appearance - Feedback Tag On")]
        public string DummyOnTextBottomRightcolor
        {
            get { return _sButtonsBottomRightColor; }
        }
        [Category("Appearance - Feedback Tag On")]
        public string DummyOnTextTopRightcolor
        {
            get { return _sButtonsTopRightColor; }
        }
        [Category("Appearance - Feedback Tag On")]
        public string DummyOnTextBottomLeftcolor
        {
            get { return _sButtonsBottomLeftColor; }
        }
        /// <summary>
        /// These are the off-state counterparts, grouped under "Appearance - Feedback Tag Off", and
        /// are read-only for the same reason.
        /// </summary>
        [Category("Appearance - Feedback Tag Off")]
        public string DummyOffTextBackGroundColor
        {
            get { return _sbPropOffTextBgColor; }
        }
        [Category("Appearance - Feedback Tag Off")]
        public string DummyOffTextTextColor
        {
            get { return _sbPropOffTextColor; }
        }
        [Category("Appearance - Feedback Tag Off")]
        public object DummyOffTextPattern
        {
            get { return _sbPropOffTextPattern; }
        }
        [Category("Appearance - Feedback Tag Off")]
        public string DummyOffTextPatternColor
        {
            get { return _sbPropOffTextPatternColor; }
        }

        [Category("Appearance - Feedback Tag Off")]
        public ClassList.RectBorderStyle DummyOffTextBorderStyle
        {
            get { return _sbPropOffTextBorder3DStyle; }
        }
        [Category("Appearance - Feedback Tag Off")]
        public string DummyOffTextTopLeftcolor
        {
            get { return _sbPropOffTextTopLeftColor; }
        }
        [Category("Appearance - Feedback Tag Off")]
        public string DummyOffTextBottomRightcolor
        {
            get { return _sbPropOffTextBottomRightColor; }
        }
        [Category("Appearance - Feedback Tag Off")]
        public string DummyOffTextTopRightcolor
        {
            get { return _sbPropOffTextTopRightColor; }
        }
        [Category("Appearance - Feedback Tag Off")]
        public string DummyOffTextBottomLeftcolor
        {
            get { return _sbPropOffTextBottomLeftColor; }
        }
        /// <summary>
        /// The leading space in " Quick Tag Definition" makes that category sort ahead of other
        /// names when the grid orders categories alphabetically. NodeListConverter supplies the
        /// choices for NodeName.
        /// </summary>
        [TypeConverter(typeof(NodeNameListConverter)),
        Category(" Quick Tag Definition"),
        MergableProperty(false),
        Browsable(false)]
        public string NodeName
        {
            get { return this._sbNodeName; }
            set
            {

                // The name is stored even when it resolves to no node; in that case the id, the
                // quick-tag data and the register/coil type list all keep their previous values.
                int iNodeId = -1;
                this._sbNodeName = value;

                // A result of -1 is taken to mean that the name matched no node, and everything
                // below is skipped.
                iNodeId = GetNodeId(this._sbNodeName);

                if (iNodeId != -1)
                {
                    this._sbNodeId = iNodeId;
                    // The quick-tag data for the new node is loaded before the type list is
                    // rebuilt.
                    GetQuickTagData(this._sbNodeId);

                    // SimpleList._lstStrSimpleListRegCoilTypeList is a static list that every
                    // instance shares. It is cleared and refilled with the types of every
                    // NodeInfoRegCoilType entry whose node id matches, so it always reflects the
                    // node chosen most recently on any object.
                    SimpleList._lstStrSimpleListRegCoilTypeList.Clear();
                    for (int ictr = 0; ictr < this._sblstNodeRegCoilType.Count; ictr++)
                    {
                        if (this._sblstNodeRegCoilType[ictr]._iNodeId == iNodeId)
                        {
                            for (int jctr = 0; jctr < this._sblstNodeRegCoilType[ictr]._lstStrRegCoilType.Count; jctr++)
                            {
                                SimpleList._lstStrSimpleListRegCoilTypeList.Add(this._sblstNodeRegCoilType[ictr]._lstStrRegCoilType[jctr]);
                            }
                        }
                    }

                    // The first type becomes the default by a direct field write, which skips the
                    // RegistrCoilType setter, so _sbPrefix and _sbPrefixCharacters are not
                    // refreshed here. If the list is empty, the previous type is kept.
                    if (SimpleList._lstStrSimpleListRegCoilTypeList.Count > 0)
                    {
                        this._sbRegisterCoilType = SimpleList._lstStrSimpleListRegCoilTypeList[0];
                    }

                }

            }
        }
        /// <summary>
        /// RegisterCoilTypeListConverter presumably offers the entries of the shared list that
        /// NodeName fills.
        /// </summary>
        [TypeConverter(typeof(RegisterCoilTypeListConverter)),
        MergableProperty(false),
        Browsable(false),
        Category(" Quick Tag Definition")]
        public string RegistrCoilType
        {
            get { return this._sbRegisterCoilType; }
            set
            {
                List<string> lstStrPrefix = new List<string>();
                List<string> lstStrPrefixRange = new List<string>();
                // The new type is stored before the lookup, so it is kept even if no prefix
                // matches it.
                this._sbRegisterCoilType = value;

                string sPrefix = "";
                int iNodeId = -1;

                // The node id is looked up again from the stored name rather than read from
                // _sbNodeId.
                iNodeId = GetNodeId(this._sbNodeName);

                for (int ictr = 0; ictr < this._sblstNodeRegCoilType.Count; ictr++)
                {
                    if (this._sblstNodeRegCoilType[ictr]._iNodeId == iNodeId)
                    {
                        for (int jctr = 0; jctr < this._sblstNodeRegCoilType[ictr]._lstStrRegCoilType.Count; jctr++)
                        {
                            // The match relies on _lstStrRegCoilType, _lstStrPrefix and
                            // _lstStrPrefixRange being parallel lists, so index jctr in each
                            // refers to the same type. The prefix range goes to _sbPrefix, which
                            // the Prefix property shows, and the prefix characters go to
                            // _sbPrefixCharacters, which NewTagAddress checks against. The break
                            // leaves only the inner loop, so a later entry for the same node that
                            // has the same type would overwrite these values.
                            if (this._sblstNodeRegCoilType[ictr]._lstStrRegCoilType[jctr] == value)
                            {
                                sPrefix = this._sblstNodeRegCoilType[ictr]._lstStrPrefix[jctr];
                                this._sbPrefix = this._sblstNodeRegCoilType[ictr]._lstStrPrefixRange[jctr];
                                this._sbPrefixCharacters = this._sblstNodeRegCoilType[ictr]._lstStrPrefix[jctr];

                                break;
                            }
                        }
                    }
                }

                // When no prefix was found, the current new tag address and name are left as they
                // were.
                if (sPrefix.Trim() != "")
                {
                    // The suggested new tag name and address for the prefix are assigned first,
                    // and can then be cleared below.
                    AssignNewTagAddName(sPrefix);
                    lstStrPrefix.Clear();
                    lstStrPrefixRange.Clear();

                    // This collects the addresses and names of known tags on this node whose
                    // address contains the prefix anywhere, not only at the start. Only whether
                    // each list is empty is used afterwards.
                    for (int ictr = 0; ictr < this._sblstPrizm3TagStructure.Count; ictr++)
                    {
                        if (this._sblstPrizm3TagStructure[ictr]._TagAddress.Contains(sPrefix) &&
                            this._sblstPrizm3TagStructure[ictr]._NodeID == iNodeId)
                        {

                            lstStrPrefix.Add(this._sblstPrizm3TagStructure[ictr]._TagAddress);
                            lstStrPrefixRange.Add(this._sblstPrizm3TagStructure[ictr]._TagName);
                        }
                    }

                    // When no existing tag on the node carries the prefix, both the address and
                    // the name are blanked, so the grid shows nothing to reuse.
                    if (lstStrPrefix.Count == 0)
                    {
                        this._sbNewTagAddress = "";
                    }
                    if (lstStrPrefixRange.Count == 0)
                    {
                        this._sbNewTagName = "";
                    }
                }

            }
        }
        /// <summary>
        /// Prefix is read-only and only changes as a side effect of RegistrCoilType or
        /// NewTagAddress.
        /// </summary>
        [Category(" Quick Tag Definition"),
        Browsable(false),
        ReadOnly(true),
        MergableProperty(false)]
        public string Prefix
        {
            get { return _sbPrefix; }
        }

        /// <summary>
        /// NodeInfo is write-only; callers hand in the node list and nothing here reads it back.
        /// </summary>
        public List<CommonConstants.PropertyGridNodeInfo> NodeInfo
        {
            set { this._sblstNodeInfo = value; }
        }

        [Browsable(false)]
        public List<CommonConstants.PropertyGridRegCoilType> NodeInfoRegCoilType
        {
            get { return this._sblstNodeRegCoilType; }
            set { this._sblstNodeRegCoilType = value; }
        }

        /// <summary>
        /// NodeId is set only by the NodeName setter, and only when the name resolves to a node.
        /// </summary>
        [Browsable(false)]
        public int NodeId
        {
            get { return this._sbNodeId; }
        }
        /// <summary>
        /// Setting NewTagAddress either reuses a tag that SimpleList already lists or asks the
        /// AddDefaultTag delegate to create one, and then refreshes _sbPrefix from the address.
        /// </summary>
        [Browsable(false),
        MergableProperty(false),
        TypeConverter(typeof(NewTagAddressConverter)),
        Category(" Quick Tag Definition"),
        Description("Enter new tag address")]
        public string NewTagAddress
        {
            get { return this._sbNewTagAddress; }
            set
            {
                int iArrayIdx = -1;
                int iNodeId = -1;
                ClassList.AddDefaultTagError iErrCode = ClassList.AddDefaultTagError.NoError;

                // This finds the first exact match in the shared address list. The index is later
                // used to read SimpleList._lstStrSimpleListTagName, so the two lists must stay in
                // step.
                for (int ictr = 0; ictr < SimpleList._lstStrSimpleListTagAddress.Count; ictr++)
                {
                    if (SimpleList._lstStrSimpleListTagAddress[ictr] == value)
                    {
                        iArrayIdx = ictr;
                        break;
                    }
                }

                // If the value fails the check against the prefix characters from RegistrCoilType,
                // nothing is stored and only an error message is shown.
                if (IsValidePrefix(value, this._sbPrefixCharacters))
                {
                    this._sbNewTagAddress = value;
                    // An address not yet in the list is sent to the add-tag delegate with a
                    // generated name. For example, the address "D100" produces the name "TagD100".
                    if (iArrayIdx == -1)
                    {
                        CommonConstants.PropertyGridAddTagData _objPropertyGridAddTagData = default(CommonConstants.PropertyGridAddTagData);

                        _objPropertyGridAddTagData._iNodeId = GetNodeId(this._sbNodeName);
                        _objPropertyGridAddTagData._strNodeName = this._sbNodeName;
                        _objPropertyGridAddTagData._strRegCoilType = this._sbRegisterCoilType;
                        _objPropertyGridAddTagData._strTagAddress = this._sbNewTagAddress;
                        _objPropertyGridAddTagData._strTagName = "Tag" + this._sbNewTagAddress;

                        // The delegate's error code decides the outcome: each known failure shows
                        // its resource-string message and blanks the address.
                        iErrCode = this._addDefTag.Invoke(_objPropertyGridAddTagData);

                        switch (iErrCode)
                        {
                            case ClassList.AddDefaultTagError.InvalidPrefix:
                                System.Windows.Forms.MessageBox.Show(_SimButtonResMngr.GetString("strInvalidPrefix"),
                                    "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                this._sbNewTagAddress = "";
                                break;
                            case ClassList.AddDefaultTagError.TagAddressPresent:
                                System.Windows.Forms.MessageBox.Show(_SimButtonResMngr.GetString("strTagAddressPresent"),
                                    "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                this._sbNewTagAddress = "";
                                break;
                            case ClassList.AddDefaultTagError.TagNamePresent:
                                System.Windows.Forms.MessageBox.Show(_SimButtonResMngr.GetString("strTagNamePresent"),
                                    "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                this._sbNewTagAddress = "";
                                break;
                            case ClassList.AddDefaultTagError.AddrOutOfRange:
                                System.Windows.Forms.MessageBox.Show(_SimButtonResMngr.GetString("strAddrOutOfRange"),
                                    "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                this._sbNewTagAddress = "";
                                break;
                            // On success the generated name is stored and a CustomeMsgDlg is shown
                            // modally with the address, name, type and node. The setter does not
                            // continue until that window closes.
                            case ClassList.AddDefaultTagError.NoError:
                                CustomeMsgDlg customeMsgDlg = new CustomeMsgDlg();
                                this._sbNewTagName = "Tag" + this._sbNewTagAddress;
                                customeMsgDlg.TagAddress = this._sbNewTagAddress;
                                customeMsgDlg.TagName = this._sbNewTagName;
                                customeMsgDlg.RegCoilType = this._sbRegisterCoilType;
                                customeMsgDlg.NodeName = this._sbNodeName;
                                customeMsgDlg.ShowDialog();
                                break;
                            // Any other error code blanks the address without showing a message.
                            default:
                                this._sbNewTagAddress = "";
                                break;
                        }
                    }

                    else
                    {
                        // For an address that is already listed, the name at the same index is
                        // reused and no tag is added.
                        this._sbNewTagName = SimpleList._lstStrSimpleListTagName[iArrayIdx];

                    }

                    // The check is skipped when an error above blanked the address.
                    if (this._sbNewTagAddress.Trim() != "")
                    {
                        iNodeId = GetNodeId(this._sbNodeName);

                        if (iNodeId != -1)
                        {
                            for (int ictr = 0; ictr < this._sblstNodeRegCoilType.Count; ictr++)
                            {
                                if (this._sblstNodeRegCoilType[ictr]._iNodeId == iNodeId)
                                {
                                    for (int jctr = 0;
                                        jctr < this._sblstNodeRegCoilType[ictr]._lstStrPrefix.Count;
                                        jctr++)
                                    {
                                        // The first prefix of the node, in list order, that
                                        // appears anywhere in the address sets _sbPrefix. For
                                        // example, with prefixes "D" and then "DB", the address
                                        // "DB5" matches "D".
                                        if (this._sbNewTagAddress.Contains
                                            (this._sblstNodeRegCoilType[ictr]._lstStrPrefix[jctr]))
                                        {

                                            this._sbPrefix = this._sblstNodeRegCoilType[ictr]._lstStrPrefixRange[jctr];
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // The resource key here, "strInPrefix", is different from the
                    // "strInvalidPrefix" that the delegate's InvalidPrefix code uses.
                    System.Windows.Forms.MessageBox.Show(_SimButtonResMngr.GetString("strInPrefix"),
                                    "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }


            }
        }
        /// <summary>
        /// NewTagName accepts only names that SimpleList already lists and routes the matching
        /// address through the NewTagAddress setter.
        /// </summary>
        [MergableProperty(false),
        Browsable(false),
        Category(" Quick Tag Definition"),
        TypeConverter(typeof(NewTagNameConverter)),
        Description("Enter new tag name")]
        public string NewTagName
        {
            get { return _sbNewTagName; }
            set
            {
                int iArrayIdx = -1;
                for (int ictr = 0; ictr < SimpleList._lstStrSimpleListTagName.Count; ictr++)
                {
                    if (SimpleList._lstStrSimpleListTagName[ictr] == value)
                    {
                        iArrayIdx = ictr;
                        break;
                    }
                }

                // An unknown name clears the stored name and leaves the address unchanged.
                if (iArrayIdx == -1)
                {
                    this._sbNewTagName = "";
                }
                else
                {
                    // The address at the same index runs through the full NewTagAddress setter,
                    // prefix check included. Because that address is already listed, no tag is
                    // added. The name is then written afterwards, so it is set even when the
                    // prefix check fails.
                    this.NewTagAddress = SimpleList._lstStrSimpleListTagAddress[iArrayIdx];
                    this._sbNewTagName = value;
                }
            }
        }
        /// <summary>
        /// ByteListConverter presumably supplies the byte choices; the value is stored without
        /// checks.
        /// </summary>
        [Browsable(false),
        Category(" Quick Tag Definition"),
        TypeConverter(typeof(ByteListConverter)),
        Description("Select Byte")]
        public string Byte
        {
            get { return this._sbByte; }
            set { this._sbByte = value; }
        }
        /// <summary>
        /// These three indexes are plain storage with no validation.
        /// </summary>
        [Browsable(false)]
        public int TagIndex
        {
            get { return this._sButtonTagIndex; }
            set { this._sButtonTagIndex = value; }
        }
        [Browsable(false)]
        public int TagAIndex
        {
            get { return this._sButtonTagAIndex; }
            set { this._sButtonTagAIndex = value; }
        }
        [Browsable(false)]
        public int TagBIndex
        {
            get { return this._sButtonTagBIndex; }
            set { this._sButtonTagBIndex = value; }
        }
        #endregion

        /// <summary>
        /// The ICustomTypeDescriptor members below mostly forward to TypeDescriptor. Passing true
        /// for noCustomTypeDesc keeps those calls from coming back into this class's own descriptor
        /// and recursing.
        /// </summary>
        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
        {

            return TypeDescriptor.GetEvents(this, true);
        }

        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        /// <summary>
        /// The grid sets values on the owner returned here, so every descriptor is bound to this
        /// object.
        /// </summary>
        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }

        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        /// <summary>
        /// Both GetProperties overloads pass the default property collection through
        /// HideShowProperties. The grid shows whatever that method returns, so visibility is
        /// decided there and not only by the Browsable attributes above.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            return HideShowProperties(TypeDescriptor.GetProperties(this, attributes, true));
        }

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            return HideShowProperties(TypeDescriptor.GetProperties(this, true));
        }

        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }
    }

    /// <summary>
    /// SimpleButtonTagListNameEditor edits a tag name by opening a ComponentList.TagSelectionGUI
    /// filled from the static lists on SimpleButtonProperties.
    /// </summary>
    public class SimpleButtonTagListNameEditor : System.Drawing.Design.UITypeEditor
    {
        private ComponentList.TagSelectionGUI _tagselectionGUI = null;

        /// <summary>
        /// Modal makes the grid show an ellipsis button that calls EditValue.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Without the editor service, the value is returned unchanged and no window opens.
            IWindowsFormsEditorService wfes = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (wfes != null)
            {

                // A new window is created on every edit, and the field keeps it so that the update
                // handler can refill it.
                this._tagselectionGUI = new ComponentList.TagSelectionGUI();



                this._tagselectionGUI.WindowFormEdService = wfes;
                this._tagselectionGUI.SelectedTagName = SimpleButtonProperties.SelTagName;
                this._tagselectionGUI.DefaultTagList = SimpleButtonProperties.RegTagList;
                // Only the first entry of RegTagNamesList is examined, because both branches
                // break. If it is "Carry_bit", the bit name list is used; otherwise the register
                // name list is used. When RegTagNamesList is empty, DefaultTagNamesList is not
                // assigned.
                for (int ictr = 0; ictr < SimpleButtonProperties.RegTagNamesList.Count; ictr++)
                {
                    if (SimpleButtonProperties.RegTagNamesList[ictr].ToString() == "Carry_bit")
                    {
                        this._tagselectionGUI.DefaultTagNamesList = SimpleButtonProperties.RegTagNamesListBit;
                        break;
                    }
                    else
                    {
                        this._tagselectionGUI.DefaultTagNamesList = SimpleButtonProperties.RegTagNamesList;
                        break;
                    }
                }

                // The window raises this event when its tag lists should be refreshed.
                this._tagselectionGUI._evntUpdateList += new ComponentList.TagSelectionGUI.UpdateList(_tagselectionGUI__evntUpdateList);

                wfes.ShowDialog(this._tagselectionGUI);
                // The window's selected name is returned as the new value whether or not it
                // changed.
                value = this._tagselectionGUI.SelectedTagName;
            }
            return value;
        }

        /// <summary>
        /// The handler rebuilds the shared tag information first and then hands the refreshed
        /// static lists to the open window.
        /// </summary>
        private void _tagselectionGUI__evntUpdateList()
        {
            ClassList.TagSelectionDelegateClass.UpdateTagInfoObjects();
            this._tagselectionGUI.DefaultTagList = SimpleButtonProperties.RegTagList;

            // The same first-entry rule as in EditValue picks the name list, and nothing is
            // assigned when RegTagNamesList is empty.
            for (int ictr = 0; ictr < SimpleButtonProperties.RegTagNamesList.Count; ictr++)
            {
                if (SimpleButtonProperties.RegTagNamesList[ictr].ToString() == "Carry_bit")
                {
                    this._tagselectionGUI.DefaultTagNamesList = SimpleButtonProperties.RegTagNamesListBit;
                    return;
                }
                else
                {
                    this._tagselectionGUI.DefaultTagNamesList = SimpleButtonProperties.RegTagNamesList;
                    return;
                }
            }
        }
    }
}
