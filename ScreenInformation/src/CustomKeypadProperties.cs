/*
 * Holds the settings of a custom keypad and decides which of them a property grid shows. The class
 * implements ICustomTypeDescriptor so that every property request passes through
 * HideShowProperties. That method builds a cached descriptor collection once per instance. On each
 * call it then rebuilds a parallel array in which selected entries are replaced by copies that
 * carry Browsable or ReadOnly attributes. Which entries are replaced depends on the current values
 * of DisplayAreaCheck, LabelCheck, KeySelect and KeypadType, and on the product check in
 * CommonConstants. Each color is stored twice: as a Color, which is the stored value, and as an
 * index string, which is recomputed from that Color on every read.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using System.Drawing.Drawing2D;
using System.Threading;
using ClassList;
using ComponentList;

namespace ScreenInformation
{
    #region CustomKeypadProperties
    /// <summary>
    /// Property-grid model for one custom keypad. Name is the default property, and the descriptor
    /// methods below hand every property request to HideShowProperties.
    /// </summary>
    [DefaultProperty("Name")]
    [RefreshProperties(RefreshProperties.All)]
    public class CustomKeypadProperties : ICustomTypeDescriptor
    {
        #region Variables

        private string _customKeypadDispAreaCheck;
        private string _customKeypadLabelCheck;
        /// <summary>
        /// Index-string forms of the colors. Each getter overwrites these from the matching Color
        /// field below, so they are only a last-read copy.
        /// </summary>
        private string _customKeypadBGColor;
        private string _customKeypadKeyColor;
        private string _customKeypadLabelBGColor;
        private string _customKeypadKeyTextColor;
        private string _customKeypadLabelTextColor;
        private string _customKeypadDispAreaBGColor;
        private string _customKeypadDispAreaTextColor;
        private string _customKeypadKeyText;
        private string _customKeypadKeyTextCheck;
        private string _customKeypadShowKey;
        private string _customKeypadMergeKey;
        /// <summary>
        /// Color forms of the colors; these are what the string setters write and what the string
        /// getters convert back to an index.
        /// </summary>
        private Color _customKeypadKeyTextColorValue;
        private Color _customKeypadBGColorValue;
        private Color _customKeypadKeyColorValue;
        private Color _customKeypadLabelBGColorValue;
        private Color _customKeypadLabelTextColorValue;
        private Color _customKeypadDispAreaBGColorValue;
        private Color _customKeypadDispAreaTextColorValue;
        private string _customKeypadTitleText;
        /// <summary>
        /// Row and column counts start at 0 and are only changed by setters that accept 1 to 10, so
        /// 0 stays in place until a valid count is assigned.
        /// </summary>
        private int _customKeypadNoOfRow;
        private int _customKeypadNoOfCol;
        /// <summary>
        /// Gap defaults of 7 sit inside the 1 to 48 range that the KeysGapWidth and KeysGapHeight
        /// setters enforce.
        /// </summary>
        private byte _customKeypadGapWidth = 7;
        private byte _customKeypadGapHeight = 7;

        private string _customKeypadName = "";

        // New Id Property
        private string _customKeypadId = "";
        /// <summary>
        /// Backing field for both Size and NewSize; NewSize reads and writes it offset by one in
        /// each dimension.
        /// </summary>
        private Size _customkaypadPropSize;
        private Point _customKeypadShapeTL;
        private Point _customKeypadShapeBR;
        // Last selected cultute
        private string _customKeypadPropLastCulture = "";
        /// <summary>
        /// Backing field for KeySelect, which decides whether the key-level properties and the task
        /// properties are shown.
        /// </summary>
        private bool _customKeypadPropKeySelect;
        private string _customKeypadDispAreaTextfontSize;

        //Interlock
        private string _customKeypadInterlock = List._listOfBoolValues[1];

        //Language
        private string _customKeypadKeyTextLanguage = List._listofLanguages[0];
        private string _customKeyTextLanguage = List._listofLanguages[0];

        //Interlock Tag
        private string _customKeypadInterlockTagName = KeypadList.InterlockTagName[0];

        //Interlock Tag Address
        private string _customKeypadInterlockTagAddress = KeypadList.InterlockTagAddress[0];

        //STYLEKeypad
        private byte _customKeypadStylevalue = Convert.ToByte(KeypadStyles.STYLE0);

        //HMI Task
        private string _customKeypadKeyTask = KeypadList.KeyTask[0];

        // Type
        private string _customKeypadType = KeypadList.KeypadType[0];

        //For Language Change
        private ResourceManager _customKeypadResMngr = new ResourceManager(typeof(KeypadProperties));
        /// <summary>
        /// Cached descriptor collection, filled on the first HideShowProperties call and reused by
        /// every later call without being rebuilt.
        /// </summary>
        private PropertyDescriptorCollection _customKeypadPropGlobalizedProps;
        /// <summary>
        /// Working copy of the cached collection, in the same order, whose entries are swapped for
        /// attribute-modified copies; it stays null until a call meets one of the property names
        /// that trigger the copy.
        /// </summary>
        private PropertyDescriptor[] _customKeypadPropProps = null;
        #endregion
        
        #region Hide and Show Properties

        /// <summary>
        /// Returns the descriptors the grid shows. The cache is filled from pBaseProps only when it
        /// is still null, so later calls ignore pBaseProps and the attributes that produced it.
        /// Replacement descriptors are always created from the cached originals, so attributes
        /// added on earlier calls never pile up.
        /// </summary>
        private PropertyDescriptorCollection HideShowProperties(PropertyDescriptorCollection pBaseProps)
        {
            // Only the first call fills the cache, so the cache holds exactly the descriptors that
            // the first caller's attribute filter let through.
            if (_customKeypadPropGlobalizedProps == null)
            {
                _customKeypadPropGlobalizedProps = new PropertyDescriptorCollection(null);
                foreach (PropertyDescriptor oProp in pBaseProps)
                {
                    // While the cache is built, the stored culture still has its initial value.
                    // When that value differs from the current UI culture name, each descriptor is
                    // wrapped in a GlobalizedPropertyDescriptor that receives the stored value;
                    // otherwise the descriptor is added unchanged.
                    if (_customKeypadPropLastCulture != Thread.CurrentThread.CurrentUICulture.Name)
                        _customKeypadPropGlobalizedProps.Add(new GlobalizedPropertyDescriptor(oProp, _customKeypadPropLastCulture));
                    else
                        _customKeypadPropGlobalizedProps.Add(oProp);
                }
            }

            int i;
            // Walks every cached descriptor by position. The Size/NewSize step further down runs
            // on every pass, not only for the listed names.
            for (i = 0; i < _customKeypadPropGlobalizedProps.Count; i++)
            {
                // Any of these names causes the working array to be created. KeysGapHeight and
                // KeysGapWidth do nothing else, but they still force the copy.
                if (_customKeypadPropGlobalizedProps[i].Name == "Name" ||
                    _customKeypadPropGlobalizedProps[i].Name == "Id" ||
                   _customKeypadPropGlobalizedProps[i].Name == "DisplayAreaCheck" ||
                   _customKeypadPropGlobalizedProps[i].Name == "KeySelect" ||
                   _customKeypadPropGlobalizedProps[i].Name == "KeysGapHeight" ||  
                   _customKeypadPropGlobalizedProps[i].Name == "LabelCheck" ||  
                   _customKeypadPropGlobalizedProps[i].Name == "KeypadType" ||
                   _customKeypadPropGlobalizedProps[i].Name == "KeysGapWidth")
                {
                    // The copy is made once and then kept, so indexes from GetShowHideIndex, which
                    // searches the cached collection, point at the same property in this array.
                    if (_customKeypadPropProps == null)
                    {
                        _customKeypadPropProps = new PropertyDescriptor[_customKeypadPropGlobalizedProps.Count];
                        _customKeypadPropGlobalizedProps.CopyTo(_customKeypadPropProps, 0);
                    }

                    if (_customKeypadPropGlobalizedProps[i].Name == "Name")
                    {
                        // Name and Id become read-only and are left out of designer serialization.
                        // The copy is taken from the cached original at that index, not from the
                        // array.
                        int Index = GetShowHideIndex("Name");
                        _customKeypadPropProps[Index] = TypeDescriptor.CreateProperty(GetType(), _customKeypadPropGlobalizedProps[Index], new ReadOnlyAttribute(true),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }

                    if (_customKeypadPropGlobalizedProps[i].Name == "Id")
                    {
                        int Index = GetShowHideIndex("Id");
                        _customKeypadPropProps[Index] = TypeDescriptor.CreateProperty(GetType(), _customKeypadPropGlobalizedProps[Index], new ReadOnlyAttribute(true),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }

                    // Shows or hides the display-area font and color entries according to
                    // DisplayAreaCheck.
                    if (_customKeypadPropGlobalizedProps[i].Name == "DisplayAreaCheck")
                    {
                        ShowHideDisplayAreaProperties(i);
                    }

                    // Reached only when the cached collection holds a KeySelect descriptor.
                    // KeySelect is marked Browsable(false), so a first call that filtered on
                    // browsability leaves it out of the cache.
                    if (_customKeypadPropGlobalizedProps[i].Name == "KeySelect")
                    {
                        ShowHideKeySelectProperties(i);
                    }

                    // Chooses which of the two task properties is visible, using KeypadType and
                    // KeySelect.
                    if (_customKeypadPropGlobalizedProps[i].Name == "KeypadType")
                    {
                        ShowHideKeypadType(i);
                    }

                    if (_customKeypadPropGlobalizedProps[i].Name == "LabelCheck")
                    {
                        ShowHideLabelProperties(i);
                    }
                }

                // This step acts only once the working array exists. On the first call that means
                // from the first listed name onward; on later calls it holds for every index,
                // because the array is kept.
                if (_customKeypadPropProps != null)
                {
                    // Exactly one of Size and NewSize is hidden: Size when the current product
                    // passes the FP3035 check, NewSize otherwise.
                    if (CommonConstants.IsProductSupportedFP3035(CommonConstants.ProductDataInfo.iProductID))
                    {
                        if (_customKeypadPropGlobalizedProps[i].Name == "Size")
                        {
                            int Index = GetShowHideIndex("Size");
                            _customKeypadPropProps[Index] = TypeDescriptor.CreateProperty(GetType(), _customKeypadPropGlobalizedProps[Index], new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                    }
                    else
                    {
                        if (_customKeypadPropGlobalizedProps[i].Name == "NewSize")
                        {
                            int Index = GetShowHideIndex("NewSize");
                            _customKeypadPropProps[Index] = TypeDescriptor.CreateProperty(GetType(), _customKeypadPropGlobalizedProps[Index], new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                    }
                }
            }
            // The culture is recorded after the walk. The cache is never cleared, so the recorded
            // value plays no further part after the first build.
            _customKeypadPropLastCulture = Thread.CurrentThread.CurrentUICulture.Name;
            // If no listed name was met, the cache is returned unchanged; otherwise a new
            // collection wraps the array, so callers never get the array itself.
            if (_customKeypadPropProps == null) return _customKeypadPropGlobalizedProps;
            return new PropertyDescriptorCollection(_customKeypadPropProps);
        }

        /// <summary>
        /// pIndex is the position of the DisplayAreaCheck descriptor. Its value is compared as text
        /// with the list's TRUE entry, and the three display-area entries are set to visible on a
        /// match and to hidden on anything else, including null.
        /// </summary>
        private void ShowHideDisplayAreaProperties(int pIndex)
        {
            int Index;
            // Both sides go through Convert.ToString, so the string property value is compared
            // with the list entry's text rather than by object reference.
            if (Convert.ToString(_customKeypadPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(BoolValues.TRUE))))
            {   // # S9-2888: Show Display Area Properties              
                Index = GetShowHideIndex("Font");
                _customKeypadPropProps[Index] = TypeDescriptor.CreateProperty(GetType(), _customKeypadPropGlobalizedProps[Index], new BrowsableAttribute(true),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                Index = GetShowHideIndex("KeypadDispAreaBackColor");
                _customKeypadPropProps[Index] = TypeDescriptor.CreateProperty(GetType(), _customKeypadPropGlobalizedProps[Index], new BrowsableAttribute(true),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                Index = GetShowHideIndex("KeypadDispAreaTextColor");
                _customKeypadPropProps[Index] = TypeDescriptor.CreateProperty(GetType(), _customKeypadPropGlobalizedProps[Index], new BrowsableAttribute(true),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            else
            {   
                // # S9-2888: Hide Display Area Properties
                Index = GetShowHideIndex("Font");
                _customKeypadPropProps[Index] = TypeDescriptor.CreateProperty(GetType(), _customKeypadPropGlobalizedProps[Index], new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                Index = GetShowHideIndex("KeypadDispAreaBackColor");
                _customKeypadPropProps[Index] = TypeDescriptor.CreateProperty(GetType(), _customKeypadPropGlobalizedProps[Index], new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                Index = GetShowHideIndex("KeypadDispAreaTextColor");
                _customKeypadPropProps[Index] = TypeDescriptor.CreateProperty(GetType(), _customKeypadPropGlobalizedProps[Index], new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
	    }

        /// <summary>
        /// pIndex is the position of the KeypadType descriptor. When its value matches the second
        /// KeypadType list entry, the ASCII task is shown and the numeric task hidden; any other
        /// value does the reverse. Both properties share one backing field, so only the visible one
        /// is meant to be edited.
        /// </summary>
        private void ShowHideKeypadType(int pIndex)
        {
            int Index;
            // Compared as text through Convert.ToString. A null type value gives an empty string,
            // which leads to the numeric-task branch unless the list entry is also empty.
            if (Convert.ToString(_customKeypadPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(KeypadList.KeypadType[1]))
            {
                Index = GetShowHideIndex("KeypadKeyAsciiTask");
                _customKeypadPropProps[Index] = TypeDescriptor.CreateProperty(GetType(), _customKeypadPropGlobalizedProps[Index], new BrowsableAttribute(true),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                Index = GetShowHideIndex("KeypadKeyNumericTask");
                _customKeypadPropProps[Index] = TypeDescriptor.CreateProperty(GetType(), _customKeypadPropGlobalizedProps[Index], new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            else
            {
                Index = GetShowHideIndex("KeypadKeyAsciiTask");
                _customKeypadPropProps[Index] = TypeDescriptor.CreateProperty(GetType(), _customKeypadPropGlobalizedProps[Index], new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                Index = GetShowHideIndex("KeypadKeyNumericTask");
                _customKeypadPropProps[Index] = TypeDescriptor.CreateProperty(GetType(), _customKeypadPropGlobalizedProps[Index], new BrowsableAttribute(true),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }


            // When KeySelect is false, both task properties are hidden, whatever type is chosen.
            // This step must stay after the type branch, or it would be overwritten.
            // KeySelect is read from the property itself: it is not browsable, so the grid's
            // list of browsable properties holds no descriptor for it.
            if (KeySelect == false)
            { 
                Index = GetShowHideIndex("KeypadKeyAsciiTask");
                _customKeypadPropProps[Index] = TypeDescriptor.CreateProperty(GetType(), _customKeypadPropGlobalizedProps[Index], new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                Index = GetShowHideIndex("KeypadKeyNumericTask");
                _customKeypadPropProps[Index] = TypeDescriptor.CreateProperty(GetType(), _customKeypadPropGlobalizedProps[Index], new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
        }

        /// <summary>
        /// pIndex is the position of the KeySelect descriptor. The value is converted with
        /// Convert.ToBoolean. True makes all six key-level entries browsable, false hides all six;
        /// the two branches list the same properties in the same order.
        /// </summary>
        private void ShowHideKeySelectProperties(int pIndex)
        {
            int Index;
            // KeySelect is a bool, so the conversion just unboxes it; true shows the key color,
            // text, text check, merge and show entries.
            if (Convert.ToBoolean(_customKeypadPropGlobalizedProps[pIndex].GetValue(this)) == true)
            {
                Index = GetShowHideIndex("KeyBackColor");
                _customKeypadPropProps[Index] = TypeDescriptor.CreateProperty(GetType(), _customKeypadPropGlobalizedProps[Index], new BrowsableAttribute(true),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                Index = GetShowHideIndex("KeyTextColor");
                _customKeypadPropProps[Index] = TypeDescriptor.CreateProperty(GetType(), _customKeypadPropGlobalizedProps[Index], new BrowsableAttribute(true),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                Index = GetShowHideIndex("KeyText");
                _customKeypadPropProps[Index] = TypeDescriptor.CreateProperty(GetType(), _customKeypadPropGlobalizedProps[Index], new BrowsableAttribute(true),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                Index = GetShowHideIndex("KeyTextCheck");
                _customKeypadPropProps[Index] = TypeDescriptor.CreateProperty(GetType(), _customKeypadPropGlobalizedProps[Index], new BrowsableAttribute(true),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                Index = GetShowHideIndex("Merge");
                _customKeypadPropProps[Index] = TypeDescriptor.CreateProperty(GetType(), _customKeypadPropGlobalizedProps[Index], new BrowsableAttribute(true),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                Index = GetShowHideIndex("ShowKey");
                _customKeypadPropProps[Index] = TypeDescriptor.CreateProperty(GetType(), _customKeypadPropGlobalizedProps[Index], new BrowsableAttribute(true),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            else
            {
                Index = GetShowHideIndex("KeyBackColor");
                _customKeypadPropProps[Index] = TypeDescriptor.CreateProperty(GetType(), _customKeypadPropGlobalizedProps[Index], new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                Index = GetShowHideIndex("KeyTextColor");
                _customKeypadPropProps[Index] = TypeDescriptor.CreateProperty(GetType(), _customKeypadPropGlobalizedProps[Index], new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                Index = GetShowHideIndex("KeyText");
                _customKeypadPropProps[Index] = TypeDescriptor.CreateProperty(GetType(), _customKeypadPropGlobalizedProps[Index], new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                Index = GetShowHideIndex("KeyTextCheck");
                _customKeypadPropProps[Index] = TypeDescriptor.CreateProperty(GetType(), _customKeypadPropGlobalizedProps[Index], new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                Index = GetShowHideIndex("Merge");
                _customKeypadPropProps[Index] = TypeDescriptor.CreateProperty(GetType(), _customKeypadPropGlobalizedProps[Index], new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                Index = GetShowHideIndex("ShowKey");
                _customKeypadPropProps[Index] = TypeDescriptor.CreateProperty(GetType(), _customKeypadPropGlobalizedProps[Index], new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
        }

        /// <summary>
        /// pIndex is the position of the LabelCheck descriptor. It uses the same text match against
        /// the TRUE list entry as the display-area check, and toggles the label text color, label
        /// back color and title text entries together.
        /// </summary>
        private void ShowHideLabelProperties(int pIndex)
        {
            int Index = 0;
            if (Convert.ToString(_customKeypadPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(BoolValues.TRUE))))
            {   // # S9-2888: Show Label Properties
                Index = GetShowHideIndex("LabelTextColor");
                _customKeypadPropProps[Index] = TypeDescriptor.CreateProperty(GetType(), _customKeypadPropGlobalizedProps[Index], new BrowsableAttribute(true),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                Index = GetShowHideIndex("LabelBackColor");
                _customKeypadPropProps[Index] = TypeDescriptor.CreateProperty(GetType(), _customKeypadPropGlobalizedProps[Index], new BrowsableAttribute(true),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                Index = GetShowHideIndex("TitleText");
                _customKeypadPropProps[Index] = TypeDescriptor.CreateProperty(GetType(), _customKeypadPropGlobalizedProps[Index], new BrowsableAttribute(true),
                      new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            }
            else
            {   // # S9-2888: Hide Label Properties
                Index = GetShowHideIndex("LabelTextColor");
                _customKeypadPropProps[Index] = TypeDescriptor.CreateProperty(GetType(), _customKeypadPropGlobalizedProps[Index], new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                Index = GetShowHideIndex("LabelBackColor");
                _customKeypadPropProps[Index] = TypeDescriptor.CreateProperty(GetType(), _customKeypadPropGlobalizedProps[Index], new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                Index = GetShowHideIndex("TitleText");
                _customKeypadPropProps[Index] = TypeDescriptor.CreateProperty(GetType(), _customKeypadPropGlobalizedProps[Index], new BrowsableAttribute(false),
                      new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
        }

        /// <summary>
        /// Linear search by property name in the cached collection. When no name matches, the loop
        /// finishes and the result equals Count. The callers then index one past the end of both
        /// the cache and the array, so every name passed here must be present in the cache.
        /// </summary>
        private int GetShowHideIndex(string pPropertyName)
        {
            int i = 0;
            for (; i < _customKeypadPropGlobalizedProps.Count; i++)
            {
                if (_customKeypadPropGlobalizedProps[i].Name == pPropertyName)
                {
                    break;
                }
            }
            return (i);
        }
        #endregion    

        #region ICustomTypeDescriptor Explicit Members

        /// <summary>
        /// The ICustomTypeDescriptor members pass true for noCustomTypeDesc. TypeDescriptor
        /// therefore reads this type's metadata directly instead of calling these methods again,
        /// which would recurse without end.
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
        /// Every descriptor, including the replacement copies, is resolved against this instance,
        /// so the grid reads and writes values here.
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
        /// Builds the base collection with the caller's attribute filter. HideShowProperties uses
        /// that collection only on the very first call.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            return HideShowProperties(TypeDescriptor.GetProperties(this, attributes, true));
        }


        /// <summary>
        /// The unfiltered form. If it is the first call on the instance, the cache also holds the
        /// properties marked Browsable(false).
        /// </summary>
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
        #endregion

        #region Properties

        //----------------------------------------------------------------------

        [GlobalizedCategoryDescriptor("dscName"),
        MergableProperty(false)]
        [Category("Design")]    
        public string Name
        {
            get
            {
                // Plain backing field. HideShowProperties shows Name as read-only and excludes it
                // from designer serialization.
                return _customKeypadName;
            }
            set
            {
                _customKeypadName = value;
            }
        }

        [Category("Design")]
        [GlobalizedCategoryDescriptor("dscId"),
        MergableProperty(false)]
        public string Id
        {
            get
            {
                // Plain backing field, shown read-only and not serialized in the same way as Name.
                return _customKeypadId;
            }
            set
            {
                _customKeypadId = value;
            }
        }
        
        [MergableProperty(false),
        Browsable(false),
        Category("Layout"),
        GlobalizedCategoryDescriptor("dscBottomRight")]
        public Point BottomRight
        {
            get
            {
                // Kept out of the grid by Browsable(false) but still readable and writable in
                // code.
                return _customKeypadShapeBR;
            }
            set
            {
                _customKeypadShapeBR = value;
            }
        }

        [Category("Layout"),
        GlobalizedCategoryDescriptor("dscTopLeft"),
        MergableProperty(false)]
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

        [Category("Layout"),
        GlobalizedCategoryDescriptor("dscSize")]
        public Size Size
        {
            get
            {
                // Stored size; when the product passes the FP3035 check, this entry is hidden and
                // NewSize is shown instead.
                return _customkaypadPropSize;
            }
            set
            {
                _customkaypadPropSize = value;
            }
        }

        [Category("Layout"),
        GlobalizedCategoryDescriptor("dscSize")]
        public Size NewSize
        {
            get
            {
                // Reports the stored size plus one in each dimension, e.g. a stored 99 x 49 is
                // shown as 100 x 50.
                return new Size(_customkaypadPropSize.Width + 1, _customkaypadPropSize.Height + 1);
            }
            set
            {
                // Subtracts one from each dimension and assigns through Size, so entering 100 x 50
                // stores 99 x 49 and reading it back gives 100 x 50 again.
                Size = new Size(value.Width - 1, value.Height - 1);
            }
        }

        //----------------------------------------------------------------------

        // # S9-2826: Label Text Color Properties

        [GlobalizedCategoryDescriptor("dscLabelTextColor"),
            Category("Keypad Properties"),
        Editor(typeof(KeypadLabelTextColorEditor), typeof(UITypeEditor))]       
        public string LabelTextColor
        {
            get
            {
                // Every read pushes this instance's color into the editor's type-level
                // ColorEditorColor, so the editor opens on this keypad's color; the index string
                // is then recomputed from the Color field.
                KeypadLabelTextColorEditor.ColorEditorColor = _customKeypadLabelTextColorValue;
                _customKeypadLabelTextColor = CommonConstants.GetColorIndex(_customKeypadLabelTextColorValue).ToString();
                return _customKeypadLabelTextColor;
            }
            set
            {
                // List.GetLineColor turns the index string into a Color, which is written to both
                // the editor and the Color field. The string is stored as given, but the next read
                // replaces it with the index computed from the Color.
                _customKeypadLabelTextColorValue = KeypadLabelTextColorEditor.ColorEditorColor = List.GetLineColor(value);
                _customKeypadLabelTextColor = value;
            }
        }

        [Browsable(false)]
        public Color LabelTextColorValue
        {
            get
            {
                // Code-facing Color access to the same state as LabelTextColor; both the getter
                // and the setter also update the label text color editor.
                KeypadLabelTextColorEditor.ColorEditorColor = _customKeypadLabelTextColorValue;
                return _customKeypadLabelTextColorValue;
            }
            set
            {
                _customKeypadLabelTextColorValue = value;
                KeypadLabelTextColorEditor.ColorEditorColor = value;

            }
        }

        // # S9-2826: Label BackGround ColorProperties

        [Category("Keypad Properties"),
            Browsable(true),
            GlobalizedCategoryDescriptor("dscLabelBackColor"),
        Editor(typeof(KeypadLabelBGColorEditor), typeof(UITypeEditor))]
        public string LabelBackColor
	    {
            get
            {
                // Same pattern as LabelTextColor: the Color field is what is stored, and the
                // returned string is the index recomputed from it on each read.
                KeypadLabelBGColorEditor.ColorEditorColor = _customKeypadLabelBGColorValue;
                _customKeypadLabelBGColor = CommonConstants.GetColorIndex(_customKeypadLabelBGColorValue).ToString();
                return _customKeypadLabelBGColor;
            }
            set
            {
                // The value goes through GetLineColor into the Color field and the editor; a later
                // get can return a different string if the index lookup maps the color elsewhere.
                _customKeypadLabelBGColorValue = KeypadLabelBGColorEditor.ColorEditorColor = List.GetLineColor(value);
                _customKeypadLabelBGColor = value;
            }
        }

	    [Browsable(false)]
        public Color LabelBackColorValue
        {
            get
            {
                KeypadLabelBGColorEditor.ColorEditorColor = _customKeypadLabelBGColorValue;
                return _customKeypadLabelBGColorValue;
            }
            set
            {
                _customKeypadLabelBGColorValue = value;
                KeypadLabelBGColorEditor.ColorEditorColor = value;
                
            }
        }
        
        // # S9-2823: BG Color Properties

        [Category("Keypad Properties"),
            GlobalizedCategoryDescriptor("dscKeypadBackColor"),
        Editor(typeof(KeypadBackColorEditor), typeof(UITypeEditor))]
        public string KeypadBackColor
        {
            get
            {
                // Keypad background in the same pattern: the read sets the keypad back color
                // editor, then derives the index string from the stored Color.
                KeypadBackColorEditor.ColorEditorColor = _customKeypadBGColorValue;
                _customKeypadBGColor = CommonConstants.GetColorIndex(_customKeypadBGColorValue).ToString();
                return _customKeypadBGColor;
            }
            set
            {
                // Converts the index string to a Color and stores it in the field and in the
                // editor.
                _customKeypadBGColorValue = KeypadBackColorEditor.ColorEditorColor = List.GetLineColor(value);
                _customKeypadBGColor = value;
            }
        }

        [Browsable(false)]
        public Color KeypadBackColorValue
        {
            get
            {
                KeypadLabelBGColorEditor.ColorEditorColor = _customKeypadBGColorValue;
                // Returns the stored background Color for code that needs it without going through
                // the index string.
                return _customKeypadBGColorValue;
            }
            set
            {
                _customKeypadBGColorValue = value;
                KeypadLabelBGColorEditor.ColorEditorColor = value;  
            }
        }

        //----------------------------------------------------------------------
        
        [Category("Keypad Properties"),
        GlobalizedCategoryDescriptor("dscDisplayAreaCheck"),
        ReadOnly(true),
        RefreshProperties(RefreshProperties.All),
        TypeConverter(typeof(BoolConverter))]
        public string DisplayAreaCheck
        {
            get
            {
                // Read-only in the grid. RefreshProperties.All makes the grid fetch the
                // descriptors again after a change, so HideShowProperties re-evaluates the
                // display-area entries.
                return _customKeypadDispAreaCheck;
            }
            set
            {
                _customKeypadDispAreaCheck = value;
            }
        }

        [Category("Keypad Properties"),
        GlobalizedCategoryDescriptor("dscLabelCheck"),
        RefreshProperties(RefreshProperties.All),
        TypeConverter(typeof(BoolConverter))]
        public string LabelCheck
        {
            get
            {
                // A change makes the grid fetch the descriptors again, and ShowHideLabelProperties
                // then shows or hides the label entries.
                return _customKeypadLabelCheck;
            }
            set
            {
                _customKeypadLabelCheck = value;
            }
        }  

        [Category("Keypad Properties"),
        GlobalizedCategoryDescriptor("dscNoOfRow")]
        public int NoOfRow
        {
            get
            {
                return _customKeypadNoOfRow;
            }
            set
            {
                // Only 1 to 10 is accepted. Other values are dropped without any message, e.g. 11
                // or 0 leaves the previous count in place.
                if ((value < 11) && (value > 0))
                    _customKeypadNoOfRow = value;
            }
        }

        [Category("Keypad Properties"),
        GlobalizedCategoryDescriptor("dscNoOfCol")]
        public int NoOfCol
        {
            get
            {
                return _customKeypadNoOfCol;
            }
            set
            {
                // Same 1 to 10 rule as NoOfRow; an out-of-range value is ignored without notice.
                if ((value < 11) && (value > 0))
                    _customKeypadNoOfCol = value;
            }
        }

        [Category("Keypad Properties"),
        GlobalizedCategoryDescriptor("dscKeysGapWidth")]
        public byte KeysGapWidth
        {
            get
            {
                return _customKeypadGapWidth;
            }
            set
            {
                // The non-short-circuit | behaves like || here because both sides are plain
                // comparisons. A value such as 0 or 50 fails the check, is replaced by the current
                // gap and triggers a warning, so the field keeps its old value.
                if (value > 48 | value < 1)
                {
                    value = _customKeypadGapWidth;
                    // The warning text comes from the resource manager built on KeypadProperties,
                    // not on this class.
                    MessageBox.Show(_customKeypadResMngr.GetString("strKeypadGapWidth"), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                _customKeypadGapWidth = value;
            }
        }

        [Category("Keypad Properties"),
        GlobalizedCategoryDescriptor("dscKeysGapHeight")]
        public byte KeysGapHeight
        {
            get
            {
                return _customKeypadGapHeight;
            }
            set
            {
                // Same 1 to 48 check as KeysGapWidth: for example 49 restores the stored height
                // and shows the height warning.
                if (value > 48 | value < 1)
                {
                    value = _customKeypadGapHeight;
                    MessageBox.Show(_customKeypadResMngr.GetString("strKeypadGapHeight"), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                _customKeypadGapHeight = value;
            }
        }

        [Category("Keypad Properties"),
        GlobalizedCategoryDescriptor("dscTitleText")]
        public string TitleText
        {
            get
            {
                // Shown or hidden together with the label colors according to LabelCheck.
                return _customKeypadTitleText;
            }
            set
            {
                _customKeypadTitleText = value;
            }

        }

        [Category("Keys Properties"),
        GlobalizedCategoryDescriptor("dscKeyText")]
        public string KeyText
        {
            get
            {
                // Shown only while KeySelect is true, through ShowHideKeySelectProperties.
                return _customKeypadKeyText;
            }
            set
            {
                _customKeypadKeyText = value;
            }
        }

        [Category("Keys Properties"),
        TypeConverter(typeof(LanguageConverter)),
        Browsable(false)]
        public string KeyTextLanguage
        {
            get
            {
                // Kept out of the grid by Browsable(false). It uses its own field, separate from
                // the Language property below.
                return _customKeyTextLanguage;
            }
            set
            {
                _customKeyTextLanguage = value;
            }
        }

        [Category("Keys Properties"),
        GlobalizedCategoryDescriptor("dscKeyTextCheck"),
        TypeConverter(typeof(BoolConverter))]
        public string KeyTextCheck
        {
            get
            {
                // Text-valued flag edited through BoolConverter; it is toggled together with the
                // other key-level entries.
                return _customKeypadKeyTextCheck;
            }
            set
            {
                _customKeypadKeyTextCheck = value;
            }
        }

        [Category("Keys Properties"),
        GlobalizedCategoryDescriptor("dscShowKey"),
        TypeConverter(typeof(BoolConverter))]
        public string ShowKey
        {
            get
            {
                // Another text-valued flag under BoolConverter, visible only while KeySelect is
                // true.
                return _customKeypadShowKey;
            }
            set
            {
                _customKeypadShowKey = value;
            }
        }

        // # S9-2825: Key Text Color Properties

        [Category("Keys Properties"),
        GlobalizedCategoryDescriptor("dscKeyTextColor"),
        Editor(typeof(KeypadKeyTextColorColorEditor), typeof(UITypeEditor))]
        public string KeyTextColor
        {
            get
            {
                // Key text color in the same pattern: the read updates the key text color editor
                // and returns the index computed from the stored Color.
                KeypadKeyTextColorColorEditor.ColorEditorColor = _customKeypadKeyTextColorValue;
                _customKeypadKeyTextColor = CommonConstants.GetColorIndex(_customKeypadKeyTextColorValue).ToString();
                return _customKeypadKeyTextColor;
            }
            set
            {
                // Converts the index string with GetLineColor and stores the resulting Color in
                // both the field and the editor.
                _customKeypadKeyTextColorValue = KeypadKeyTextColorColorEditor.ColorEditorColor = List.GetLineColor(value);
                _customKeypadKeyTextColor = value;
            }
        }

        [Browsable(false)]
        public Color KeyTextColorValue
        {
            get
            {
                // Code-facing Color for the key text color; it keeps the same editor updated as
                // the string form does.
                KeypadKeyTextColorColorEditor.ColorEditorColor = _customKeypadKeyTextColorValue;
                return _customKeypadKeyTextColorValue;
            }
            set
            {
                _customKeypadKeyTextColorValue = value;
                KeypadKeyTextColorColorEditor.ColorEditorColor = value;
            }
        }

        //----------------------------------------------------------------------

        [Category("Keys Properties"),
        GlobalizedCategoryDescriptor("dscKeyBackColor"),
        Editor(typeof(KeypadKeyBGColorEditor), typeof(UITypeEditor))]
        public string KeyBackColor
        {
            get
            {
                // Key background in the same pattern, using KeypadKeyBGColorEditor as the shared
                // editor.
                KeypadKeyBGColorEditor.ColorEditorColor = _customKeypadKeyColorValue;
                _customKeypadKeyColor = CommonConstants.GetColorIndex(_customKeypadKeyColorValue).ToString();
                return _customKeypadKeyColor;
            }
            set
            {
                // The index string becomes a Color in both the field and the editor; the string
                // field is refreshed from that Color on the next read.
                _customKeypadKeyColorValue = KeypadKeyBGColorEditor.ColorEditorColor = List.GetLineColor(value);
                _customKeypadKeyColor = value;
                
            }
        }

        [Browsable(false)]
        public Color KeyBackColorValue
        {
            get
            {
                // Returns the stored key background Color and also primes the key background
                // editor with it.
                KeypadKeyBGColorEditor.ColorEditorColor = _customKeypadKeyColorValue;
                return _customKeypadKeyColorValue;
            }
            set
            {
                _customKeypadKeyColorValue = value;
                KeypadKeyBGColorEditor.ColorEditorColor = value;
            }
        }

        [Category("Keys Properties"),
        GlobalizedCategoryDescriptor("dscMerge"),
        TypeConverter(typeof(KeyMergeConverter))]
        public string Merge
        {
            get
            {
                // Edited through KeyMergeConverter; it is one of the key-level entries gated by
                // KeySelect.
                return _customKeypadMergeKey;
            }
            set
            {
                _customKeypadMergeKey = value;
            }
        }
        
        // # S9-2826: Display Area BG Color Properties

        [Category("Keypad Properties"),
        GlobalizedCategoryDescriptor("dscKeypadDispAreaBackColor"),
        Editor(typeof(KeypadDispAreaBackColorEditor), typeof(UITypeEditor))]        
        public string KeypadDispAreaBackColor
 	    {
            get
            {
                // Display-area background in the same pattern; it is browsable only while
                // DisplayAreaCheck matches the TRUE entry.
                KeypadDispAreaBackColorEditor.ColorEditorColor = _customKeypadDispAreaBGColorValue;
                _customKeypadDispAreaBGColor = CommonConstants.GetColorIndex(_customKeypadDispAreaBGColorValue).ToString();
                return _customKeypadDispAreaBGColor;
            }
            set
            {
                // Stores the Color from GetLineColor in the field and in the display-area back
                // color editor.
                _customKeypadDispAreaBGColorValue = KeypadDispAreaBackColorEditor.ColorEditorColor = List.GetLineColor(value);
                _customKeypadDispAreaBGColor = value;
                
            }
        }

        [Browsable(false)]
        public Color KeypadDispAreaBackColorValue
        {
            get
            {
                KeypadLabelBGColorEditor.ColorEditorColor = _customKeypadDispAreaBGColorValue;
                return _customKeypadDispAreaBGColorValue;
            }
            set
            {
                _customKeypadDispAreaBGColorValue = value;
                KeypadLabelBGColorEditor.ColorEditorColor = value;

            }
        }

        // # S9-2828: Display Area Text Color Properties

        [GlobalizedCategoryDescriptor("dscKeypadDispAreaTextColor"),
        Category("Keypad Properties"),	    
        Editor(typeof(KeypadDispAreaTextColorEditor), typeof(UITypeEditor))]
        public string KeypadDispAreaTextColor
	    {
            get
            {
                // Display-area text color in the same pattern, gated by DisplayAreaCheck together
                // with Font and the background.
                KeypadDispAreaTextColorEditor.ColorEditorColor = _customKeypadDispAreaTextColorValue;
                _customKeypadDispAreaTextColor = CommonConstants.GetColorIndex(_customKeypadDispAreaTextColorValue).ToString();
                return _customKeypadDispAreaTextColor;
            }
            set
            {
                // Converts the index string and stores the Color in both the field and the
                // display-area text color editor.
                _customKeypadDispAreaTextColorValue = KeypadDispAreaTextColorEditor.ColorEditorColor = List.GetLineColor(value);
                _customKeypadDispAreaTextColor = value;

            }
        }

        [Browsable(false)]
        public Color KeypadDispAreaTextColorValue
        {
            get
            {
                KeypadLabelBGColorEditor.ColorEditorColor = _customKeypadDispAreaTextColorValue;
                return _customKeypadDispAreaTextColorValue;
            }
            set
            {
                _customKeypadDispAreaTextColorValue = value;
                KeypadLabelBGColorEditor.ColorEditorColor = value;

            }
        }

        [Browsable(false)]
        public bool KeySelect
        {
            get
            {
                // Not shown in the grid. Its value still controls the key-level entries and,
                // through ShowHideKeypadType, hides both task properties while it is false.
                return _customKeypadPropKeySelect;
            }
            set
            {
                _customKeypadPropKeySelect = value;
            }
        }

        //Language
        [Category("Keypad Properties"),
        GlobalizedCategoryDescriptor("dscLanguage"),
        TypeConverter(typeof(LanguageConverter))]
        public string Language
        {
            get
            {
                // Separate from KeyTextLanguage: each language property reads and writes its own
                // field.
                return _customKeypadKeyTextLanguage;
            }
            set
            {
                _customKeypadKeyTextLanguage = value;
            }
        }
       
        [MergableProperty(true),
        TypeConverter(typeof(CustomKeypadFontConverter)),
        Category("Keypad Properties"),
        GlobalizedCategoryDescriptor("dscFont")]
        public string Font
        {
            get
            {
                // Stored as a string through CustomKeypadFontConverter; it is browsable only while
                // DisplayAreaCheck matches the TRUE entry.
                return _customKeypadDispAreaTextfontSize;
            }
            set
            {
                _customKeypadDispAreaTextfontSize = value;
            }
        }

        [Category("Keys Properties"),
        TypeConverter(typeof(CustomKeypadKeyTaskConverter)),
        GlobalizedCategoryDescriptor("dscKeypadKeyNumericTask")]
        public string KeypadKeyNumericTask
        {
            get
            {
                // Shares _customKeypadKeyTask with KeypadKeyAsciiTask. Only the converter differs,
                // so a value written through either property can be read through the other.
                return _customKeypadKeyTask;
            }
            set
            {
                _customKeypadKeyTask = value;
            }
        }

        [TypeConverter(typeof(CustomKeypadAsciiKeyTaskConverter)),
        GlobalizedCategoryDescriptor("dscKeypadKeyAsciiTask"),
        Category("Keys Properties")]
        public string KeypadKeyAsciiTask
        {
            get
            {
                // Same field as KeypadKeyNumericTask, read through the ASCII task converter; it is
                // visible only when KeypadType matches the second list entry and KeySelect is
                // true.
                return _customKeypadKeyTask;
            }
            set
            {
                _customKeypadKeyTask = value;
            }
        }

        [TypeConverter(typeof(CustomKeypadTypeConverter)),
        GlobalizedCategoryDescriptor("dscKeypadType"),
        Category("Keypad Properties")]
        public string KeypadType
        {
            get
            {
                // Starts as the first KeypadType list entry, which leaves the numeric task visible
                // until the type matches the second entry.
                return _customKeypadType;
            }
            set
            {
                _customKeypadType = value;
            }
        }
        #endregion
    }
    #endregion

}
