/*
 * Exposes an XY plot's settings to a property grid and controls which of them the grid shows. The
 * setters check each value as it is entered: the Y-axis maximum is bounded, the Y maximum tag is
 * looked up in the SimpleList name and address arrays, and the control-feature and start/stop tags
 * are looked up in the DisplayDataList coil arrays, so each name field stays paired with its
 * address field. Entries that are not found either raise the two undefined-tag events or fall back
 * to the first coil entry. The ICustomTypeDescriptor members hand most requests to TypeDescriptor,
 * while GetProperties sends the default descriptors through HideShowProperties, which caches them
 * and then hides them, makes them read-only or localizes them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing.Design;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Threading;
using ClassList;
using ComponentList;

namespace ScreenInformation
{
    public partial class xyPlotProperties: ICustomTypeDescriptor  
    {
        //Browsable Properties
        #region BrowsableProperties
        #region DataTypesProperties
        [GlobalizedCategoryDescriptor("dscbMaxValue")]
        [GlobalizedCategoryAttribute("CatValueScaleProperties")]
        public string bMaxValue_Y
        {
            // Returns the stored maximum as text, so the grid shows the number last accepted by
            // the setter and not the raw text that was typed.
            get
            {
                return _xyPlotdeBCDMaxValue_Y.ToString();
            }
            // Convert.ToUInt32 throws FormatException for non-numeric text and OverflowException
            // for negative text, so such input leaves the stored value unchanged.
            set
            {
                // The typed value is run through CommonConstants.ConvertToBCD with arguments 10
                // and 16 and then compared with the Y minimum; a result below the minimum is
                // rejected and nothing is stored.
                if (Convert.ToUInt32(CommonConstants.ConvertToBCD(Convert.ToUInt32(value), 10, 16)) < _xyPlotMinValue_Y)
                {
                    // CommonConstants.RepeatMsg is shared across the program and limits repeated
                    // rejections to one dialog; it is cleared again only after an entry passes the
                    // minimum check.
                    if (CommonConstants.RepeatMsg == false)
                    {
                        MessageBox.Show(_xyPlotPropMessage.GetString("Invalid entry"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        CommonConstants.RepeatMsg = true;
                    }
                }
                else
                {
                    // The accepted range depends on the tag width: a 2-byte tag allows up to 9999
                    // and any other width allows up to 99999999.
                    if (_xyPlotNoOfBytesOfTag == 2)
                    {
                        if (Convert.ToUInt32(value) > 9999)
                        {
                            // An entry above the limit is not rejected; it is replaced with 100.
                            // For example, "12000" on a 2-byte tag is stored as 100.
                            value = "100";
                            _xyPlotdeBCDMaxValue_Y = Convert.ToUInt32(value); ;
                        }
                        else
                        {
                            // A value within the limit is stored only if its span above
                            // bMinValue_Y is greater than the grid count. For example, with 10
                            // grids and a minimum of 0, "500" is stored, while "5" is dropped
                            // without a message.
                            if (_xyPlotNoofXGrids < (Convert.ToUInt32(value)) - (Convert.ToUInt32(bMinValue_Y)))
                                _xyPlotdeBCDMaxValue_Y = Convert.ToUInt32(value); ;
                        }
                    }
                    else
                    {
                        if (Convert.ToUInt32(value) > 99999999)
                        {
                            value = "100";
                            _xyPlotdeBCDMaxValue_Y = Convert.ToUInt32(value); ;
                        }
                        else
                        {
                            if (_xyPlotNoofXGrids < (Convert.ToUInt32(value)) - (Convert.ToUInt32(bMinValue_Y)))
                                _xyPlotdeBCDMaxValue_Y = Convert.ToUInt32(value); ;
                        }
                    }

                    // This is reached on every entry that passes the minimum check, whether or not
                    // the value was stored, so the next rejection shows its dialog again.
                    if (CommonConstants.RepeatMsg == true)
                    CommonConstants.RepeatMsg = false;
                }
            }
        }

        /// <summary>
        /// The name editor picks a tag name; the setter then keeps _xyPlotPropMaxTagAddress_Y
        /// consistent with the chosen name.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscMaxNameY")]
        [System.ComponentModel.MergableProperty(false)]
        [GlobalizedCategoryAttribute("CatValueScaleProperties")]
        [System.ComponentModel.Editor(typeof(xyPlotTagListNameMaxYEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string MaxName_Y
        {
            get
            {
                return _xyPlotPropMaxTagName_Y;
            }
            set
            {
                // Linear search of the SimpleList name array; the first exact, case-sensitive
                // match wins, and its position is used to index the parallel address array.
                int tagIndex = -1;
                for (int i = 0; (i < SimpleList._simpleListTagName.Length); i++)
                {
                    if (SimpleList._simpleListTagName.GetValue(i).ToString() == value)
                    {
                        tagIndex = i;
                        break;
                    }
                }

                // For an unknown name the user is warned and an address is made up by appending "
                // Tagaddress", e.g. "Pump" becomes "Pump Tagaddress". The _addUndefinedTag handler
                // is called only if the _isUndefinedTagPresent handler returns false.
                if (tagIndex == -1)
                {
                    MessageBox.Show(_xyPlotPropMessage.GetString("strNewTag") + " " + _xyPlotPropMessage.GetString("strAddTagDlg"), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    _xyPlotPropMaxTagAddress_Y = value + " Tagaddress";
                    if (!ly(value, _xyPlotPropMaxTagAddress_Y))
                        lz(value, _xyPlotPropMaxTagAddress_Y);
                }
                else
                    _xyPlotPropMaxTagAddress_Y = SimpleList._simpleListTagAddress.GetValue(tagIndex).ToString();

                // The name is stored whether or not it was found, and SelTagMaxName is kept equal
                // to it.
                _xyPlotPropMaxTagName_Y = value;
                SelTagMaxName = _xyPlotPropMaxTagName_Y;
            }
        }

        /// <summary>
        /// Works in the opposite direction from MaxName_Y: the address is entered and the name is
        /// derived from it.
        /// </summary>
        [GlobalizedCategoryAttribute("CatValueScaleProperties")]
        [GlobalizedCategoryDescriptor("dscMaxAddressY")]
        [System.ComponentModel.TypeConverterAttribute(typeof(TagListAddressConverterY))]
        [System.ComponentModel.MergableProperty(false)]
        public string MaxAddress_Y
        {
            get
            {
                return _xyPlotPropMaxTagAddress_Y;
            }
            set
            {
                int tagIndex = -1;
                for (int i = 0; (i < SimpleList._simpleListTagAddress.Length); i++)
                {
                    if (SimpleList._simpleListTagAddress.GetValue(i).ToString() == value)
                    {
                        tagIndex = i;
                        break;
                    }
                }
                // The address is stored before the branch, so an unknown address is kept as typed.
                _xyPlotPropMaxTagAddress_Y = value;

                // For an unknown address a name is made by prefixing "Tag", e.g. "D100" gives
                // "TagD100", and the same pair of undefined-tag handlers is called as in
                // MaxName_Y.
                if (tagIndex == -1)
                {
                    MessageBox.Show(_xyPlotPropMessage.GetString("strNewTag") + " " + _xyPlotPropMessage.GetString("strAddTagDlg"), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    _xyPlotPropMaxTagName_Y = "Tag" + _xyPlotPropMaxTagAddress_Y;
                    if (!ly(_xyPlotPropMaxTagName_Y, _xyPlotPropMaxTagAddress_Y))
                        lz(_xyPlotPropMaxTagName_Y, _xyPlotPropMaxTagAddress_Y);
                }
                else
                    _xyPlotPropMaxTagName_Y = SimpleList._simpleListTagName.GetValue(tagIndex).ToString();
            }
        }

        /// <summary>
        /// Held as a string, with BoolConverter giving the grid a true/false choice;
        /// RefreshProperties.All makes the grid re-query descriptors so HideShowProperties can
        /// react to the new value.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscLabel")]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [GlobalizedCategoryAttribute("RefLineAttributes")]
        [System.ComponentModel.TypeConverterAttribute(typeof(BoolConverter))]
        public string Reference_Line_Label_Show
        {
            get
            {
                return _xyPlot_Show_ReferenceLine_Label;
            }
            set
            {
                _xyPlot_Show_ReferenceLine_Label = value;
            }
        }

        /// <summary>
        /// The label text is limited to 12 characters.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscLabelText")]
        [GlobalizedCategoryAttribute("RefLineAttributes")]
        public string Reference_Line_Label_Text
        {
            get
            {
                // The limit is applied when the value is read, not when it is written: a stored
                // text longer than 12 characters is overwritten with "RLabel" the first time it is
                // read, and that change is kept.
                if (_Reference_Line_Label_Text.Length > 12) _Reference_Line_Label_Text = "RLabel";

                return this._Reference_Line_Label_Text;
            }
            // An empty string is ignored, so the previous text remains.
            set { if (value != "") { _Reference_Line_Label_Text = value; } }
        }

        /// <summary>
        /// Font used to draw the reference line label; the size is rounded when read and the setter
        /// has an upper limit.
        /// </summary>
        [GlobalizedCategoryAttribute("RefLineAttributes")]
        [GlobalizedCategoryDescriptor("dscTrendLabelFont")]
        public Font Reference_Line_Label_Font
        {
            get
            {
                // Math.Round rounds to the nearest whole point size, with halves going to the even
                // number, e.g. 9.75 becomes 10 and 10.5 becomes 10.
                double emsize = Math.Round(_Reference_Line_Label_Font.Size);

                float FontSize = Convert.ToSingle(emsize);
                // Each read builds a new Font in points with the same family, style, charset and
                // vertical flag, and stores it in place of the old one.
                _Reference_Line_Label_Font = new Font(_Reference_Line_Label_Font.FontFamily, FontSize, _Reference_Line_Label_Font.Style, GraphicsUnit.Point, _Reference_Line_Label_Font.GdiCharSet, _Reference_Line_Label_Font.GdiVerticalFont);
                return _Reference_Line_Label_Font;
            }
            set
            {
                // A null font is ignored, and so is any font larger than 350, so the current font
                // stays.
                if (value != null)
                {
                    if (value.Size > 350) //For Font Size Increase(Above Maximum Trend ReferanceLabelFontSize), and Not Modifying.
                        return;

                    _Reference_Line_Label_Font = value;
                }
            }
        }

        /// <summary>
        /// A true/false string for the reference-line control feature; RefreshProperties.All makes
        /// the grid rebuild its property list when this changes.
        /// </summary>
        [GlobalizedCategoryAttribute("RefLineAttributes")]
        [GlobalizedCategoryDescriptor("dscLabel")]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [System.ComponentModel.TypeConverterAttribute(typeof(BoolConverter))]
        public string Reference_Line_Control_Feature
        {
            get
            {
                return _reference_line_control_feature;
            }
            set
            {
                _reference_line_control_feature = value;
            }
        }

        /// <summary>
        /// Coil tag name for the reference-line control feature, chosen from the DisplayDataList
        /// coil lists through its editor.
        /// </summary>
        [System.ComponentModel.MergableProperty(false)]
        [GlobalizedCategoryDescriptor("dscTagName")]
        [System.ComponentModel.Editor(typeof(xyPlotTagListNameEditorcontrolfeature), typeof(UITypeEditor))]
        [GlobalizedCategoryAttribute("RefLineAttributes")]
        public string _Reference_Line_Control_Feature_TagName
        {
            get
            {
                return _reference_line_control_feature_TagName;
            }
            set
            {
                // The first exact match in CoilTagName gives the index, which is also used for the
                // parallel CoilTagAddress array.
                int tagIndex = -1;
                for (int i = 0; (i < DisplayDataList.CoilTagName.Length); i++)
                {
                    if (DisplayDataList.CoilTagName.GetValue(i).ToString() == value)
                    {
                        tagIndex = i;
                        break;
                    }
                }
                // _xyPlotPropTagIndex receives -1 when no match is found, so it is set even on the
                // fallback path.
                _xyPlotPropTagIndex = tagIndex;
                // An unknown name is not kept: both fields fall back to the first coil entry,
                // which requires the coil lists to hold at least one element.
                if (tagIndex == (-1))
                {
                    _reference_line_control_feature_Tagaddress = DisplayDataList.CoilTagAddress.GetValue(0).ToString();
                    _reference_line_control_feature_TagName = DisplayDataList.CoilTagName.GetValue(0).ToString();
                }
                else
                {
                    _reference_line_control_feature_Tagaddress = DisplayDataList.CoilTagAddress.GetValue(tagIndex).ToString();
                    _reference_line_control_feature_TagName = value;
                }

                // SelTagNameCntrlFea mirrors the name actually stored, so it holds the fallback
                // name when one is used.
                SelTagNameCntrlFea = _reference_line_control_feature_TagName;
            }
        }

        /// <summary>
        /// Address counterpart of the control-feature tag name; its converter supplies the coil
        /// addresses.
        /// </summary>
        [System.ComponentModel.TypeConverterAttribute(typeof(CoilDispDataTagListAddressConverter)),
        GlobalizedCategoryAttribute("RefLineAttributes"),
        System.ComponentModel.MergableProperty(false),
        GlobalizedCategoryDescriptor("dscTagAddress")]
        public string _Reference_Line_Control_Feature_TagAddress
        {
            get
            {
                return _reference_line_control_feature_Tagaddress;
            }
            set
            {
                // tagIndex holds the first match and k counts every match, so an address used by
                // several coil tags can be reported.
                int tagIndex = -1, k = 0;
                for (int i = 0; (i < DisplayDataList.CoilTagAddress.Length); i++)
                {
                    if (DisplayDataList.CoilTagAddress.GetValue(i).ToString() == value)
                    {
                        tagIndex = i;
                        break;
                    }
                }
                // The typed address is stored first and is replaced below if it is not in the
                // list.
                _reference_line_control_feature_Tagaddress = value;
                _xyPlotPropTagIndex = tagIndex;
                for (int i = 0; (i < DisplayDataList.CoilTagAddress.Length); i++)
                {
                    if (DisplayDataList.CoilTagAddress.GetValue(i).ToString() == value)
                    {
                        k++;
                    }
                }

                // If two or more coil tags share the address, the user is told so, and the first
                // of them is kept.
                if (k > 1)
                {
                    MessageBox.Show(_xyPlotPropMessage.GetString("strSameTagaddressInfo"), _xyPlotPropMessage.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // As with the name setter, an unknown address resets both fields to the first coil
                // entry.
                if (tagIndex == -1)
                {
                    _reference_line_control_feature_Tagaddress = DisplayDataList.CoilTagAddress.GetValue(0).ToString();
                    _reference_line_control_feature_TagName = DisplayDataList.CoilTagName.GetValue(0).ToString();
                }
                else
                    _reference_line_control_feature_TagName = DisplayDataList.CoilTagName.GetValue(tagIndex).ToString();
            }
        }

        /// <summary>
        /// Plot style string offered through XYPlotStyleConverter; HideShowProperties marks this
        /// property non-browsable and uses its name to call ShowHideNewStyle.
        /// </summary>
        [GlobalizedCategoryAttribute("CatTagAttributes")]
        [System.ComponentModel.TypeConverterAttribute(typeof(XYPlotStyleConverter))]
        [GlobalizedCategoryDescriptor("dscStyleXYPlot")]
        public string StyleXYPlot
        {
            get
            {
                return _xyPlotStyle;
            }

            set
            {
                _xyPlotStyle = value;
            }
        }

        /// <summary>
        /// Number of plot points for the new style; RefreshProperties.All makes the grid re-query
        /// descriptors after a change.
        /// </summary>
        [GlobalizedCategoryAttribute("CatTagAttributes")]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [GlobalizedCategoryDescriptor("dscNoofPlotPoint_NewStyle")]
        public Int32 NoofPlotPoint_NewStyle
        {
            get
            {
                return _xyPlotNoofPlotPoint_NewStyle;
            }

            set
            {
                // Values from 1 to 250 are accepted; anything else becomes 1, e.g. 0 or 300 is
                // stored as 1.
                if ((value > 0) && (value <= 250))
                    _xyPlotNoofPlotPoint_NewStyle = value;
                else
                    _xyPlotNoofPlotPoint_NewStyle = 1;
            }
        }

        /// <summary>
        /// A true/false string, shown in the grid with BoolConverter.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscRetain_Data")]
        [GlobalizedCategoryAttribute("CatTagAttributes")]
        [System.ComponentModel.TypeConverterAttribute(typeof(BoolConverter))]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        public string Retain_Data
        {
            get
            {
                return _xyPlotRetainData_NewStyle;
            }

            set
            {
                _xyPlotRetainData_NewStyle = value;
            }
        }

        /// <summary>
        /// Behaviour once memory is full, offered as choices through XYPlotActionAftConverter.
        /// </summary>
        [GlobalizedCategoryAttribute("CatTagAttributes")]
        [System.ComponentModel.TypeConverterAttribute(typeof(XYPlotActionAftConverter))]
        [GlobalizedCategoryDescriptor("dscAction_after_memoryisfull")]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        public string Action_after_memoryisfull    
        {
            get
            {
                return _xyPlotActionAftMemoryFull;
            }

            set
            {
                _xyPlotActionAftMemoryFull = value;
            }
        }

        /// <summary>
        /// Point marker style, offered through the XYPlotPointStyle converter.
        /// </summary>
        [GlobalizedCategoryAttribute("CatTagAttributes")]
        [System.ComponentModel.TypeConverterAttribute(typeof(XYPlotPointStyle))]
        [GlobalizedCategoryDescriptor("dscXYPointStyle")]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        public string XYPointStyle    
        {
            get
            {
                return _xyPointStyle;
            }

            set
            {
                _xyPointStyle = value;
            }
        }

        /// <summary>
        /// Start coil tag name; it follows the same lookup and fallback rules as the
        /// control-feature tag name, and records its index in _xyPlotStartTagIndex.
        /// </summary>
        [GlobalizedCategoryAttribute("CatTagAttributes")]
        [System.ComponentModel.MergableProperty(false)]
        [System.ComponentModel.Editor(typeof(xyPlotTagListNameEditorStart), typeof(System.Drawing.Design.UITypeEditor))]
        [GlobalizedCategoryDescriptor("dscStart_TagName")]
        public string Start_TagName
        {
            get
            {
                return _Start_TagName;
            }
            set
            {
                // The name and address come from the same position in the coil arrays, or from
                // position 0 when the name is not found.
                int tagIndex = -1;
                for (int i = 0; (i < DisplayDataList.CoilTagName.Length); i++)
                {
                    if (DisplayDataList.CoilTagName.GetValue(i).ToString() == value)
                    {
                        tagIndex = i;
                        break;
                    }
                }
                _xyPlotStartTagIndex = tagIndex;
                if (tagIndex == (-1))
                {
                    _Start_Tagaddress = DisplayDataList.CoilTagAddress.GetValue(0).ToString();
                    _Start_TagName = DisplayDataList.CoilTagName.GetValue(0).ToString();
                }
                else
                {
                    _Start_Tagaddress = DisplayDataList.CoilTagAddress.GetValue(tagIndex).ToString();
                    _Start_TagName = value;
                }
                // SelTagNameStartCoil always receives the name actually stored.
                SelTagNameStartCoil = _Start_TagName;
            }
        }

        /// <summary>
        /// Stop coil tag name; the same as Start_TagName, but it writes _xyPlotStopTagIndex and
        /// SelTagNameStopCoil.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscStop_TagName")]
        [GlobalizedCategoryAttribute("CatTagAttributes")]
        [System.ComponentModel.Editor(typeof(xyPlotTagListNameEditorStop), typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.MergableProperty(false)]
        public string Stop_TagName
        {
            get
            {
                return _Stop_TagName;
            }
            set
            {
                int tagIndex = -1;
                for (int i = 0; (i < DisplayDataList.CoilTagName.Length); i++)
                {
                    if (DisplayDataList.CoilTagName.GetValue(i).ToString() == value)
                    {
                        tagIndex = i;
                        break;
                    }
                }
                _xyPlotStopTagIndex = tagIndex;
                if (tagIndex == (-1))
                {
                    _Stop_Tagaddress = DisplayDataList.CoilTagAddress.GetValue(0).ToString();
                    _Stop_TagName = DisplayDataList.CoilTagName.GetValue(0).ToString();
                }
                else
                {
                    _Stop_Tagaddress = DisplayDataList.CoilTagAddress.GetValue(tagIndex).ToString();
                    _Stop_TagName = value;
                }
                SelTagNameStopCoil = _Stop_TagName;
            }
        }

        #region Events
        /// <summary>
        /// Subscribers are stored in ly; the Y maximum name and address setters call it with a name
        /// and address and use its bool result.
        /// </summary>
        public event IsTagAlreadyPresent _isUndefinedTagPresent
        {
            add { ly += value; }
            remove { ly -= value; }
        }
        /// <summary>
        /// Subscribers are stored in lz, which the same setters call only when the ly call returns
        /// false.
        /// </summary>
        public event AddUndefinedTagAddress _addUndefinedTag
        {
            add { lz += value; }
            remove { lz -= value; }
        }
        #endregion

        /// <summary>
        /// Each descriptor member passes true so that TypeDescriptor uses the default reflection
        /// data instead of calling back into this ICustomTypeDescriptor, which would otherwise
        /// recurse.
        /// </summary>
        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }
        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }
        EventDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }
        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }
        /// <summary>
        /// The grid reads and writes every property on this instance.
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
        /// Both GetProperties overloads go through HideShowProperties, so filtered and unfiltered
        /// requests get the same hidden and read-only changes.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            return HideShowProperties(TypeDescriptor.GetProperties(this, attributes, true));
        }
        PropertyDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetProperties()
        {
            return HideShowProperties(TypeDescriptor.GetProperties(this, true));
        }
        public object GetEditor(System.Type editorBaseType)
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
        /// <summary>
        /// The base descriptors are cached on the first call, so later calls ignore pBaseProps,
        /// including any attribute filter the caller passed.
        /// </summary>
        private PropertyDescriptorCollection HideShowProperties(PropertyDescriptorCollection pBaseProps)
        {
            // When the cache is first built, each descriptor is wrapped in
            // GlobalizedPropertyDescriptor if the UI culture has changed since the last call;
            // otherwise it is used as it is.
            if (_xyPlotPropGlobalizedProps == null)
            {
                _xyPlotPropGlobalizedProps = new PropertyDescriptorCollection(null);

                foreach (PropertyDescriptor oProp in pBaseProps)
                {
                    if (_xyPlotLastCulture != Thread.CurrentThread.CurrentUICulture.Name)
                        _xyPlotPropGlobalizedProps.Add(new GlobalizedPropertyDescriptor(oProp, _xyPlotLastCulture));
                    else
                        _xyPlotPropGlobalizedProps.Add(oProp);
                }
            }

            for (int i = 0; (i < _xyPlotPropGlobalizedProps.Count); i++)
            {
                // _xyPlotPropProps is a working copy that is created once and then edited in
                // place; it is what gets returned, and the cached collection stays unchanged as
                // the source for CreateProperty.
                if (_xyPlotPropProps == null)
                {
                    _xyPlotPropProps = new PropertyDescriptor[_xyPlotPropGlobalizedProps.Count];
                    _xyPlotPropGlobalizedProps.CopyTo(_xyPlotPropProps, 0);
                }

                // When the loop reaches the x-axis data type property, the helper methods update
                // the x min/max and reference-line descriptors; the y-axis block below does the
                // same for the y axis.
                if (_xyPlotPropGlobalizedProps[i].Name == "DataTypesx_axis")
                {
                    ShowHideDataTypeMinMaxProperties(i);
                    ShowHideReferenceLineProperties(i);
                }

                if (_xyPlotPropGlobalizedProps[i].Name == "DataTypesy_axis")
                {
                    ShowHideDataTypeMinMaxPropertiesY(i);
                    ShowHideReferenceLine_YProperties(i);
                }

                if (_xyPlotPropGlobalizedProps[i].Name == "ShowLabel")
                {
                    ShowHideShowLabelProperties();
                }

                if (_xyPlotPropGlobalizedProps[i].Name == "ShowRefLine")
                {
                    ShowHideShowReferenceLineProperties();
                }

                // Name and Id are rebuilt as read-only and left out of designer serialization;
                // each is placed at the position GetShowHideIndex returns for that name.
                if (_xyPlotPropGlobalizedProps[i].Name == "Name")
                {
                    int index = GetShowHideIndex("Name");
                    _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index],
                    new Attribute[] {new ReadOnlyAttribute(true), 
                    new System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});
                }

                if (_xyPlotPropGlobalizedProps[i].Name == "Id")
                {
                    int index = GetShowHideIndex("Id");
                    _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index],
                    new Attribute[] {new ReadOnlyAttribute(true), 
                    new System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});
                }

                // When CommonConstants.g_Support_IEC_Ladder is set, TagAddress is hidden; reaching
                // the Id property is what triggers this.
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    if (_xyPlotPropGlobalizedProps[i].Name == "Id")
                    {
                        int index = GetShowHideIndex("TagAddress");
                        _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index],
                        new Attribute[] {new System.ComponentModel.BrowsableAttribute(false), 
                        new System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});
                    }
                }

                if (_xyPlotPropGlobalizedProps[i].Name == "NoofTags")
                {
                    int index = GetShowHideIndex("NoofTags");
                    _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index],
                    new Attribute[] {new System.ComponentModel.BrowsableAttribute(false), 
                    new System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});
                }

                if (_xyPlotPropGlobalizedProps[i].Name == "Tag")
                {
                    int index = GetShowHideIndex("Tag");
                    _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index],
                    new Attribute[] {new System.ComponentModel.BrowsableAttribute(false), 
                    new System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});
                }

                // StyleXYPlot is hidden on every pass of the loop, regardless of which property is
                // at position i.
                int index1 = GetShowHideIndex("StyleXYPlot");
                _xyPlotPropProps[index1] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index1],
                new Attribute[] {new System.ComponentModel.BrowsableAttribute(false), 
                new System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)});

                if (_xyPlotPropGlobalizedProps[i].Name == "StyleXYPlot")
                    ShowHideNewStyle();
            }

            // The UI culture is recorded so that the next cache build can tell whether the culture
            // has changed.
            _xyPlotLastCulture = Thread.CurrentThread.CurrentUICulture.Name;

            // The array is null only if the cache is empty, since the loop never runs then;
            // otherwise a new collection is built from the edited array.
            if (_xyPlotPropProps == null)
                return _xyPlotPropGlobalizedProps;
            else
                return new PropertyDescriptorCollection(_xyPlotPropProps);
        }
        #endregion BrowsableProperties
        #endregion
    }
}
