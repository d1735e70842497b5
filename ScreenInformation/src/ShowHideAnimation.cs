/*
 * Presents a show/hide animation setting as an expandable object in a property grid, where the
 * visible sub-properties depend on the chosen tag. ShowHideAnimation implements
 * ICustomTypeDescriptor so that every property query passes through HideShowProperties. That
 * method hides the range and register options for a bit tag and the bit option for a register tag.
 * ShowHideAnimationConverter turns the object into a one-line summary and parses that summary
 * back, and ShowHideAnimationTagListEditor opens a modal tag picker for TagList. The object and
 * the editor share state through the static SelShowHideTagName and the two static tag lists, so
 * the picker starts from the TagList most recently set by any instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;
using System.Threading;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using System.Drawing.Design;
using ClassList;

namespace ScreenInformation
{
    [TypeConverter(typeof(ShowHideAnimationConverter))]
    [RefreshProperties(RefreshProperties.All)]
    public class ShowHideAnimation : ICustomTypeDescriptor
    {
        /*
         * Assigning the strings in an array with value so that by default first tag's name gets displayed.
         * */
        private string _showHideAnimTagList =  AnimationList._animListTagList.Length > 0 ?
                                AnimationList._animListTagList[0] : String.Empty ;
       
        /// <summary>
        /// Both show-when options start at index 0 of their AnimationList label arrays, so those
        /// arrays must stay non-empty.
        /// </summary>
        private string _showHideAnimBitShowWhen =  AnimationList._showHideAnimListShowWhenBitList[0];

        private string _showHideAnimRegShowWhen = AnimationList._showHideAnimListShowWhenRegList[0];
      
        /// <summary>
        /// The range starts as the full UInt16 span, 0 to 65535, so the first value set on either
        /// end always passes the low-not-above-high check.
        /// </summary>
        private ushort _showHideAnimLowRange = 0;

        private ushort _showHideAnimHighRange = 65535;

        /// <summary>
        /// Working copy of the globalized descriptors in which the TagList-dependent entries are
        /// replaced by visibility-adjusted ones; it is created once and then patched on each
        /// property query.
        /// </summary>
        private PropertyDescriptor[] _showHideAnimProps = null;
        
        private string _showHideAnimPropLastCulture = "";

        private bool _showHideIsBitTag = false;
        
        private ResourceManager _showHideAnimResMgr = new ResourceManager(typeof(ShowHideAnimation));
        /// <summary>
        /// Static, so it holds the tag set by whichever instance last assigned TagList; the
        /// tag-list editor reads it to preselect a tag in its dialog.
        /// </summary>
        public static string SelShowHideTagName = "";

        /// <summary>
        /// Static lists handed to the tag selection dialog by the editor; the editor casts entries
        /// of the first one to the tag structure type when it looks up addresses.
        /// </summary>
        public static System.Collections.ArrayList showhideAnimationTagList = new System.Collections.ArrayList();   
        public static System.Collections.ArrayList showhideAnimationTagNamesList = new System.Collections.ArrayList();   
        
        /// <summary>
        /// Built lazily on the first property query and kept for the life of the instance.
        /// </summary>
        PropertyDescriptorCollection _showHideAnimGlobalizedProps;

        /// <summary>
        /// Returns the descriptor set the grid shows. The globalized collection is built only while
        /// it is still null, and later calls reuse it even after the UI culture changes. The array
        /// copy is made on the first loop pass, so with zero properties it stays null and the
        /// globalized collection is returned as is. Otherwise the TagList entry makes
        /// ShowHideTagProperties swap the four dependent entries, and a fresh collection is
        /// returned from the patched array.
        /// </summary>
        PropertyDescriptorCollection HideShowProperties(PropertyDescriptorCollection pBaseProps)
        {
            if (_showHideAnimGlobalizedProps == null)
            {
                _showHideAnimGlobalizedProps = new PropertyDescriptorCollection(null);

                foreach (PropertyDescriptor aBaseProp in pBaseProps)
                {
                    // A base descriptor is wrapped in a GlobalizedPropertyDescriptor, with the
                    // recorded culture name, only when that name differs from the current UI
                    // culture name; otherwise it is added directly.
                    if (_showHideAnimPropLastCulture != Thread.CurrentThread.CurrentUICulture.Name)
                        _showHideAnimGlobalizedProps.Add(new GlobalizedPropertyDescriptor(aBaseProp, _showHideAnimPropLastCulture));
                    else
                        _showHideAnimGlobalizedProps.Add(aBaseProp);
                }
            }

            for (int i = 0; i < _showHideAnimGlobalizedProps.Count; i++)
            {
                if (_showHideAnimProps == null)
                {
                    _showHideAnimProps = new PropertyDescriptor[_showHideAnimGlobalizedProps.Count];
                    _showHideAnimGlobalizedProps.CopyTo(_showHideAnimProps, 0);
                }

                // This runs on every call, not only the first, so a changed tag re-evaluates which
                // options are visible.
                if (_showHideAnimGlobalizedProps[i].Name == "TagList")
                {
                    ShowHideTagProperties(i);
                }
            }
            _showHideAnimPropLastCulture = Thread.CurrentThread.CurrentUICulture.Name;

            if (_showHideAnimProps == null)
                return _showHideAnimGlobalizedProps;
            else
                return new PropertyDescriptorCollection(_showHideAnimProps);
        }

        /// <summary>
        /// Reads TagList through its descriptor. For a bit tag it hides LowRange, HighRange and
        /// RegShowWhen and shows BitShowWhen; a register tag gets the reverse. Each replacement is
        /// built from the unchanged globalized descriptor rather than the current array entry, so
        /// Browsable attributes from earlier calls do not pile up, and every replacement is marked
        /// hidden from designer serialization. BitTag is set to match.
        /// </summary>
        private void ShowHideTagProperties(int pIndex)
        {
            string strTagName = _showHideAnimGlobalizedProps[pIndex].GetValue(this).ToString();
            if(AnimationList.IsBitTag(_showHideAnimGlobalizedProps[pIndex].GetValue(this).ToString()))
            {
                int index = GetShowHideIndex("LowRange");
                _showHideAnimProps[index] = TypeDescriptor.CreateProperty(GetType(), _showHideAnimGlobalizedProps[index], new BrowsableAttribute(false),
                                                                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                index = GetShowHideIndex("HighRange");
                _showHideAnimProps[index] = TypeDescriptor.CreateProperty(GetType(), _showHideAnimGlobalizedProps[index], new BrowsableAttribute(false),
                                                                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                index = GetShowHideIndex("RegShowWhen");
                _showHideAnimProps[index] = TypeDescriptor.CreateProperty(GetType(), _showHideAnimGlobalizedProps[index], new BrowsableAttribute(false),
                                                                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                index = GetShowHideIndex("BitShowWhen");
                _showHideAnimProps[index] = TypeDescriptor.CreateProperty(GetType(), _showHideAnimGlobalizedProps[index], new BrowsableAttribute(true),
                                                                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                BitTag = true;
            }
            else  //if it is a register tag
            {
                int index = GetShowHideIndex("LowRange");
                _showHideAnimProps[index] = TypeDescriptor.CreateProperty(GetType(), _showHideAnimGlobalizedProps[index], new BrowsableAttribute(true),
                                                                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                index = GetShowHideIndex("HighRange");
                _showHideAnimProps[index] = TypeDescriptor.CreateProperty(GetType(), _showHideAnimGlobalizedProps[index], new BrowsableAttribute(true),
                                                                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                index = GetShowHideIndex("RegShowWhen");
                _showHideAnimProps[index] = TypeDescriptor.CreateProperty(GetType(), _showHideAnimGlobalizedProps[index], new BrowsableAttribute(true),
                                                                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                index = GetShowHideIndex("BitShowWhen");
                _showHideAnimProps[index] = TypeDescriptor.CreateProperty(GetType(), _showHideAnimGlobalizedProps[index], new BrowsableAttribute(false),
                                                                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                BitTag = false;

            }
        }

        /// <summary>
        /// Linear search by name in which the first match wins; when no descriptor has the name,
        /// the result is Count.
        /// </summary>
        private int GetShowHideIndex(string pPropertyName)
        {
            int i=0;
            for (i = 0; i < _showHideAnimGlobalizedProps.Count; i++)
            {
                if (_showHideAnimGlobalizedProps[i].Name == pPropertyName)
                {
                    break;
                }
            }
            return i;
        }


        /// <summary>
        /// RefreshProperties.All makes the grid query the whole descriptor set again after an edit,
        /// which lets HideShowProperties switch the visible options for the new tag.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [Editor(typeof(ShowHideAnimationTagListEditor),typeof(System.Drawing.Design.UITypeEditor))]
        [GlobalizedCategoryDescriptor("dscTaglist")]
        [Category("Animation")]
        public String TagList
        {
            get
            {
                return _showHideAnimTagList;
            }

            set
            {
                _showHideAnimTagList = value;
                SelShowHideTagName = _showHideAnimTagList;
                // BitTag follows the tag at once: the grid sends the edit to the shape before it
                // queries the properties again.
                BitTag = AnimationList.IsBitTag(value);
            }
        }

        /// <summary>
        /// Visible only while TagList names a bit tag, as set by ShowHideTagProperties; the value
        /// is stored without any check against the label list.
        /// </summary>
        [TypeConverter(typeof(AnimationShowHideBitConverter))]
        [GlobalizedCategoryDescriptor("dscShowWhen")]
        [Category("Animation")]
        [RefreshProperties(RefreshProperties.All)]
        public String BitShowWhen
        {
            get
            {
                return _showHideAnimBitShowWhen;
            }
            set
            {
                _showHideAnimBitShowWhen = value;
            }
        }

        /// <summary>
        /// Visible only for register tags, and, like BitShowWhen, stored as given.
        /// </summary>
        [TypeConverter(typeof(AnimationShowHideRegConverter))]
        [Category("Animation")]
        [GlobalizedCategoryDescriptor("dscShowWhen")]
        [RefreshProperties(RefreshProperties.All)]
        public String RegShowWhen
        {
            get
            {
                return _showHideAnimRegShowWhen;
            }
            set
            {
                _showHideAnimRegShowWhen = value;
            }
        }

        /// <summary>
        /// A value above HighRange is rejected and the old value is kept. The error box appears
        /// only for the first of consecutive rejections, because the shared CommonConstants flag is
        /// set then and cleared by the next accepted value. Example with HighRange 100: 150 shows
        /// the message, 200 is silently ignored, and 50 is stored and clears the flag. Equal ends
        /// are allowed.
        /// </summary>
        [Category("Animation")]
        [GlobalizedCategoryDescriptor("dscLowLimit")]
        public UInt16 LowRange
        {
            get
            {
                return _showHideAnimLowRange;
            }
            set
            {
                if ((value >= 0) && (value <= 65535))
                {
                    if (value > _showHideAnimHighRange)
                    {
                        if (!CommonConstants.ShowHideAnimLowRangeMsg)
                        {
                            MessageBox.Show(_showHideAnimResMgr.GetString("strLowRangegtrHighRange"), _showHideAnimResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            CommonConstants.ShowHideAnimLowRangeMsg = true;
                        }
                    }
                    else
                    {
                        _showHideAnimLowRange = value;
                        if (CommonConstants.ShowHideAnimLowRangeMsg)
                            CommonConstants.ShowHideAnimLowRangeMsg = false;
                    }
                 }
                else
                    MessageBox.Show(_showHideAnimResMgr.GetString("strValueRange"), _showHideAnimResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Mirror of LowRange: a value below LowRange is rejected and the old value stays, with one
        /// message per run of rejections tracked by its own shared flag.
        /// </summary>
        [Category("Animation")]
        [GlobalizedCategoryDescriptor("dscHighLimit")]
        public UInt16 HighRange
        {
            get
            {
                return _showHideAnimHighRange;
            }
            set
            {
                if ((value >= 0) && (value <= 65535))
                {                
                    if (value < _showHideAnimLowRange)
                    {
                        if (!CommonConstants.ShowHideAnimHighRangeMsg)
                        {
                            MessageBox.Show(_showHideAnimResMgr.GetString("strHighRangeltLowRange"), _showHideAnimResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            CommonConstants.ShowHideAnimHighRangeMsg = true;
                        }
                    }
                    else
                    {
                        _showHideAnimHighRange = value;
                        if (CommonConstants.ShowHideAnimHighRangeMsg)
                            CommonConstants.ShowHideAnimHighRangeMsg = false;
                    }
                 }
                else
                    MessageBox.Show(_showHideAnimResMgr.GetString("strValueRange"), _showHideAnimResMgr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
  
            }
        }

        /// <summary>
        /// Hidden from the grid; the TagList setter and ShowHideTagProperties keep it in step with
        /// the tag.
        /// </summary>
        [Browsable(false)]
        public bool BitTag
        {
            get
            {
                return _showHideIsBitTag;
            }
            set
            {
                _showHideIsBitTag = value;
            }
        }       
   

        /// <summary>
        /// The ICustomTypeDescriptor members defer to TypeDescriptor with noCustomTypeDesc set to
        /// true, which reads this type's own metadata instead of calling back into these members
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
        /// Descriptors, including those rebuilt in ShowHideTagProperties, are applied to this
        /// object itself.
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
        /// Both property queries go through HideShowProperties, so every grid refresh recomputes
        /// the visible options for the current tag.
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
    /// Serializes the object as one line and parses it back: the bit tag form is "Tag, ShowWhen"
    /// and the register form is "Tag, ShowWhen (Low,High)". Deriving from ExpandableObjectConverter
    /// also lets the grid expand the object into its sub-properties.
    /// </summary>
    public class ShowHideAnimationConverter : ExpandableObjectConverter
    {
        /// <summary>
        /// Accepting strings lets the grid parse a summary typed into the parent row.
        /// </summary>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(string))
                return true;
            return base.CanConvertFrom(context, sourceType);
        }

        /// <summary>
        /// The text before the first comma is the tag name and chooses the branch. For a register
        /// tag the range lies between the last '(' and the last comma and then up to a closing ')'
        /// that must be the final character. Example: "T1, In range (10,20)" gives tag "T1",
        /// show-when "In range", low 10 and high 20. Text that fits neither form goes to the base
        /// converter.
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string)
            {
                string strTemp = (string)value;
                int indexOfComma = strTemp.IndexOf(',');
                if (indexOfComma != -1)
                {
                    string strTagName = strTemp.Substring(0, indexOfComma);

                    string strTagShowWhen;
                    if(AnimationList.IsBitTag(strTagName))
                    {
                        // Everything after the first comma becomes the show-when text; it is
                        // trimmed but not checked against the label list.
                        strTagShowWhen = strTemp.Substring(indexOfComma + 1, strTemp.Length - indexOfComma - 1);
                        ShowHideAnimation ret = new ShowHideAnimation();
                        ret.TagList = strTagName.Trim();
                        ret.BitShowWhen = strTagShowWhen.Trim();
                        ret.BitTag = true;
                        return ret;
                    }
                    else  //if it is a register tag
                    {
                        int indexOfHeighRange = strTemp.LastIndexOf('(');
                        int indexOfComma1 = strTemp.LastIndexOf(',');
                        if (indexOfHeighRange != -1 && indexOfComma1 != -1 && strTemp.LastIndexOf(')') == strTemp.Length - 1)
                        {
                            strTagShowWhen = strTemp.Substring(indexOfComma + 1, indexOfHeighRange - indexOfComma - 1);

                            // Convert.ToUInt16 throws on text that is not a whole number or is
                            // above 65535, so a bad range surfaces as an exception.
                            UInt16 uintLowRange = Convert.ToUInt16(strTemp.Substring(indexOfHeighRange + 1, indexOfComma1 - indexOfHeighRange - 1));
                            UInt16 uintHighRange = Convert.ToUInt16(strTemp.Substring(indexOfComma1 + 1, strTemp.Length - indexOfComma1 - 2));

                            ShowHideAnimation ret = new ShowHideAnimation();
                            ret.TagList = strTagName.Trim();
                            ret.RegShowWhen = strTagShowWhen.Trim();
                            // LowRange is set while HighRange still holds its default 65535, so
                            // the low end is always stored, and HighRange is then checked against
                            // it. Example: "(10,5)" stores low 10 and rejects 5, leaving high at
                            // 65535 and possibly showing the error box.
                            ret.LowRange = uintLowRange;
                            ret.HighRange = uintHighRange;
                            return ret;
                        }
                    }
                }
            }
            return base.ConvertFrom(context, culture, value);
        }

        /// <summary>
        /// Builds the same two forms that ConvertFrom reads, so a summary round-trips; IsBitTag on
        /// the tag name picks the form, not the BitTag flag.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is ShowHideAnimation)
            {
                ShowHideAnimation ret = (ShowHideAnimation)value;
                if(AnimationList.IsBitTag(ret.TagList))
                    return ret.TagList + ", " + ret.BitShowWhen;
                else
                    return ret.TagList + ", " + ret.RegShowWhen + " (" + ret.LowRange.ToString() + "," + ret.HighRange.ToString() + ")";
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }

    /// <summary>
    /// Opens the tag selection dialog as a modal editor for TagList and turns the picked tag into
    /// the text that TagList stores.
    /// </summary>
    public class ShowHideAnimationTagListEditor : UITypeEditor
    {
        /// <summary>
        /// Kept in a field so the list-update handler can reach the dialog that EditValue created;
        /// each edit replaces it with a new dialog.
        /// </summary>
        ComponentList.TagSelectionGUI _tagselectionGUI;

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }
        /// <summary>
        /// Without an IWindowsFormsEditorService the incoming value is returned unchanged.
        /// Otherwise the dialog is preselected from SelShowHideTagName, using the full text with
        /// IEC ladder support or only the name inside the parentheses without it. After the dialog
        /// closes, the pick is returned as is with IEC ladder support, or rebuilt into
        /// address-plus-name form without it, so both directions match.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService windowsFormsEditorService =
                provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (windowsFormsEditorService != null)
            {
                 _tagselectionGUI = new ComponentList.TagSelectionGUI();

                //create a TagSelectionGUI and define the data to be displayed
                _tagselectionGUI.WindowFormEdService = windowsFormsEditorService;
                if(CommonConstants.g_Support_IEC_Ladder)
                    _tagselectionGUI.SelectedTagName = ShowHideAnimation.SelShowHideTagName;
                else
                    _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(ShowHideAnimation.SelShowHideTagName);
                _tagselectionGUI.DefaultTagList = ShowHideAnimation.showhideAnimationTagList;
                _tagselectionGUI.DefaultTagNamesList = ShowHideAnimation.showhideAnimationTagNamesList;

                //Event handling facility to handle the dynamic updations of Tags list
                _tagselectionGUI._evntUpdateList += new ComponentList.TagSelectionGUI.UpdateList(_tagselectionGUI__evntUpdateList);

                //show the TagSelectionGUI in modal from
                windowsFormsEditorService.ShowDialog(_tagselectionGUI);

                // Tag name is appended with Tag Address.
                if (CommonConstants.g_Support_IEC_Ladder)
                    value = _tagselectionGUI.SelectedTagName;
                else
                    value = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);

            }
            return value;

        }

        /// <summary>
        /// Raised by the dialog; after the shared update call it reassigns the two static lists to
        /// the dialog.
        /// </summary>
        void _tagselectionGUI__evntUpdateList()
        {
            ClassList.TagSelectionDelegateClass.UpdateTagInfoObjects();
            _tagselectionGUI.DefaultTagList = ShowHideAnimation.showhideAnimationTagList;
            _tagselectionGUI.DefaultTagNamesList = ShowHideAnimation.showhideAnimationTagNamesList;
        }


        /// <summary>
        /// Returns the trimmed text between the first '(' and the last ')', so "A1( Pump )" gives
        /// "Pump". Without both brackets in that order, the input comes back unchanged.
        /// </summary>
        string getTagNameFromAnimation(string pstrTagName)
        {
            string _RetStr = pstrTagName;

            int startIndex = pstrTagName.IndexOf('(');
            int endIndex = pstrTagName.LastIndexOf(')');
            if (startIndex != -1 && endIndex != -1 && endIndex > startIndex)
            {
                int len = endIndex - (startIndex + 1);
                startIndex = startIndex + 1;
                pstrTagName = pstrTagName.Substring(startIndex, len);

                _RetStr = pstrTagName.Trim();
            }
            else
                _RetStr = pstrTagName;

            return _RetStr;
        }
        
        /// <summary>
        /// AddTagNameWithTagAddress
        /// As soon as a tag name is selected on GUI, it is appended with its tag address.
        /// </summary>
        ///  <param name="pstrTagnm"></param>
        /// <returns></returns>
        string getTagNameForAnimation(string pstrTagnm)
        {
            string _RetTagStr = pstrTagnm;

            // Every entry is cast to the tag structure type, so the list must hold only that type.
            // When several names match, the last one wins, and with no match the name is returned
            // as given. Example: address "A1" and name "Pump" give "A1( Pump )", the form that
            // getTagNameFromAnimation reads back.
            for (int i = 0; i < ShowHideAnimation.showhideAnimationTagList.Count; i++)
            {
                if (((ClassList.CommonConstants.Prizm3TagStructure)ShowHideAnimation.showhideAnimationTagList[i])._TagName == pstrTagnm)
                {
                    _RetTagStr =((ClassList.CommonConstants.Prizm3TagStructure)ShowHideAnimation.showhideAnimationTagList[i])._TagAddress + "( "+ pstrTagnm+" )";
                }
            }

            return _RetTagStr;
        }
    }
}
