/*
 * Holds the design-time settings of a keypad bound to a tag, covering layout, key grid, colors,
 * label, display area, key tasks and tag selection, and serves them to a property grid through
 * ICustomTypeDescriptor. Each GetProperties call passes the reflected descriptors to
 * HideShowProperties, which caches them once and then rebuilds an index-aligned array in which
 * descriptors are made read-only, shown or hidden according to DisplayAreaCheck, LabelCheck,
 * KeySelect, KeypadType and product flags. Colors are edited as index text but stored as Color
 * values, and every color getter or setter also copies the color into a static field on an editor
 * class. TagName and TagAddress are resolved against static parallel arrays filled by
 * UpdateTagBrowserList, and those arrays must hold at least one tag when either setter runs, since
 * both fall back to the first entry. The tag arrays, the tag lists and the selected tag name are
 * shared by all instances.
 */
using System.Resources;
using System.ComponentModel;
using System.Drawing;
using System.Collections;
using System;
using ClassList;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Threading;
using ComponentList;

namespace ScreenInformation
{
    /// <summary>
    /// RefreshProperties.All on the class makes the property grid read every property again after
    /// any edit. That calls GetProperties, which reruns HideShowProperties, so toggling LabelCheck
    /// or changing KeypadType changes which properties are listed straight away. Name is the
    /// property the grid selects first.
    /// </summary>
    [DefaultPropertyAttribute("Name"), RefreshProperties(RefreshProperties.All)]
    public class KeypadWithTagProperties : ICustomTypeDescriptor
    {
        #region Member variables

        // The following are default values.
        byte _customKeypadGapWidth = 7;
        byte _customKeypadGapHeight = 7;

        string _customKeypadName = "";
        string _customKeypadId = "";
        /// <summary>
        /// These string settings have no initializer and read as null until they are assigned. The
        /// color strings are the exception, because their getters rebuild them from the Color
        /// fields on every read.
        /// </summary>
        string _customKeypadDispAreaCheck;
        string _customKeypadLabelCheck;
        string _customKeypadBGColor;
        string _customKeypadKeyColor;
        string _customKeypadLabelBGColor;
        string _customKeypadKeyTextColor;
        string _customKeypadLabelTextColor;
        string _customKeypadDispAreaBGColor;
        string _customKeypadDispAreaTextColor;
        string _customKeypadKeyText;
        string _customKeypadKeyTextCheck;
        string _customKeypadShowKey;
        string _customKeypadMergeKey;
        string _customKeypadPropLastCulture = "";

        /// <summary>
        /// The Color fields hold the stored colors. The matching string fields are only caches that
        /// the string getters overwrite with the color's index, so writes through either form end
        /// up here.
        /// </summary>
        Color _customKeypadKeyTextColorValue;
        Color _customKeypadBGColorValue;
        Color _customKeypadKeyColorValue;
        Color _customKeypadLabelBGColorValue;
        Color _customKeypadLabelTextColorValue;
        Color _customKeypadDispAreaBGColorValue;
        Color _customKeypadDispAreaTextColorValue;

        string _customKeypadInterlock = List._listOfBoolValues[1];
        string _customKeypadKeyTextLanguage = List._listofLanguages[0];
        string _customKeypadTitleText;
        /// <summary>
        /// Row and column counts start at 0, a value their own setters would refuse, until a value
        /// from 1 to 10 is assigned.
        /// </summary>
        int _customKeypadNoOfRow;
        int _customKeypadNoOfCol;
        string _customKeypadInterlockTagName = KeypadList.InterlockTagName[0];
        string _customKeypadInterlockTagAddress = KeypadList.InterlockTagAddress[0];
        byte _customKeypadStylevalue = Convert.ToByte(ClassList.KeypadStyles.Prizm);

        /// <summary>
        /// One task value backs both KeypadKeyNumericTask and KeypadKeyAsciiTask, so setting either
        /// property changes what the other returns.
        /// </summary>
        string _customKeypadKeyTask = KeypadList.KeyTask[0];
        string _customKeypadType = KeypadList.KeypadType[0];

        /// <summary>
        /// Resources are read from the set that belongs to KeypadProperties, not to this class. The
        /// gap setters take their warning texts from it.
        /// </summary>
        ResourceManager _customKeypadResMngr = new ResourceManager(typeof(KeypadProperties));
        /// <summary>
        /// Size as stored. NewSize presents it with one added to each dimension.
        /// </summary>
        Size _customkaypadPropSize;
        Point _customKeypadShapeTL;
        Point _customKeypadShapeBR;
        /// <summary>
        /// Set only from code, because the KeySelect property is not browsable. It decides whether
        /// the key properties and the two task properties are listed.
        /// </summary>
        bool _customKeypadPropKeySelect;
        string _customKeypadDispAreaTextfontSize;
        /// <summary>
        /// Built once, on the first GetProperties call, and reused for the life of the instance.
        /// Every show and hide decision indexes into this collection.
        /// </summary>
        PropertyDescriptorCollection _customKeypadPropGlobalizedProps = null;
        /// <summary>
        /// Working copy of the descriptors, index-aligned with the cached collection. It stays null
        /// until a controlling property name is met; once created, its entries are replaced in
        /// place on every pass.
        /// </summary>
        PropertyDescriptor[] _customKeypadPropProps = null;

        /// <summary>
        /// Backs KeyTextLanguage and is separate from the field behind Language, although both
        /// start at the first language in the list.
        /// </summary>
        string _customKeyTextLanguage = List._listofLanguages[0];
        /// <summary>
        /// TagAddress and TagName keep this address and name as a matching pair. Both start empty
        /// until one of the two setters runs.
        /// </summary>
        string m_strTagAddress = "";
        string m_strTagName = "";
        string m_HideData = "";

        #endregion

        #region "ShowHideShowProperties Function"

        /// <summary>
        /// HideShowProperties method to hide and show of different properties
        /// </summary>
        /// <param name="pBaseProps"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        private PropertyDescriptorCollection HideShowProperties(PropertyDescriptorCollection pBaseProps)
        {
            // The descriptor set is cached after the first build. Later culture changes, or a
            // different attribute filter passed to GetProperties, do not change which descriptors
            // exist; only their attributes are recomputed in the loop below.
            if (_customKeypadPropGlobalizedProps == null)
            {
                _customKeypadPropGlobalizedProps = new PropertyDescriptorCollection(null);

                foreach (PropertyDescriptor pd in pBaseProps)
                {
                    // The last-culture field is still empty during this first build, so each
                    // descriptor is wrapped with an empty culture name. The only exception is the
                    // invariant UI culture, whose name is also empty; the base descriptors are
                    // then kept as they are.
                    if (_customKeypadPropLastCulture != Thread.CurrentThread.CurrentUICulture.Name)
                        _customKeypadPropGlobalizedProps.Add(new GlobalizedPropertyDescriptor(pd, _customKeypadPropLastCulture));
                    else
                        _customKeypadPropGlobalizedProps.Add(pd);
                }
            }
            int intCount;
            int intIndex;

            //Hide and show properties collections according to the some property want

            for (intCount = 0; intCount <= _customKeypadPropGlobalizedProps.Count - 1; intCount++)
            {
                // Meeting any of these names first creates the working array if it does not exist
                // yet, and then runs the handling for that specific name.
                if (_customKeypadPropGlobalizedProps[intCount].Name == "Name" | _customKeypadPropGlobalizedProps[intCount].Name == "Id" | _customKeypadPropGlobalizedProps[intCount].Name == "DisplayAreaCheck" | _customKeypadPropGlobalizedProps[intCount].Name == "KeySelect" || _customKeypadPropGlobalizedProps[intCount].Name == "KeysGapHeight" || _customKeypadPropGlobalizedProps[intCount].Name == "LabelCheck" || _customKeypadPropGlobalizedProps[intCount].Name == "KeypadType" || this._customKeypadPropGlobalizedProps[intCount].Name == "KeysGapWidth")
                {
                    // Copying once means every entry starts as the cached descriptor. Entries that
                    // no branch replaces are returned unchanged.
                    if (_customKeypadPropProps == null)
                    {
                        _customKeypadPropProps = new PropertyDescriptor[_customKeypadPropGlobalizedProps.Count];
                        _customKeypadPropGlobalizedProps.CopyTo(_customKeypadPropProps, 0);
                    }


                    if (_customKeypadPropGlobalizedProps[intCount].Name == "Name")
                    {
                        intIndex = GetShowHideIndex("Name");
                        // Each replacement is built from the cached descriptor, not from the one
                        // already in the array, so attributes do not pile up across passes and the
                        // latest decision wins. Name and Id are locked read-only here but can
                        // still be set from code.
                        _customKeypadPropProps[intIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                         _customKeypadPropGlobalizedProps[intIndex],
                        new Attribute[] { new ReadOnlyAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                    }
                    if (_customKeypadPropGlobalizedProps[intCount].Name == "Id")
                    {
                        intIndex = GetShowHideIndex("Id");
                        _customKeypadPropProps[intIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                         _customKeypadPropGlobalizedProps[intIndex],
                        new Attribute[] { new ReadOnlyAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                    }
                    // Each helper reads the controlling property's current value through its
                    // descriptor and sets Browsable on the dependent properties. The grid then
                    // lists them only while the control is on.
                    if (_customKeypadPropGlobalizedProps[intCount].Name == "DisplayAreaCheck")
                    {
                        ShowHideDisplayAreaProperties(intCount);
                    }

                    if (_customKeypadPropGlobalizedProps[intCount].Name == "KeysGapHeight")
                    {
                    }
                    if (_customKeypadPropGlobalizedProps[intCount].Name == "KeysGapWidth")
                    {
                    }
                    if (_customKeypadPropGlobalizedProps[intCount].Name == "KeySelect")
                    {
                        ShowHideKeySelectProperties(intCount);
                    }
                    if (_customKeypadPropGlobalizedProps[intCount].Name == "KeypadType")
                    {
                        ShowHideKeypadType(intCount);
                    }
                    if (_customKeypadPropGlobalizedProps[intCount].Name == "LabelCheck")
                    {
                        ShowHideLabelProperties(intCount);
                    }
                }

                // These product checks run only after the working array exists. A Size, NewSize or
                // TagAddress descriptor that is visited before any controlling name has been met
                // is left as it was on that pass.
                if (_customKeypadPropProps != null)
                {
                    // Exactly one of the two size views is hidden: Size for products that pass
                    // this check, NewSize for all others.
                    if (CommonConstants.IsProductSupportedFP3035(CommonConstants.ProductDataInfo.iProductID))
                    {
                        if (_customKeypadPropGlobalizedProps[intCount].Name == "Size")
                        {
                            // Example: on a product that passes the check, the Size descriptor is
                            // replaced with a non-browsable one. The grid then offers NewSize,
                            // whose width and height read one larger than the stored Size.
                            intIndex = GetShowHideIndex("Size");
                            _customKeypadPropProps[intIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                                _customKeypadPropGlobalizedProps[intIndex],
                                new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        }
                    }
                    else
                    {
                        if (_customKeypadPropGlobalizedProps[intCount].Name == "NewSize")
                        {
                            intIndex = GetShowHideIndex("NewSize");
                            _customKeypadPropProps[intIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                                _customKeypadPropGlobalizedProps[intIndex],
                                new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        }
                    }

                    // With IEC ladder support on, TagAddress is taken off the grid, and the tag is
                    // chosen through TagName alone.
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        if (this._customKeypadPropGlobalizedProps[intCount].Name == "TagAddress")
                        {
                            intIndex = GetShowHideIndex(_customKeypadPropGlobalizedProps[intCount].Name);
                            _customKeypadPropProps[intIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                                _customKeypadPropGlobalizedProps[intIndex],
                                new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        }
                    }

                }
            }
            _customKeypadPropLastCulture = Thread.CurrentThread.CurrentUICulture.Name;
            // If no controlling name was present, no array was made and the cached collection is
            // returned untouched. Otherwise a fresh collection wraps the working array, which is
            // reused on later calls.
            if (_customKeypadPropProps == null)
                return _customKeypadPropGlobalizedProps;
            else
                return new PropertyDescriptorCollection(_customKeypadPropProps);
        }


        /// <summary>
        /// Founction used for Display Area Visible And Invisible.
        /// </summary>
        /// <param name="pIndex"></param>
        /// <remarks></remarks>
        private void ShowHideDisplayAreaProperties(int pIndex)
        {
            int intIndex;
            // The value is compared as text with the entry of List._listOfBoolValues at the
            // BoolValues.True position. Only that exact string counts as on; any other text, or
            // null, hides the three display-area properties.
            if (Convert.ToString(_customKeypadPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(BoolValues.True))))
            {
                // Font, display-area back color and display-area text color are shown together.
                // Every replacement also keeps the property hidden from designer serialization, so
                // Browsable is the only thing that differs between the two branches.
                intIndex = GetShowHideIndex("Font");
                _customKeypadPropProps[intIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                 _customKeypadPropGlobalizedProps[intIndex],
                new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                intIndex = GetShowHideIndex("KeypadDispAreaBackColor");
                _customKeypadPropProps[intIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                 _customKeypadPropGlobalizedProps[intIndex],
                new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                intIndex = GetShowHideIndex("KeypadDispAreaTextColor");
                _customKeypadPropProps[intIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                 _customKeypadPropGlobalizedProps[intIndex],
                new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });


            }
            else
            {
                intIndex = GetShowHideIndex("Font");
                _customKeypadPropProps[intIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                 _customKeypadPropGlobalizedProps[intIndex],
                new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                intIndex = GetShowHideIndex("KeypadDispAreaBackColor");
                _customKeypadPropProps[intIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                 _customKeypadPropGlobalizedProps[intIndex],
                new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                intIndex = GetShowHideIndex("KeypadDispAreaTextColor");
                _customKeypadPropProps[intIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                 _customKeypadPropGlobalizedProps[intIndex],
                new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            }
        }


        /// <summary>
        /// Function Hide And Show The Keypad Type Properties.
        /// </summary>
        /// <param name="pIndex"></param>
        /// <remarks></remarks>
        private void ShowHideKeypadType(int pIndex)
        {
            int intIndex;
            // Only the second entry of KeypadList.KeypadType selects the ASCII task view. The
            // default first entry, or any other value, shows the numeric view. Both views edit the
            // same field, so at most one of them is offered.
            if (Convert.ToString(_customKeypadPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(KeypadList.KeypadType[1]))
            {
                intIndex = GetShowHideIndex("KeypadKeyAsciiTask");
                _customKeypadPropProps[intIndex] = TypeDescriptor.CreateProperty(this.GetType(), _customKeypadPropGlobalizedProps[intIndex], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                intIndex = GetShowHideIndex("KeypadKeyNumericTask");
                _customKeypadPropProps[intIndex] = TypeDescriptor.CreateProperty(this.GetType(), _customKeypadPropGlobalizedProps[intIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            }
            else
            {
                intIndex = GetShowHideIndex("KeypadKeyAsciiTask");
                _customKeypadPropProps[intIndex] = TypeDescriptor.CreateProperty(this.GetType(), _customKeypadPropGlobalizedProps[intIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                intIndex = GetShowHideIndex("KeypadKeyNumericTask");
                _customKeypadPropProps[intIndex] = TypeDescriptor.CreateProperty(this.GetType(), _customKeypadPropGlobalizedProps[intIndex], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            }

            // This check runs after the type choice and overrides it, so with no key selected
            // neither task property is shown whatever the type is.
            // KeySelect is a bool; it is read from the property itself, not from its
            // descriptor.
            if (!KeySelect)
            {
                intIndex = GetShowHideIndex("KeypadKeyAsciiTask");
                _customKeypadPropProps[intIndex] = TypeDescriptor.CreateProperty(this.GetType(), _customKeypadPropGlobalizedProps[intIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                intIndex = GetShowHideIndex("KeypadKeyNumericTask");
                _customKeypadPropProps[intIndex] = TypeDescriptor.CreateProperty(this.GetType(), _customKeypadPropGlobalizedProps[intIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            }
        }

        /// <summary>
        /// If The Key Select Is True Then Key Properties Show.
        /// </summary>
        /// <remarks></remarks>
        private void ShowHideKeySelectProperties(int pIndex)
        {
            int intIndex;
            // The KeySelect value is read through its descriptor and converted with
            // Convert.ToBoolean. All six key properties are then either listed or hidden together.
            if (Convert.ToBoolean(this._customKeypadPropGlobalizedProps[pIndex].GetValue(this)))
            {
                intIndex = GetShowHideIndex("KeyBackColor");
                _customKeypadPropProps[intIndex] = TypeDescriptor.CreateProperty(this.GetType(), _customKeypadPropGlobalizedProps[intIndex], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                intIndex = this.GetShowHideIndex("KeyTextColor");
                _customKeypadPropProps[intIndex] = TypeDescriptor.CreateProperty(this.GetType(), this._customKeypadPropGlobalizedProps[intIndex], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                intIndex = GetShowHideIndex("KeyText");
                _customKeypadPropProps[intIndex] = TypeDescriptor.CreateProperty(this.GetType(), _customKeypadPropGlobalizedProps[intIndex], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                intIndex = GetShowHideIndex("KeyTextCheck");
                _customKeypadPropProps[intIndex] = TypeDescriptor.CreateProperty(this.GetType(), _customKeypadPropGlobalizedProps[intIndex], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                intIndex = GetShowHideIndex("Merge");
                _customKeypadPropProps[intIndex] = TypeDescriptor.CreateProperty(this.GetType(), _customKeypadPropGlobalizedProps[intIndex], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                intIndex = GetShowHideIndex("ShowKey");
                _customKeypadPropProps[intIndex] = TypeDescriptor.CreateProperty(this.GetType(), _customKeypadPropGlobalizedProps[intIndex], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            }
            else
            {
                intIndex = GetShowHideIndex("KeyBackColor");
                _customKeypadPropProps[intIndex] = TypeDescriptor.CreateProperty(this.GetType(), _customKeypadPropGlobalizedProps[intIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                intIndex = GetShowHideIndex("KeyTextColor");
                _customKeypadPropProps[intIndex] = TypeDescriptor.CreateProperty(this.GetType(), _customKeypadPropGlobalizedProps[intIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                intIndex = GetShowHideIndex("KeyText");
                _customKeypadPropProps[intIndex] = TypeDescriptor.CreateProperty(this.GetType(), _customKeypadPropGlobalizedProps[intIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                intIndex = GetShowHideIndex("KeyTextCheck");
                _customKeypadPropProps[intIndex] = TypeDescriptor.CreateProperty(this.GetType(), _customKeypadPropGlobalizedProps[intIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                intIndex = GetShowHideIndex("Merge");
                _customKeypadPropProps[intIndex] = TypeDescriptor.CreateProperty(this.GetType(), _customKeypadPropGlobalizedProps[intIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                intIndex = this.GetShowHideIndex("ShowKey");
                _customKeypadPropProps[intIndex] = TypeDescriptor.CreateProperty(this.GetType(), _customKeypadPropGlobalizedProps[intIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            }
        }

        /// <summary>
        /// Function Hide And Show The Label Properties.
        /// </summary>
        /// <param name="pIndex"></param>
        /// <remarks></remarks>
        private void ShowHideLabelProperties(int pIndex)
        {
            int intIndex = 0;

            // Uses the same text comparison as the display-area check. Only the BoolValues.True
            // string shows label text color, label back color and title text.
            if (Convert.ToString(_customKeypadPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(BoolValues.True))))
            {
                intIndex = GetShowHideIndex("LabelTextColor");
                _customKeypadPropProps[intIndex] = TypeDescriptor.CreateProperty(this.GetType(), _customKeypadPropGlobalizedProps[intIndex], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                // GetShowHideIndex returns Count when a name is absent. LabelBackColor is declared
                // Browsable(false), so it can be missing from a cache that was built with a
                // browsable filter, and this bound check keeps the write in range. The other two
                // names here have no guard and must be present.
                intIndex = GetShowHideIndex("LabelBackColor");
                if (intIndex < _customKeypadPropGlobalizedProps.Count)
                    _customKeypadPropProps[intIndex] = TypeDescriptor.CreateProperty(this.GetType(), _customKeypadPropGlobalizedProps[intIndex], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                intIndex = GetShowHideIndex("TitleText");
                _customKeypadPropProps[intIndex] = TypeDescriptor.CreateProperty(this.GetType(), _customKeypadPropGlobalizedProps[intIndex], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

            }
            else
            {
                intIndex = GetShowHideIndex("LabelTextColor");
                _customKeypadPropProps[intIndex] = TypeDescriptor.CreateProperty(this.GetType(), _customKeypadPropGlobalizedProps[intIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                intIndex = GetShowHideIndex("LabelBackColor");
                if (intIndex < _customKeypadPropGlobalizedProps.Count)
                    _customKeypadPropProps[intIndex] = TypeDescriptor.CreateProperty(this.GetType(), _customKeypadPropGlobalizedProps[intIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                intIndex = GetShowHideIndex("TitleText");
                _customKeypadPropProps[intIndex] = TypeDescriptor.CreateProperty(this.GetType(), _customKeypadPropGlobalizedProps[intIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

            }
        }

        /// <summary>
        /// GetShowHideIndex Method used to get the index of the property which we
        /// want to Hide and Show.
        /// </summary>
        /// <param name="pPropertyName"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        private int GetShowHideIndex(string pPropertyName)
        {
            // Linear search for the first descriptor whose name matches exactly. If nothing
            // matches, the loop ends with intCount equal to Count, and that past-the-end value is
            // returned. Example: with 30 descriptors and no match, 30 comes back, and indexing the
            // collection with it would fail. Callers must therefore pass names known to be
            // present, or check the result.
            int intCount = 0;
            while (intCount < _customKeypadPropGlobalizedProps.Count)
            {
                if (_customKeypadPropGlobalizedProps[intCount].Name == pPropertyName)
                {
                    break;
                }
                intCount++;
            }

            return intCount;
        }

        #endregion
        #region  ICustomTypeDescriptor explicit interface definitions

        /// <summary>
        /// Every delegation passes true for noCustomTypeDesc, so TypeDescriptor reads the class's
        /// reflected metadata instead of calling back into this descriptor, which would recurse.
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

        public String GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        /// <summary>
        /// Descriptors in the returned collections read and write this same object, which is what
        /// lets the show and hide helpers call GetValue(this).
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
        /// Both GetProperties forms go through HideShowProperties. The attribute filter matters
        /// only on the first call, because the descriptor set is cached after that.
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
            return TypeDescriptor.GetDefaultProperty(this, true); ;
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        public String GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        #endregion

        #region Name

        /// <summary>
        /// Listed in the grid as read-only, because HideShowProperties swaps in a ReadOnly
        /// descriptor for it, but it can still be assigned from code.
        /// </summary>
        [MergableProperty(false), Category("Design"), GlobalizedCategoryDescriptor("dscName")]
        public string Name
        {
            get
            {
                return _customKeypadName;
            }
            set
            {
                _customKeypadName = value;
            }
        }
        #endregion

        #region ID

        /// <summary>
        /// Made read-only in the grid in the same way as Name.
        /// </summary>
        [MergableProperty(false), Category("Design"), GlobalizedCategoryDescriptor("dscId")]
        public string Id
        {
            get
            {
                return _customKeypadId;
            }
            set
            {
                _customKeypadId = value;
            }
        }
        #endregion
        #region  BottomRight
        /// <summary>
        /// Not listed in the grid, so of the two corners only TopLeft can be edited there.
        /// </summary>
        [Browsable(false), GlobalizedCategoryDescriptor("dscBottomRight"), MergableProperty(false), Category("Layout")]
        public Point BottomRight
        {
            get
            {
                return _customKeypadShapeBR;
            }
            set
            {
                _customKeypadShapeBR = value;
            }
        }

        #endregion

        #region  TopLeft

        [MergableProperty(false), GlobalizedCategoryDescriptor("dscTopLeft"), Category("Layout")]
        public Point TopLeft
        {
            get
            {
                return _customKeypadShapeTL;
            }
            set
            {
                _customKeypadShapeTL = value;
            }
        }
        #endregion

        #region Size

        /// <summary>
        /// Hidden on products that pass IsProductSupportedFP3035; NewSize is shown there instead.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscSize"), Category("Layout")]
        public Size Size
        {
            get
            {
                return _customkaypadPropSize;
            }
            set
            {
                _customkaypadPropSize = value;
            }
        }

        /// <summary>
        /// NewSize reports each dimension one larger than Size, and its setter removes that one
        /// before storing through Size. Example: a Size of 99 x 49 reads as a NewSize of 100 x 50,
        /// and entering 100 x 50 stores 99 x 49.
        /// </summary>
        [Category("Layout"), GlobalizedCategoryDescriptor("dscSize")]
        public Size NewSize
        {
            get { return new Size(_customkaypadPropSize.Width + 1, _customkaypadPropSize.Height + 1); }
            set { Size = new Size(value.Width - 1, value.Height - 1); }
        }


        #endregion

        #region LabelTextColor

        /// <summary>
        /// The grid edits this color as index text. The getter turns the stored Color into its
        /// index with CommonConstants.GetColorIndex, and the setter maps the text back to a Color
        /// through List.GetLineColor. Both paths copy the color into the editor's static
        /// ColorEditorColor so the editor opens on the current color; that static is shared by
        /// every keypad instance.
        /// </summary>
        [Editor(typeof(KeypadLabelTextColorEditor), typeof(System.Drawing.Design.UITypeEditor)), Category("Keypad Properties"), GlobalizedCategoryDescriptor("dscLabelTextColor")]
        public string LabelTextColor
        {
            get
            {
                KeypadLabelTextColorEditor.ColorEditorColor = this._customKeypadLabelTextColorValue;
                // Overwriting the cached text on every read means the Color field, not the text
                // last assigned, decides what the grid shows.
                _customKeypadLabelTextColor = CommonConstants.GetColorIndex(this._customKeypadLabelTextColorValue).ToString();
                return _customKeypadLabelTextColor;
            }
            set
            {
                this._customKeypadLabelTextColorValue = List.GetLineColor(value);
                KeypadLabelTextColorEditor.ColorEditorColor = this._customKeypadLabelTextColorValue;
                _customKeypadLabelTextColor = value;
            }
        }

        /// <summary>
        /// Code-side access to the same color as a Color value. It bypasses the index text, which
        /// is recomputed on the next LabelTextColor read.
        /// </summary>
        [Browsable(false)]
        public Color LabelTextColorValue
        {
            get
            {
                KeypadLabelTextColorEditor.ColorEditorColor = this._customKeypadLabelTextColorValue;
                return this._customKeypadLabelTextColorValue;
            }
            set
            {
                this._customKeypadLabelTextColorValue = value;
                KeypadLabelTextColorEditor.ColorEditorColor = value;
            }
        }


        #endregion
        #region LabelBackColor

        /// <summary>
        /// Declared non-browsable, yet ShowHideLabelProperties switches it on while LabelCheck
        /// holds the true text, provided its descriptor is in the cached set. The conversion works
        /// as for LabelTextColor.
        /// </summary>
        [Browsable(false), Category("Keypad Properties"), Editor(typeof(KeypadLabelBGColorEditor), typeof(System.Drawing.Design.UITypeEditor)), GlobalizedCategoryDescriptor("dscLabelBackColor")]
        public string LabelBackColor
        {
            get
            {
                KeypadLabelBGColorEditor.ColorEditorColor = this._customKeypadLabelBGColorValue;
                _customKeypadLabelBGColor = CommonConstants.GetColorIndex(this._customKeypadLabelBGColorValue).ToString();
                return _customKeypadLabelBGColor;

            }
            set
            {
                this._customKeypadLabelBGColorValue = List.GetLineColor(value);
                KeypadLabelBGColorEditor.ColorEditorColor = this._customKeypadLabelBGColorValue;
                _customKeypadLabelBGColor = value;
            }
        }

        [Browsable(false)]
        public Color LabelBackColorValue
        {
            get
            {
                KeypadLabelBGColorEditor.ColorEditorColor = this._customKeypadLabelBGColorValue;
                return this._customKeypadLabelBGColorValue;
            }
            set
            {
                this._customKeypadLabelBGColorValue = value;
                KeypadLabelBGColorEditor.ColorEditorColor = value;
            }
        }
        #endregion
        #region KeypadBackColor

        /// <summary>
        /// Uses the same index-text conversion as the other colors. It is always listed, because no
        /// show or hide helper touches it.
        /// </summary>
        [Editor(typeof(KeypadBackColorEditor), typeof(System.Drawing.Design.UITypeEditor)), Category("Keypad Properties"), GlobalizedCategoryDescriptor("dscKeypadBackColor")]
        public string KeypadBackColor
        {
            get
            {
                KeypadBackColorEditor.ColorEditorColor = this._customKeypadBGColorValue;
                _customKeypadBGColor = CommonConstants.GetColorIndex(this._customKeypadBGColorValue).ToString();

                return _customKeypadBGColor;
            }
            set
            {
                this._customKeypadBGColorValue = List.GetLineColor(value);
                KeypadBackColorEditor.ColorEditorColor = this._customKeypadBGColorValue;
                _customKeypadBGColor = value;
            }
        }

        [Browsable(false)]
        public Color KeypadBackColorValue
        {
            get
            {
                KeypadLabelBGColorEditor.ColorEditorColor = this._customKeypadBGColorValue;
                return this._customKeypadBGColorValue;
            }
            set
            {
                this._customKeypadBGColorValue = value;
                KeypadLabelBGColorEditor.ColorEditorColor = value;
            }
        }
        #endregion

        #region DisplayAreaCheck

        /// <summary>
        /// Marked read-only, so it cannot be toggled in the grid; its value comes from code. That
        /// value is compared as text with the true entry of List._listOfBoolValues to decide
        /// whether Font and the display-area colors appear.
        /// </summary>
        [Category("Keypad Properties"), RefreshProperties(RefreshProperties.All), TypeConverter(typeof(BoolConverter)), ReadOnly(true), GlobalizedCategoryDescriptor("dscDisplayAreaCheck")]
        public string DisplayAreaCheck
        {
            get
            {
                return _customKeypadDispAreaCheck;
            }
            set
            {
                _customKeypadDispAreaCheck = value;
            }
        }
        #endregion

        #region LabelCheck

        /// <summary>
        /// Toggling it in the grid refreshes the list, which shows or hides label text color, label
        /// back color and title text.
        /// </summary>
        [Category("Keypad Properties"), TypeConverter(typeof(BoolConverter)), RefreshProperties(RefreshProperties.All), GlobalizedCategoryDescriptor("dscLabelCheck")]
        public string LabelCheck
        {
            get
            {
                return _customKeypadLabelCheck;
            }
            set
            {
                _customKeypadLabelCheck = value;
            }
        }
        #endregion
        #region "No Of Row "

        [Category("Keypad Properties"), GlobalizedCategoryDescriptor("dscNoOfRow")]
        public int NoOfRow
        {
            get
            {
                return _customKeypadNoOfRow;
            }
            set
            {
                // Only 1 to 10 is accepted. Anything else is ignored without a message and the
                // previous count stays. Example: setting 11 or 0 leaves the row count unchanged,
                // which is still 0 on a new instance.
                if (value < 11 && value > 0)
                    _customKeypadNoOfRow = value;
            }
        }


        #endregion

        #region "No Of Column"

        [Category("Keypad Properties"), GlobalizedCategoryDescriptor("dscNoOfCol")]
        public int NoOfCol
        {
            get
            {
                return _customKeypadNoOfCol;
            }
            set
            {
                // Follows the same 1 to 10 rule as NoOfRow, with no message on rejection.
                if (value < 11 && value > 0)
                    _customKeypadNoOfCol = value;
            }
        }


        #endregion

        #region "Space Width"

        [Category("Keypad Properties"), GlobalizedCategoryDescriptor("dscKeysGapWidth")]
        public byte KeysGapWidth
        {
            get
            {
                return _customKeypadGapWidth;
            }
            set
            {
                // A value outside 1 to 48 is replaced by the current gap before it is stored, so
                // the assignment keeps the old value, and a warning from the resource set is
                // shown. Example: with the default of 7, setting 49 or 0 warns and leaves 7. The
                // message box opens inside the setter, so out-of-range values set from code also
                // raise it.
                if (value > 48 || value < 1)
                {
                    value = _customKeypadGapWidth;
                    MessageBox.Show(_customKeypadResMngr.GetString("strKeypadGapWidth"), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                _customKeypadGapWidth = value;
            }
        }


        #endregion

        #region "Space Height"

        [Category("Keypad Properties"), GlobalizedCategoryDescriptor("dscKeysGapHeight")]
        public byte KeysGapHeight
        {
            get
            {
                return _customKeypadGapHeight;
            }
            set
            {
                // Follows the same 1 to 48 rule and warning as KeysGapWidth, using its own
                // resource text.
                if (value > 48 || value < 1)
                {
                    value = _customKeypadGapHeight;
                    MessageBox.Show(_customKeypadResMngr.GetString("strKeypadGapHeight"), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                _customKeypadGapHeight = value;
            }
        }

        #endregion
        #region TitleText

        [Category("Keypad Properties"), GlobalizedCategoryDescriptor("dscTitleText")]
        public string TitleText
        {
            get
            {
                return _customKeypadTitleText;
            }
            set
            {
                _customKeypadTitleText = value;
            }
        }
        #endregion
        #region KeyText

        /// <summary>
        /// Listed only while the KeySelect descriptor reads true.
        /// </summary>
        [Category("Keys Properties"), GlobalizedCategoryDescriptor("dscKeyText")]
        public string KeyText
        {
            get
            {
                return _customKeypadKeyText;
            }
            set
            {
                _customKeypadKeyText = value;
            }
        }
        /// <summary>
        /// Not listed in the grid, and stored apart from Language, so the two properties can hold
        /// different languages.
        /// </summary>
        [Category("Keys Properties"), TypeConverter(typeof(LanguageConverter)), Browsable(false)]
        public string KeyTextLanguage
        {
            get
            {
                return _customKeyTextLanguage;
            }
            set
            {
                _customKeyTextLanguage = value;
            }
        }

        #endregion

        #region KeyTextCheck

        /// <summary>
        /// Listed with the other key properties only while KeySelect is true. The value is kept as
        /// text.
        /// </summary>
        [Category("Keys Properties"), TypeConverter(typeof(BoolConverter)), GlobalizedCategoryDescriptor("dscKeyTextCheck")]
        public string KeyTextCheck
        {
            get
            {
                return _customKeypadKeyTextCheck;
            }
            set
            {
                _customKeypadKeyTextCheck = value;
            }
        }
        #endregion

        #region ShowKey

        [Category("Keys Properties"), TypeConverter(typeof(BoolConverter)), GlobalizedCategoryDescriptor("dscShowKey")]
        public string ShowKey
        {
            get
            {
                return _customKeypadShowKey;
            }
            set
            {
                _customKeypadShowKey = value;
            }
        }
        #endregion

        #region KeyTextColor

        /// <summary>
        /// Uses the index-text conversion described for LabelTextColor, and is listed only while
        /// KeySelect is true.
        /// </summary>
        [Editor(typeof(KeypadKeyTextColorColorEditor), typeof(System.Drawing.Design.UITypeEditor)), Category("Keys Properties"), GlobalizedCategoryDescriptor("dscKeyTextColor")]
        public string KeyTextColor
        {
            get
            {
                KeypadKeyTextColorColorEditor.ColorEditorColor = this._customKeypadKeyTextColorValue;
                _customKeypadKeyTextColor = CommonConstants.GetColorIndex(this._customKeypadKeyTextColorValue).ToString();
                return _customKeypadKeyTextColor;
            }
            set
            {
                this._customKeypadKeyTextColorValue = List.GetLineColor(value);
                KeypadKeyTextColorColorEditor.ColorEditorColor = this._customKeypadKeyTextColorValue;
                _customKeypadKeyTextColor = value;
            }
        }

        [Browsable(false)]
        public Color KeyTextColorValue
        {
            get
            {
                KeypadKeyTextColorColorEditor.ColorEditorColor = this._customKeypadKeyTextColorValue;
                return this._customKeypadKeyTextColorValue;
            }
            set
            {
                this._customKeypadKeyTextColorValue = value;
                KeypadKeyTextColorColorEditor.ColorEditorColor = value;
            }
        }
        #endregion
        #region KeyBackColor

        /// <summary>
        /// Uses the same index-text conversion, and is listed only while KeySelect is true.
        /// </summary>
        [Category("Keys Properties"), Editor(typeof(KeypadKeyBGColorEditor), typeof(System.Drawing.Design.UITypeEditor)), GlobalizedCategoryDescriptor("dscKeyBackColor")]
        public string KeyBackColor
        {
            get
            {
                KeypadKeyBGColorEditor.ColorEditorColor = this._customKeypadKeyColorValue;
                _customKeypadKeyColor = CommonConstants.GetColorIndex(this._customKeypadKeyColorValue).ToString();
                return _customKeypadKeyColor;
            }
            set
            {
                this._customKeypadKeyColorValue = List.GetLineColor(value);
                KeypadKeyBGColorEditor.ColorEditorColor = this._customKeypadKeyColorValue;
                _customKeypadKeyColor = value;
            }
        }
        [Browsable(false)]
        public Color KeyBackColorValue
        {
            get
            {
                KeypadKeyBGColorEditor.ColorEditorColor = this._customKeypadKeyColorValue;
                return this._customKeypadKeyColorValue;
            }
            set
            {
                this._customKeypadKeyColorValue = value;
                KeypadKeyBGColorEditor.ColorEditorColor = value;
            }
        }
        #endregion

        #region Merge

        /// <summary>
        /// Kept as text and edited through KeyMergeConverter. Listed only while KeySelect is true.
        /// </summary>
        [Category("Keys Properties"), TypeConverter(typeof(KeyMergeConverter)), GlobalizedCategoryDescriptor("dscMerge")]
        public string Merge
        {
            get
            {
                return _customKeypadMergeKey;
            }
            set
            {
                _customKeypadMergeKey = value;
            }
        }

        #endregion
        #region KeypadDispAreaBackColor

        /// <summary>
        /// Index-text color listed only while DisplayAreaCheck holds the true text.
        /// </summary>
        [Category("Keypad Properties"), Editor(typeof(KeypadDispAreaBackColorEditor), typeof(System.Drawing.Design.UITypeEditor)), GlobalizedCategoryDescriptor("dscKeypadDispAreaBackColor")]
        public string KeypadDispAreaBackColor
        {
            get
            {
                KeypadDispAreaBackColorEditor.ColorEditorColor = this._customKeypadDispAreaBGColorValue;

                _customKeypadDispAreaBGColor = CommonConstants.GetColorIndex(this._customKeypadDispAreaBGColorValue).ToString();
                return _customKeypadDispAreaBGColor;
            }
            set
            {
                this._customKeypadDispAreaBGColorValue = List.GetLineColor(value);
                KeypadDispAreaBackColorEditor.ColorEditorColor = this._customKeypadDispAreaBGColorValue;
                _customKeypadDispAreaBGColor = value;
            }
        }
        [Browsable(false)]
        public Color KeypadDispAreaBackColorValue
        {
            get
            {
                KeypadLabelBGColorEditor.ColorEditorColor = this._customKeypadDispAreaBGColorValue;
                return this._customKeypadDispAreaBGColorValue;
            }
            set
            {
                this._customKeypadDispAreaBGColorValue = value;
                KeypadLabelBGColorEditor.ColorEditorColor = value;
            }
        }
        #endregion
        #region KeypadDispAreaTextColor

        /// <summary>
        /// Index-text color listed under the same DisplayAreaCheck rule as the display-area back
        /// color.
        /// </summary>
        [Category("Keypad Properties"), Editor(typeof(KeypadDispAreaTextColorEditor), typeof(System.Drawing.Design.UITypeEditor)), GlobalizedCategoryDescriptor("dscKeypadDispAreaTextColor")]
        public string KeypadDispAreaTextColor
        {
            get
            {
                KeypadDispAreaTextColorEditor.ColorEditorColor = this._customKeypadDispAreaTextColorValue;
                _customKeypadDispAreaTextColor = CommonConstants.GetColorIndex(this._customKeypadDispAreaTextColorValue).ToString();
                return _customKeypadDispAreaTextColor;
            }
            set
            {
                this._customKeypadDispAreaTextColorValue = List.GetLineColor(value);
                KeypadDispAreaTextColorEditor.ColorEditorColor = this._customKeypadDispAreaTextColorValue;
                _customKeypadDispAreaTextColor = value;
            }
        }

        [Browsable(false)]
        public Color KeypadDispAreaTextColorValue
        {
            get
            {
                KeypadLabelBGColorEditor.ColorEditorColor = this._customKeypadDispAreaTextColorValue;
                return this._customKeypadDispAreaTextColorValue;
            }
            set
            {
                this._customKeypadDispAreaTextColorValue = value;
                KeypadLabelBGColorEditor.ColorEditorColor = value;
            }
        }
        #endregion

        #region KeySelect

        /// <summary>
        /// Not listed in the grid, so it is set only from code. When its descriptor is in the
        /// cached set, it drives the six key properties; ShowHideKeypadType also reads it directly
        /// to decide the task properties.
        /// </summary>
        [Browsable(false)]
        public bool KeySelect
        {
            get
            {
                return _customKeypadPropKeySelect;
            }
            set
            {
                _customKeypadPropKeySelect = value;
            }
        }
        #endregion
        #region Language

        /// <summary>
        /// Backed by its own field, which is separate from the one behind KeyTextLanguage.
        /// </summary>
        [Category("Keypad Properties"), GlobalizedCategoryDescriptor("dscLanguage"), TypeConverter(typeof(LanguageConverter))]
        public string Language
        {
            get
            {
                return _customKeypadKeyTextLanguage;
            }
            set
            {
                _customKeypadKeyTextLanguage = value;
            }
        }
        #endregion
        #region DisplayAreaTextFont

        /// <summary>
        /// Holds the display-area font as text through KeypadTagFontConverter. Listed only while
        /// DisplayAreaCheck holds the true text.
        /// </summary>
        [Category("Keypad Properties"), MergableProperty(true), GlobalizedCategoryDescriptor("dscFont"), TypeConverter(typeof(KeypadTagFontConverter))]
        public string Font
        {
            get
            {
                return _customKeypadDispAreaTextfontSize;
            }
            set
            {
                _customKeypadDispAreaTextfontSize = value;
            }
        }
        #endregion

        #region KeypadKeyTask

        /// <summary>
        /// Shares _customKeypadKeyTask with KeypadKeyAsciiTask. Which of the two is listed depends
        /// on KeypadType, and neither is listed while KeySelect is false.
        /// </summary>
        [Category("Keys Properties"), GlobalizedCategoryDescriptor("dscKeypadKeyNumericTask"), TypeConverter(typeof(KeypadWithTagTaskConverter))]
        public string KeypadKeyNumericTask
        {
            get
            {
                return _customKeypadKeyTask;
            }
            set
            {
                _customKeypadKeyTask = value;
            }
        }

        [Category("Keys Properties"), GlobalizedCategoryDescriptor("dscKeypadKeyAsciiTask"), TypeConverter(typeof(KeypadTagAsciiKeyTaskConverter))]
        public string KeypadKeyAsciiTask
        {
            get
            {
                return _customKeypadKeyTask;
            }
            set
            {
                _customKeypadKeyTask = value;
            }
        }
        #endregion
        #region KeypadType

        /// <summary>
        /// Chooses between the two task views. The second KeypadList.KeypadType entry shows the
        /// ASCII task; the first entry, which is the default, or any other value shows the numeric
        /// task.
        /// </summary>
        [Category("Keypad Properties"), GlobalizedCategoryDescriptor("dscKeypadType"), TypeConverter(typeof(KeypadTagTypeConverter))]
        public string KeypadType
        {
            get
            {
                return _customKeypadType;
            }
            set
            {
                _customKeypadType = value;
            }
        }
        #endregion


        #region "TagAddress"

        /// <summary>
        /// Hidden from the grid while IEC ladder support is on.
        /// </summary>
        [Category("Keypad Data"), GlobalizedCategoryDescriptor("dscTagAddress"), MergableProperty(false), TypeConverter(typeof(KeypadrTagListAddressConverter))]
        public string TagAddress
        {
            get
            {
                return this.m_strTagAddress;
            }
            set
            {
                // The value is stored first and then looked up. An address found in
                // KeypadTagData._strArrayTagAddress takes the name at the same position; an
                // unknown address replaces both with the first entry. Example: with addresses {a,
                // b} and names {n, m}, setting b gives name m, and setting c gives address a and
                // name n.
                this.m_strTagAddress = value;
                int intIndex = -1;
                for (int index2 = 0; index2 < KeypadTagData._strArrayTagAddress.Length; index2++)
                {
                    if (KeypadTagData._strArrayTagAddress.GetValue(index2).ToString() == value)
                    {
                        intIndex = index2;
                        break;
                    }
                }
                // GetValue(0) needs at least one loaded tag, so with empty arrays this fallback
                // throws.
                if (intIndex == -1)
                {
                    this.m_strTagAddress = KeypadTagData._strArrayTagAddress.GetValue(0).ToString();
                    this.m_strTagName = KeypadTagData._strArrayTagName.GetValue(0).ToString();
                }
                else
                {
                    this.m_strTagName = KeypadTagData._strArrayTagName.GetValue(intIndex).ToString();
                }

            }
        }

        #endregion
        #region "TagName"

        [Category("Keypad Data"), Editor(typeof(KeyPadTagListNameEditor), typeof(System.Drawing.Design.UITypeEditor)), MergableProperty(false), GlobalizedCategoryDescriptor("dscTagName")]
        public string TagName
        {
            get
            {
                return this.m_strTagName;
            }
            set
            {
                // Looks the name up in the parallel name array, and the first match wins when
                // names repeat. A known name takes the address at the same index, and an unknown
                // one falls back to the first name and address. Example: with names {n, m},
                // setting x stores n and its address.
                int intIndex = -1;
                for (int index2 = 0; index2 < KeypadTagData._strArrayTagName.Length; index2++)
                {
                    if (KeypadTagData._strArrayTagName.GetValue(index2).ToString() == value)
                    {
                        intIndex = index2;
                        break;
                    }
                }
                if (intIndex == -1)
                {
                    this.m_strTagAddress = KeypadTagData._strArrayTagAddress.GetValue(0).ToString();
                    this.m_strTagName = KeypadTagData._strArrayTagName.GetValue(0).ToString();

                }
                else
                {
                    // The caller's text is kept as the name only when it matched exactly; string
                    // equality here is ordinal and case-sensitive.
                    this.m_strTagAddress = KeypadTagData._strArrayTagAddress.GetValue(intIndex).ToString();
                    this.m_strTagName = value;
                }
                // The stored name, not the value passed in, goes to the class-wide SelTagName.
                // Assigning TagAddress leaves SelTagName as it was.
                SelTagName = this.m_strTagName;
            }
        }

        #endregion
        #region "HideData"

        [Category("Keypad Data"), GlobalizedCategoryDescriptor("dscHidedataflag"), TypeConverter(typeof(BoolConverter))]
        public string HideData
        {
            get
            {
                return this.m_HideData;
            }
            set
            {
                this.m_HideData = value;
            }
        }

        #endregion

        /// <summary>
        /// Rebuilds the static parallel arrays that the TagName and TagAddress setters search, with
        /// one entry per element of pTagBrowserList, so the same position in both arrays describes
        /// the same tag. Each element must be a CommonConstants.Prizm3TagStructure or the cast
        /// throws. Because the arrays and lists are static, a call from any instance replaces the
        /// tag list for all of them. Values already held in TagName and TagAddress are not checked
        /// again against the new list.
        /// </summary>
        public void UpdateTagBrowserList(ArrayList pTagBrowserList)
        {
            // New arrays are allocated on each call, so an empty input leaves zero-length arrays,
            // and after that the setters' first-entry fallback fails.
            KeypadTagData._strArrayTagName = new string[pTagBrowserList.Count];
            KeypadTagData._strArrayTagAddress = new string[pTagBrowserList.Count];
            for (int intLoop = 0; intLoop < pTagBrowserList.Count; intLoop++)
            {
                KeypadTagData._strArrayTagName[intLoop] = ((CommonConstants.Prizm3TagStructure)pTagBrowserList[intLoop])._TagName;
                KeypadTagData._strArrayTagAddress[intLoop] = ((CommonConstants.Prizm3TagStructure)pTagBrowserList[intLoop])._TagAddress.ToString();
            }
            // RegTagList copies the caller's list, and RegTagNamesList copies the new name array,
            // so adding to or removing from pTagBrowserList afterwards does not change either of
            // them.
            RegTagList = new ArrayList(pTagBrowserList);
            RegTagNamesList = new ArrayList(KeypadTagData._strArrayTagName);
        }
        /// <summary>
        /// SelTagName holds the name last stored by any instance's TagName setter. These three
        /// statics are class-wide, and the last writer wins.
        /// </summary>
        public static string SelTagName = "";
        public static ArrayList RegTagList = new ArrayList();
        public static ArrayList RegTagNamesList = new ArrayList();


    }
}
