/*
 * Builds the descriptor set that a property grid shows for a simple button, and hides, shows or
 * locks entries to fit the button style, shape, product, ladder support and whether the active
 * screen is a web screen. On first use HideShowProperties wraps the incoming descriptors once into
 * a cached collection. The first entry whose name is on a fixed list copies that collection into a
 * cached array, and rules then overwrite single slots of the array by name through
 * GetShowHideIndex and TypeDescriptor.CreateProperty. Both caches are fields, so a slot keeps the
 * attributes from earlier calls until a rule writes it again. Some groups of entries are passed to
 * ShowHide… helper methods along with the current index.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using ClassList;

namespace ScreenInformation
{
    public partial class SimpleButtonProperties : ICustomTypeDescriptor
    {
        /// <summary>
        /// Returns the descriptors to expose: a new collection over the working array, or the
        /// globalized collection unchanged if the array was never created. Every rewrite starts
        /// from the descriptor at the same index in _sButtonsGlobalizedProps, not from the array. A
        /// new write therefore replaces the slot's earlier attributes instead of adding to them,
        /// and within one call the last write to a slot wins. baseProps is read only while the
        /// globalized cache is still null.
        /// </summary>
        PropertyDescriptorCollection HideShowProperties(PropertyDescriptorCollection baseProps)
        {
            // Holds the target slot for each rewrite. Most rules look the slot up by property name
            // rather than using nCount, so they can change entries other than the one being
            // visited.
            int nIndex = 0;
            // Read only by the two-color branch.
            bool bBrowsable;
            // The globalized collection is built once. Later calls reuse it and ignore baseProps
            // entirely.
            if (_sButtonsGlobalizedProps == null) //First Time
            {
                _sButtonsGlobalizedProps = new PropertyDescriptorCollection(null);

                foreach (PropertyDescriptor oProp in baseProps)
                {
                    // If the current UI culture name differs from the one stored at the end of the
                    // last call, each descriptor is wrapped in a GlobalizedPropertyDescriptor that
                    // is given the stored name. If the names match, the descriptor is added as it
                    // is.
                    if (_sButtonsPropLastCulture != System.Threading.Thread.CurrentThread.CurrentUICulture.Name)
                    {
                        _sButtonsGlobalizedProps.Add(
                            new GlobalizedPropertyDescriptor(oProp, _sButtonsPropLastCulture));
                    }
                    else
                    {
                        _sButtonsGlobalizedProps.Add(oProp); //Culture has not changed
                    }
                }
            }
            // Visits every cached descriptor by index. The same index also reads _sButtonsProps,
            // which lists the same names in the same order because it was copied from this
            // collection.
            for (int nCount = 0; nCount < _sButtonsGlobalizedProps.Count; nCount++)
            {
                // Only entries with one of these twenty names trigger the style-, shape- and
                // flag-driven rules, and the first such entry creates the working array. Many
                // rules inside do not test the current name. They run again on each matching
                // iteration and rewrite the same slots each time.
                if (_sButtonsGlobalizedProps[nCount].Name == "ButtonStyle" ||
                    _sButtonsGlobalizedProps[nCount].Name == "Task" ||
                    _sButtonsGlobalizedProps[nCount].Name == "OnTextBorderStyle" ||
                     _sButtonsGlobalizedProps[nCount].Name == "Name" ||
                    _sButtonsGlobalizedProps[nCount].Name == "DataType" ||
                    _sButtonsGlobalizedProps[nCount].Name == "TagA" ||
                    _sButtonsGlobalizedProps[nCount].Name == "TagB" ||
                    _sButtonsGlobalizedProps[nCount].Name == "TagAadderess" ||
                    _sButtonsGlobalizedProps[nCount].Name == "TagBadderess" ||
                    _sButtonsGlobalizedProps[nCount].Name == "FileName" ||
                    _sButtonsGlobalizedProps[nCount].Name == "FromPictureLibrary" ||
                    _sButtonsGlobalizedProps[nCount].Name == "OffTextBorderStyle" ||
                    _sButtonsGlobalizedProps[nCount].Name == "FeedbackTag" ||
                    _sButtonsGlobalizedProps[nCount].Name == "FileNameOff" ||
                    _sButtonsGlobalizedProps[nCount].Name == "FromPictureLibraryOFF" ||
                    _sButtonsGlobalizedProps[nCount].Name == "iNumber" ||
                    _sButtonsGlobalizedProps[nCount].Name == "DummyOnTextBackGroundColor" ||
                    _sButtonsGlobalizedProps[nCount].Name == "Id" ||
                    _sButtonsGlobalizedProps[nCount].Name == "EnableTaskBit" ||
                    _sButtonsGlobalizedProps[nCount].Name == "ShowHideSelect")
                {
                    // Created lazily and only once. Because the array lives in a field, attributes
                    // written in one call are still present at the start of the next.
                    if (_sButtonsProps == null)
                    {
                        _sButtonsProps = new PropertyDescriptor[_sButtonsGlobalizedProps.Count];
                        // Copies the globalized descriptors in order, so slot positions in the
                        // array match indexes in the collection.
                        _sButtonsGlobalizedProps.CopyTo(_sButtonsProps, 0);
                    }
                    if (_sButtonsGlobalizedProps[nCount].Name == "OnTextBorderStyle")
                    {
                        this.ShowHideOnTextBorderStyleProperties(nCount);

                        // On products that support two colors, the border-style entry becomes
                        // non-browsable and is not serialized. The ButtonStyle rule further down
                        // writes the same OnTextBorderStyle slot later in this iteration, and its
                        // write is the one that stays.
                        if (CommonConstants.IsProductSupports2Color(CommonConstants.ProductDataInfo.iProductID))
                        {
                            bBrowsable = false;
                            // The current entry's own name is looked up here, so this targets the
                            // OnTextBorderStyle slot.
                            nIndex = GetShowHideIndex(_sButtonsGlobalizedProps[nCount].Name);
                            _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                            new BrowsableAttribute(bBrowsable), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        }


                    }
                    // Feedback tag, button style and the dummy background color each hand off to
                    // their own helper. Only the first two receive the current index.
                    if (_sButtonsGlobalizedProps[nCount].Name == "FeedbackTag")
                        this.ShowHideFeedBackProperties(nCount);
                    if (_sButtonsGlobalizedProps[nCount].Name == "ButtonStyle")
                        this.ShowHideStyleProperties(nCount);
                    if (_sButtonsGlobalizedProps[nCount].Name == "Task")
                    {
                        // Task stays in the grid but becomes read-only, and the designer does not
                        // serialize it. Name and Id below are treated the same way.
                        nIndex = GetShowHideIndex("Task");
                        _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                            new ReadOnlyAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                    if (_sButtonsGlobalizedProps[nCount].Name == "DummyOnTextBackGroundColor")
                        this.HideDummyProperties();

                    if (_sButtonsGlobalizedProps[nCount].Name == "Name")
                    {
                        nIndex = GetShowHideIndex("Name");
                        _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                            new ReadOnlyAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                    if (_sButtonsGlobalizedProps[nCount].Name == "Id")
                    {
                        nIndex = GetShowHideIndex("Id");
                        _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                            new ReadOnlyAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                    // Runs on every listed iteration, whatever the current name is. The border
                    // style is browsable only when ButtonStyle equals the resource text
                    // strGenericSquare; any other value hides it. It is never serialized. The
                    // web-screen block at the end of the iteration writes this slot after this
                    // rule.
                    if (ButtonStyle != _SimButtonResMngr.GetString("strGenericSquare"))
                    {
                        nIndex = GetShowHideIndex("OnTextBorderStyle");
                        _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                            new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    }
                    else
                    {
                        nIndex = GetShowHideIndex("OnTextBorderStyle");
                        _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                            new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    }
                    // Picture and bitmap styles, matched against resource strings, show FileName
                    // and turn on the on-text feedback appearance entries through the helper.
                    if (ButtonStyle == _SimButtonResMngr.GetString("strPicture") ||
                        ButtonStyle == _SimButtonResMngr.GetString("strBitmap"))
                    {

                        nIndex = GetShowHideIndex("FileName");
                        _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                            new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        this.ShowHideOnTextFeedbackAppearanceProperties(nCount, true);
                        // FileNameOff is shown only when _sbPropFbTag equals the string form of
                        // the List._listOfBoolValues entry at position BoolValues.True. Any other
                        // value, null included, hides it.
                        if (_sbPropFbTag == System.Convert.ToString(List._listOfBoolValues.
                        GetValue(System.Convert.ToByte(ClassList.BoolValues.True))))
                        {
                            nIndex = GetShowHideIndex("FileNameOff");
                            _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(
                                GetType(), _sButtonsGlobalizedProps[nIndex],
                              new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        else
                        {
                            nIndex = GetShowHideIndex("FileNameOff");
                            _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(
                                GetType(), _sButtonsGlobalizedProps[nIndex],
                              new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }

                    }
                    else
                    {
                        // Every other style hides both file-name entries. The feedback appearance
                        // helper is not called on this path.
                        nIndex = GetShowHideIndex("FileName");
                        _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                            new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        nIndex = GetShowHideIndex("FileNameOff");
                        _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(
                            GetType(), _sButtonsGlobalizedProps[nIndex],
                          new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    }
                    // This test uses a literal instead of a resource string, so it matches only
                    // when ButtonStyle holds exactly that text. The picture-library pair then
                    // follows the same pattern as the file-name pair above.
                    if (ButtonStyle == "From Picture Library")
                    {
                        nIndex = GetShowHideIndex("FromPictureLibrary");
                        _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(
                            GetType(), _sButtonsGlobalizedProps[nIndex],
                          new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        this.ShowHideOnTextFeedbackAppearanceProperties(nCount, true);
                        // FromPictureLibraryOFF is shown under the same feedback-flag comparison
                        // used for FileNameOff.
                        if (_sbPropFbTag == System.Convert.ToString(List._listOfBoolValues.GetValue
                        (System.Convert.ToByte(ClassList.BoolValues.True))))
                        {
                            nIndex = GetShowHideIndex("FromPictureLibraryOFF");
                            _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(
                                GetType(), _sButtonsGlobalizedProps[nIndex],
                              new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        else
                        {
                            nIndex = GetShowHideIndex("FromPictureLibraryOFF");
                            _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(
                                GetType(), _sButtonsGlobalizedProps[nIndex],
                              new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }

                    }
                    else
                    {

                        // Any style other than the literal hides both picture-library entries.
                        nIndex = GetShowHideIndex("FromPictureLibrary");
                        _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(
                            GetType(), _sButtonsGlobalizedProps[nIndex],
                          new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        nIndex = GetShowHideIndex("FromPictureLibraryOFF");
                        _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(
                            GetType(), _sButtonsGlobalizedProps[nIndex],
                          new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    }
                    // Shape IDs are compared with the enum values cast to int. For all shapes
                    // except the three multi-color ones, DataType is hidden when it is the entry
                    // being visited. The data-type helper is then called with false.
                    if (_sButtonsPropShapeID != (int)ControlButtonsStyle.MultiColorSetButton
                         && _sButtonsPropShapeID != (int)ControlButtonsStyle.MultiColorToggle
                         && _sButtonsPropShapeID != (int)ControlButtonsStyle.MultiColorMomentary)
                    {
                        if (_sButtonsGlobalizedProps[nCount].Name == "DataType")
                        {
                            nIndex = GetShowHideIndex("DataType");
                            _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                                 new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        this.ShowHideDataTypeProperties(nCount, false);
                    }
                    else
                    {
                        // For the multi-color shapes, DataType is made browsable and the data-type
                        // helper is called with true.
                        if (_sButtonsGlobalizedProps[nCount].Name == "DataType")
                        {
                            nIndex = GetShowHideIndex("DataType");
                            _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                                new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        if (_sButtonsGlobalizedProps[nCount].Name == "TagAddress")
                        {
                            nIndex = GetShowHideIndex("TagAddress");
                            _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                            new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        }
                        if (_sButtonsGlobalizedProps[nCount].Name == "TagName")
                        {
                            nIndex = GetShowHideIndex("TagName");
                            _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                                            new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        }
                        this.ShowHideDataTypeProperties(nCount, true);

                    }
                    // Only SwitchVariable and SwitchHex show TagA, TagB and their two address
                    // entries. Every other shape hides all four. Each of the four is written only
                    // on the iteration for its own name.
                    if (_sButtonsPropShapeID != (int)ControlButtonsStyle.SwitchVariable
                        && _sButtonsPropShapeID != (int)ControlButtonsStyle.SwitchHex)
                    {
                        if (_sButtonsGlobalizedProps[nCount].Name == "TagA")
                        {
                            nIndex = GetShowHideIndex("TagA");
                            _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                                            new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        if (_sButtonsGlobalizedProps[nCount].Name == "TagAadderess")
                        {
                            nIndex = GetShowHideIndex("TagAadderess");
                            _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                            new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        }
                        if (_sButtonsGlobalizedProps[nCount].Name == "TagB")
                        {
                            nIndex = GetShowHideIndex("TagB");
                            _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                                new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        }
                        if (_sButtonsGlobalizedProps[nCount].Name == "TagBadderess")
                        {
                            nIndex = GetShowHideIndex("TagBadderess");
                            _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                            new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        }
                    }
                    else
                    {
                        // For the switch shapes, each of the four entries is made browsable on its
                        // own iteration and is not serialized.
                        if (_sButtonsGlobalizedProps[nCount].Name == "TagA")
                        {
                            nIndex = GetShowHideIndex("TagA");
                            _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                            new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        if (_sButtonsGlobalizedProps[nCount].Name == "TagAadderess")
                        {
                            nIndex = GetShowHideIndex("TagAadderess");
                            _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                            new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        }
                        if (_sButtonsGlobalizedProps[nCount].Name == "TagB")
                        {
                            nIndex = GetShowHideIndex("TagB");
                            _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                            new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        }
                        if (_sButtonsGlobalizedProps[nCount].Name == "TagBadderess")
                        {
                            nIndex = GetShowHideIndex("TagBadderess");
                            _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                            new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        }
                        // For the switch shapes, TagAddress and TagName are hidden from the grid
                        // but keep DesignerSerializationVisibility.Visible, so the designer still
                        // writes their values.
                        if (_sButtonsGlobalizedProps[nCount].Name != "TagAddress")
                        {
                            nIndex = GetShowHideIndex("TagAddress");
                            _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                          new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                        }
                        if (_sButtonsGlobalizedProps[nCount].Name != "TagName")
                        {
                            nIndex = GetShowHideIndex("TagName");
                            _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                                        new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                        }
                    }

                    // SelectButton also hides TagAddress and TagName while keeping them
                    // serialized.
                    if (_sButtonsPropShapeID == (int)ControlButtonsStyle.SelectButton)
                    {
                        nIndex = GetShowHideIndex("TagAddress");
                        _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                      new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                        nIndex = GetShowHideIndex("TagName");
                        _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                    }
                    // The frame helper is called only when _sButtonsStyle differs from the first
                    // entry of List._listofButtonStyles.
                    if (_sButtonsStyle != List._listofButtonStyles[0])
                    {
                        this.ShowHideFrameProperty(nCount);
                    }
                    if (_sButtonsGlobalizedProps[nCount].Name == "ShowHideSelect")
                    {

                        nIndex = 0;
                        // ShowHide is hidden when ShowHideSelect equals the first entry of
                        // List._listOfBoolValues. It is shown for any other value. In both cases
                        // it is not serialized.
                        if (ShowHideSelect == (List._listOfBoolValues[0]))
                        {
                            nIndex = GetShowHideIndex("ShowHide");
                            _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                                 new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                        else
                        {
                            nIndex = GetShowHideIndex("ShowHide");
                            _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                                 new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                    }

                    if (_sButtonsGlobalizedProps[nCount].Name == "EnableTaskBit")
                    {
                        nIndex = 0;

                        // When EnableTaskBit equals the second entry of List._listOfBoolValues,
                        // the enable-bit tag entries become browsable. The exception is
                        // EBTagAddress when IEC ladder is supported.
                        if (EnableTaskBit == (List._listOfBoolValues[1]))
                        {
                            // With IEC ladder support, only EBTagName is offered and EBTagAddress
                            // stays hidden.
                            if (CommonConstants.g_Support_IEC_Ladder)
                            {
                                nIndex = GetShowHideIndex("EBTagAddress");
                                _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                                            new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                                nIndex = GetShowHideIndex("EBTagName");
                                _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                                     new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            }
                            else
                            {
                                nIndex = GetShowHideIndex("EBTagAddress");
                                _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                                     new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                                nIndex = GetShowHideIndex("EBTagName");
                                _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                                     new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                            }
                        }
                        else
                        {
                            // Any other EnableTaskBit value hides both enable-bit tag entries.
                            nIndex = GetShowHideIndex("EBTagAddress");
                            _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                                 new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                            nIndex = GetShowHideIndex("EBTagName");
                            _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                            new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        }
                    }
                }

                // From here on the rules run for every descriptor, whether or not its name is on
                // the list. With IEC ladder support, TagAddress, TagAadderess and TagBadderess are
                // hidden and not serialized. This comes after whatever the listed-name rules set
                // for them in this iteration.
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    if (_sButtonsGlobalizedProps[nCount].Name == "TagAddress")
                    {
                        nIndex = GetShowHideIndex("TagAddress");
                        _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                                        new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }

                    if (_sButtonsGlobalizedProps[nCount].Name == "TagAadderess")
                    {
                        nIndex = GetShowHideIndex("TagAadderess");
                        _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                                        new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }

                    if (_sButtonsGlobalizedProps[nCount].Name == "TagBadderess")
                    {
                        nIndex = GetShowHideIndex("TagBadderess");
                        _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                                        new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                }

                // Exactly one of the two size entries is hidden. Size is hidden on products for
                // which IsProductSupportedFP3035 is true, and NewSize on all others.
                if (CommonConstants.IsProductSupportedFP3035(CommonConstants.ProductDataInfo.iProductID))
                {
                    if (_sButtonsGlobalizedProps[nCount].Name == "Size")
                    {
                        nIndex = GetShowHideIndex("Size");
                        _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(
                                    GetType(), _sButtonsGlobalizedProps[nIndex],
                                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                }
                else
                {
                    if (_sButtonsGlobalizedProps[nCount].Name == "NewSize")
                    {
                        nIndex = GetShowHideIndex("NewSize");
                        _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(
                                    GetType(), _sButtonsGlobalizedProps[nIndex],
                                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                }



                // This applies when the web server is enabled, the product supports web screens
                // and the active screen is a web screen. Border style, pattern and pattern color
                // then become read-only, hidden and unserialized. These writes follow the
                // ButtonStyle rule in the same iteration, so on web screens they take precedence.
                if (CommonConstants.bEnableWebserver)
                {
                    if (CommonConstants.IsProductSupportsWebScreens(CommonConstants.ProductDataInfo.iProductID))
                    {
                        if (CommonConstants.IsWebScreen(CommonConstants.iActiveScreenNumber))
                        {
                            // Skipped while the working array does not exist yet, that is, before
                            // the first listed name has been reached.
                            if (_sButtonsProps != null)
                            {
                                nIndex = GetShowHideIndex("OnTextBorderStyle");
                                _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                                    new ReadOnlyAttribute(true), new BrowsableAttribute(false),
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                                nIndex = GetShowHideIndex("Pattern");
                                _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                                    new ReadOnlyAttribute(true), new BrowsableAttribute(false),
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                                nIndex = GetShowHideIndex("PatternColor");
                                _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                                    new ReadOnlyAttribute(true), new BrowsableAttribute(false),
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                            }
                        }
                    }
                }

                // Same three web-screen conditions as above. This pass hides the entry being
                // visited unless its name is on a short keep list. Later iterations can still make
                // an entry browsable again through the rules above.
                if (CommonConstants.bEnableWebserver)
                {
                    if (CommonConstants.IsProductSupportsWebScreens(CommonConstants.ProductDataInfo.iProductID))
                    {
                        if (CommonConstants.IsWebScreen(CommonConstants.iActiveScreenNumber))
                        {
                            // For the switch shapes, the keep list includes TagA and TagB. For
                            // every other shape it includes TagName instead.
                            if ((_sButtonsPropShapeID == (int)ControlButtonsStyle.SwitchVariable
                            || _sButtonsPropShapeID == (int)ControlButtonsStyle.SwitchHex))
                            {
                                // Names are read from the working array at nCount. They match the
                                // globalized entry at that index, because CreateProperty keeps the
                                // name of the descriptor it is built from.
                                if (_sButtonsProps[nCount].Name != "DummyOnTextBackGroundColor"
                                    && _sButtonsProps[nCount].Name != "OnTextBorderStyle"
                                    && _sButtonsProps[nCount].Name != "Pattern"
                                    && _sButtonsProps[nCount].Name != "PatternColor"
                                    && _sButtonsProps[nCount].Name != "ShowHide"
                                    && _sButtonsProps[nCount].Name != "ShowHideSelect"
                                    && _sButtonsProps[nCount].Name != "TagA"
                                    && _sButtonsProps[nCount].Name != "TagB")
                                {
                                    // The slot is looked up from the current entry's own name, so
                                    // the entry being visited is the one hidden.
                                    nIndex = GetShowHideIndex(_sButtonsGlobalizedProps[nCount].Name);
                                    if (_sButtonsProps != null)
                                    {
                                        _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                                          new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                                    }
                                }

                                // Without IEC ladder support, TagAadderess and TagBadderess are
                                // made browsable again on every iteration except their own. On
                                // their own iteration the hide above applies instead. Whether each
                                // ends up shown depends on which of those writes comes last in the
                                // loop.
                                if (_sButtonsProps[nCount].Name != "TagAadderess" && CommonConstants.g_Support_IEC_Ladder == false)
                                {

                                    nIndex = GetShowHideIndex("TagAadderess");
                                    _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                                    new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                                }

                                if (_sButtonsProps[nCount].Name != "TagBadderess" && CommonConstants.g_Support_IEC_Ladder == false)
                                {
                                    nIndex = GetShowHideIndex("TagBadderess");
                                    _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                                    new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                                }
                            }
                            else
                            {

                                // For the other shapes, every visited entry outside this keep list
                                // is hidden and not serialized. No entries are re-shown afterwards
                                // in this branch.
                                if (_sButtonsProps[nCount].Name != "DummyOnTextBackGroundColor"
                                    && _sButtonsProps[nCount].Name != "OnTextBorderStyle"
                                    && _sButtonsProps[nCount].Name != "Pattern"
                                    && _sButtonsProps[nCount].Name != "PatternColor"
                                    && _sButtonsProps[nCount].Name != "ShowHide"
                                    && _sButtonsProps[nCount].Name != "ShowHideSelect"
                                    && _sButtonsProps[nCount].Name != "TagName")
                                {
                                    nIndex = GetShowHideIndex(_sButtonsGlobalizedProps[nCount].Name);
                                    if (_sButtonsProps != null)
                                    {
                                        _sButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[nIndex],
                                          new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The culture is stored after the loop, and the next build of the globalized
            // collection compares against it. That build runs only while _sButtonsGlobalizedProps
            // is null, so the stored name matters only if that field is set back to null.
            _sButtonsPropLastCulture = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;

            // Null here means no listed name has been met in any call so far, so the globalized
            // collection is returned unchanged. Otherwise a new collection is built over the
            // working array.
            if (_sButtonsProps == null)
                return _sButtonsGlobalizedProps;
            else
                return new PropertyDescriptorCollection(_sButtonsProps);

        }
    }
}
