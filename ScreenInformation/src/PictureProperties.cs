/*
 * Describes a picture object's editable properties for a property grid by implementing
 * ICustomTypeDescriptor, so the grid's GetProperties requests are routed through ShowProperties.
 * ShowProperties builds a globalized descriptor collection once and copies it into an array. On
 * every call it then replaces entries to hide, show or lock properties, based on the
 * ShowHideSelect value, the active product, web-screen mode and the shared
 * ColorChangeEditor.Color_C path. UpdateTagBrowserList fills static tag lists on AnimationList and
 * ShowHideAnimation, and every instance shares those lists. Most other properties are plain
 * wrappers over private fields whose defaults come from the List and PictureList arrays.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using System.Resources;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Drawing.Design;
using ClassList;
using System.Collections;
using ComponentList;

namespace ScreenInformation
{
    [DefaultProperty("Name")]
    [RefreshProperties(RefreshProperties.All)]
    public class PictureProperties : ICustomTypeDescriptor
    {
        Image _pictureImageName = new Bitmap(10, 10);
        private string _pictureName;
        private string _pictureID;
        private Point _pictureShapeTL;
        private Point _pictureShapeBR;
        private Size _picturePropSize;
        private string _pictureFileName;
        private ShowHideAnimation _pictureShowHide = new ShowHideAnimation();
        /// <summary>
        /// Starts at index 0 of the shared bool list, which ShowHideAnimationProperties treats as
        /// the value that hides the ShowHide property.
        /// </summary>
        private string _pictureShowHideSelect = List._listOfBoolValues[0];
        /// <summary>
        /// Built once by ShowProperties and reused afterwards; later calls do not rebuild it, even
        /// if the UI culture changes.
        /// </summary>
        private PropertyDescriptorCollection _pictureGlobalizedProps = null;
        /// <summary>
        /// Working copy of the globalized descriptors; ShowProperties swaps individual entries for
        /// attribute-modified versions, and those replacements stay until a later call replaces
        /// them again.
        /// </summary>
        private PropertyDescriptor[] _pictureProps = null;
        /// <summary>
        /// Empty until the first ShowProperties call finishes, after which it holds the UI culture
        /// name seen at that time.
        /// </summary>
        private string _pictureCulture = "";
        private byte _pictureAccessLevelToShow = 0;
        private byte _pictureAccessLevelToEdit = 0;
        private string _pictureInterlock = List._listOfBoolValues[1];
        /// <summary>
        /// Defaults come from the single-entry arrays that the PictureList static constructor
        /// fills, so name and address start as a matching pair.
        /// </summary>
        private string _pictureInterlockTagName = PictureList.InterlockTagName[0];
        private string _pictureInterlockTagAddress = PictureList.InterlockTagAddress[0];
        private string _pictureMoveAnimation = List._listOfBoolValues[0];
        private string _picturePropRotateAnimation = List._listOfBoolValues[0];
        private string _picturePropStretchAnimation = List._listOfBoolValues[0];
        /// <summary>
        /// Defaults to the first entry of PictureList.PictureType.
        /// </summary>
        private string _pictureType = PictureList.PictureType[0];

        /// <summary>
        /// Returns the descriptors the property grid shows: build the globalized cache if absent,
        /// walk it by index, adjust the matching entry in _pictureProps for each rule that applies
        /// to the current property name, then wrap the adjusted array in a new collection. Indices
        /// in _pictureGlobalizedProps and _pictureProps line up because the array is a straight
        /// copy of the collection.
        /// </summary>
        private PropertyDescriptorCollection ShowProperties(PropertyDescriptorCollection pBaseProps)
        {
            if (_pictureGlobalizedProps == null)
            {
                _pictureGlobalizedProps = new PropertyDescriptorCollection(null);
                foreach (PropertyDescriptor prop in pBaseProps)
                {

                    // A property is wrapped in GlobalizedPropertyDescriptor when the stored
                    // culture differs from the current UI culture; on the first call the stored
                    // culture is empty, so every property is wrapped unless the current culture
                    // name is itself empty.
                    if (_pictureCulture != Thread.CurrentThread.CurrentUICulture.Name)
                        _pictureGlobalizedProps.Add(
                        new GlobalizedPropertyDescriptor(prop, _pictureCulture));

                    else
                        _pictureGlobalizedProps.Add(prop);
                }
            }

            int ShowHideSelectedIndex;
            int iPropertyindex;

            for (ShowHideSelectedIndex = 0; ShowHideSelectedIndex < _pictureGlobalizedProps.Count; ShowHideSelectedIndex++)
            {
                // Copied only on the first pass of the first call; the array must exist before any
                // rule below writes into it.
                if (_pictureProps == null)
                {
                    _pictureProps = new PropertyDescriptor[_pictureGlobalizedProps.Count];
                    _pictureGlobalizedProps.CopyTo(_pictureProps, 0);
                }
                // Re-evaluates ShowHide visibility from the current ShowHideSelect value each time
                // this entry is reached.
                if (_pictureGlobalizedProps[ShowHideSelectedIndex].Name == "ShowHideSelect")
                {
                    ShowHideAnimationProperties(ShowHideSelectedIndex);
                }                
                // Name and Id are rebuilt as read-only and excluded from designer serialization on
                // every call.
                if (_pictureGlobalizedProps[ShowHideSelectedIndex].Name == "Name")
                {
                    iPropertyindex = GetShowHideIndex("Name");
                    _pictureProps[iPropertyindex] = TypeDescriptor.CreateProperty(GetType(), _pictureGlobalizedProps[iPropertyindex],
                       new ReadOnlyAttribute(true), 
                       new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                if (_pictureGlobalizedProps[ShowHideSelectedIndex].Name == "Id")
                {
                    iPropertyindex = GetShowHideIndex("Id");
                    _pictureProps[iPropertyindex] = TypeDescriptor.CreateProperty(GetType(), _pictureGlobalizedProps[iPropertyindex],
                        new ReadOnlyAttribute(true), 
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                // Change_Color is hidden on products that support two colors; otherwise it is
                // shown only when ColorChangeEditor.Color_C holds a path other than empty or
                // NoImage.bmp, a value the Change_Color_1 setter assigns.
                if (_pictureGlobalizedProps[ShowHideSelectedIndex].Name == "Change_Color")
                {
                    if (CommonConstants.IsProductSupports2Color(CommonConstants.ProductDataInfo.iProductID))
                    {
                        iPropertyindex = GetShowHideIndex("Change_Color");
                        _pictureProps[iPropertyindex] = TypeDescriptor.CreateProperty(GetType(), _pictureGlobalizedProps[iPropertyindex],
                            new BrowsableAttribute(false), 
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    }
                    else
                    {
                        if (ColorChangeEditor.Color_C != "NoImage.bmp" && ColorChangeEditor.Color_C != "")
                        {
                            iPropertyindex = GetShowHideIndex("Change_Color");
                            _pictureProps[iPropertyindex] = TypeDescriptor.CreateProperty(GetType(), _pictureGlobalizedProps[iPropertyindex],
                            new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                        }
                        else
                        {
                            iPropertyindex = GetShowHideIndex("Change_Color");
                            _pictureProps[iPropertyindex] = TypeDescriptor.CreateProperty(GetType(), _pictureGlobalizedProps[iPropertyindex],
                            new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }

                    }

                }


                // With the web server enabled, a product that supports web screens and the active
                // screen being a web screen, every property outside the listed layout, identity,
                // file, type and show/hide set is hidden.
                if (CommonConstants.bEnableWebserver)
                {
                    if (CommonConstants.IsProductSupportsWebScreens(CommonConstants.ProductDataInfo.iProductID))
                    {
                        if (CommonConstants.IsWebScreen(CommonConstants.iActiveScreenNumber))
                        {
                            if ((_pictureGlobalizedProps[ShowHideSelectedIndex].Name != "Name") && (_pictureGlobalizedProps[ShowHideSelectedIndex].Name != "Id") &&
                              (_pictureGlobalizedProps[ShowHideSelectedIndex].Name != "BottomRight") &&
                              (_pictureGlobalizedProps[ShowHideSelectedIndex].Name != "TopLeft") &&
                              (_pictureGlobalizedProps[ShowHideSelectedIndex].Name != "Size") &&
                              (_pictureGlobalizedProps[ShowHideSelectedIndex].Name != "FileName") &&
                                 (_pictureGlobalizedProps[ShowHideSelectedIndex].Name != "PictureType") &&
                              (_pictureGlobalizedProps[ShowHideSelectedIndex].Name != "ShowHideSelect") &&
                              (_pictureGlobalizedProps[ShowHideSelectedIndex].Name != "ShowHide"))
                            {
                                // Looks the name up in the same collection being walked, so the
                                // index found matches the loop position.
                                iPropertyindex = GetShowHideIndex(_pictureGlobalizedProps[ShowHideSelectedIndex].Name);
                                if (_pictureProps != null)
                                {
                                    _pictureProps[iPropertyindex] = TypeDescriptor.CreateProperty(GetType(), _pictureGlobalizedProps[iPropertyindex],
                                    new BrowsableAttribute(false), 
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                                }

                            }
                        }
                    }
                }


                // Exactly one of Size and NewSize is hidden: Size on products the FP3035 check
                // accepts, NewSize on all others.
                if (CommonConstants.IsProductSupportedFP3035(CommonConstants.ProductDataInfo.iProductID))
                {
                    if (_pictureGlobalizedProps[ShowHideSelectedIndex].Name == "Size")
                    {
                        iPropertyindex = GetShowHideIndex("Size");
                        _pictureProps[iPropertyindex] = TypeDescriptor.CreateProperty(GetType(),
                            _pictureGlobalizedProps[iPropertyindex],
                            new BrowsableAttribute(false),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                }
                else
                {
                    if (_pictureGlobalizedProps[ShowHideSelectedIndex].Name == "NewSize")
                    {
                        iPropertyindex = GetShowHideIndex("NewSize");
                        _pictureProps[iPropertyindex] = TypeDescriptor.CreateProperty(GetType(),
                            _pictureGlobalizedProps[iPropertyindex],
                            new BrowsableAttribute(false),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                }

              
            }
            // Stores the current UI culture name; the wrapping check above reads it only while the
            // cache is being built.
            _pictureCulture = Thread.CurrentThread.CurrentUICulture.Name;

            // _pictureProps is still null only when the collection was empty and the loop body
            // never ran.
            if (_pictureProps == null)
                return _pictureGlobalizedProps;
            else
                return new PropertyDescriptorCollection(_pictureProps);
        }
        /// <summary>
        /// <para>NOTE: Picture object Show_Hide animation realted properties </para>
        /// In this function  if the ShowHideSelect property value is sets to "False" then Show_Hide 
        /// animation property should be hided in properties window, if ShowHideSelect property value is "True" then the show_hide animation
        /// property should be unhided i.e. it is should be display in the properties window.
        /// </summary>
        private void ShowHideAnimationProperties(int pIndex)
        {
            int iPropertyindex;
            // Index 0 of the shared bool list hides ShowHide and any other value makes it
            // browsable; in both branches it stays out of designer serialization. Because
            // ShowHideSelect carries RefreshProperties.All, changing it makes the grid re-query
            // properties and reach this again.
            if (ShowHideSelect == List._listOfBoolValues[0])
            {
                iPropertyindex = GetShowHideIndex("ShowHide");
                _pictureProps[iPropertyindex] = TypeDescriptor.CreateProperty(GetType(), _pictureGlobalizedProps[iPropertyindex],
                    new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            else
            {
                iPropertyindex = GetShowHideIndex("ShowHide");
                _pictureProps[iPropertyindex] = TypeDescriptor.CreateProperty(GetType(), _pictureGlobalizedProps[iPropertyindex],
                    new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
        }
        /// <summary>
        /// To get the Show_Hide animation property postion index in the displayed properties
        /// </summary>
        private int GetShowHideIndex(string pPropertyName)
        {
            // Linear search by name over the globalized collection; when no property matches, the
            // loop runs to the end and the result equals Count.
            int i = 0;
            for (; i < _pictureGlobalizedProps.Count; i++)
            {
                if (_pictureGlobalizedProps[i].Name == pPropertyName)
                {
                    break;
                }
            }
            return i;
        }
        /// <summary>
        /// This will be called from the CommonObject class. This will update the poUpdateTagBrowserList 
        /// Pictures object
        /// </summary>
        public void UpdateTagBrowserList(ArrayList pTagBrowserList)
        {
            // In IEC ladder mode the incoming list is first replaced by the result of
            // IECFlashAnimationTagValidation, and every later step uses that result.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                pTagBrowserList = CommonConstants.IECFlashAnimationTagValidation(pTagBrowserList);
            }
            // Overwrites the static tag list on AnimationList, so the change is seen by every
            // object reading it, not just this picture.
            AnimationList._animListTagList = new string[pTagBrowserList.Count];
            string[] tagnames = new string[pTagBrowserList.Count];
            // Each element is cast to Prizm3TagStructure; an element of another type throws
            // InvalidCastException.
            for (int i = 0; i < pTagBrowserList.Count; i++)
            {
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    AnimationList._animListTagList[i] = ((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName.ToString();
                }
                else
                {
                    // Builds the display entry from address then name, e.g. address A and name B
                    // give "A( B )", and keeps the bare name in tagnames for the show/hide names
                    // list.
                    AnimationList._animListTagList[i] = ((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagAddress.ToString() + "( " + ((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName.ToString() + " )";
                    tagnames[i] = ((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName.ToString();
                }
            }
            // The show/hide tag list copies the possibly filtered list; its names list takes the
            // IEC entries in IEC mode and the bare names otherwise, so both modes hold names
            // without addresses.
            ShowHideAnimation.showhideAnimationTagList = new ArrayList(pTagBrowserList);
            if (CommonConstants.g_Support_IEC_Ladder)
                ShowHideAnimation.showhideAnimationTagNamesList = new ArrayList(AnimationList._animListTagList);
            else
                ShowHideAnimation.showhideAnimationTagNamesList = new ArrayList(tagnames);
        }

        // Picture object specific properties
        [Category("Design"),
         GlobalizedCategoryDescriptor("dscName"),
         MergableProperty(false)]
        public string Name
        {
            get { return _pictureName; }
            set { _pictureName = value; }
        }
        [Category("Design"),
         GlobalizedCategoryDescriptor("dscId"),
         MergableProperty(false)]
        public string Id
        {
            get { return _pictureID; }
            set { _pictureID = value; }
        }

        /// <summary>
        /// Hidden by attribute, and also in the web-screen exception list, so ShowProperties never
        /// reshapes it.
        /// </summary>
        [Browsable(false),
         Category("Layout"),
         MergableProperty(false)]
        public Point BottomRight
        {
            get { return _pictureShapeBR; }
            set { _pictureShapeBR = value; }
        }

        [Category("Layout"),
         MergableProperty(false)]
        public Point TopLeft
        {
            get { return _pictureShapeTL; }
            set { _pictureShapeTL = value; }
        }
        [Category("Layout"),
         MergableProperty(false)]
        public Size Size
        {
            get { return _picturePropSize; }
            set { _picturePropSize = value; }
        }
       [Category("Layout"),
         MergableProperty(false)]
        public Size NewSize
        {
            // NewSize is Size plus one in each dimension: a Size of 99x49 reads as 100x50, and
            // setting NewSize to 100x50 stores 99x49, so the two round-trip.
            get { return new Size(_picturePropSize.Width + 1, _picturePropSize.Height + 1); }
            set { this.Size = new Size(value.Width - 1, value.Height - 1); } // for getting the correct size when painting the Image 
        }
        /// <summary>
        /// Edited through PictureBrowserEditor; the PictureType setter also writes the backing
        /// field directly.
        /// </summary>
        [Category("Picture Properties"),
         Editor(typeof(PictureBrowserEditor), typeof(UITypeEditor)),
         GlobalizedCategoryDescriptor("dscFileName")]
        public string FileName
        {
            get { return _pictureFileName; }
            set { _pictureFileName = value; }
        }
        [Category("Animation"),
         GlobalizedCategoryDescriptor("dscShowHide")]
        public ShowHideAnimation ShowHide
        {
            get { return _pictureShowHide; }
            set { _pictureShowHide = value; }
        }
        [Category("Animation"),
         RefreshProperties(RefreshProperties.All),
         TypeConverter(typeof(BoolConverter)),
         GlobalizedCategoryDescriptor("dscShowHide")]
        public string ShowHideSelect
        {
            get { return _pictureShowHideSelect; }
            set { _pictureShowHideSelect = value; }
        }


        /// <summary>
        /// Hidden from the grid and with a private setter, so like the rotate and stretch flags it
        /// keeps its default, index 0 of the shared bool list, unless set inside this class.
        /// </summary>
        [Category("Animation"),
         Browsable(false),
         TypeConverter(typeof(BoolConverter))]
        public string MoveAnimation
        {
            get { return _pictureMoveAnimation; }
            private set { _pictureMoveAnimation = value; }
        }


        [Browsable(false),
         Category("Animation"),
         TypeConverter(typeof(BoolConverter))]
        public string RotateAnimation
        {
            get { return _picturePropRotateAnimation; }
            private set { _picturePropRotateAnimation = value; }
        }

        [Browsable(false),
         Category("Animation"),
         TypeConverter(typeof(BoolConverter))]
        public string StretchAnimation
        {
            get { return _picturePropStretchAnimation; }
            private set { _picturePropStretchAnimation = value; }
        }
        /// <summary>
        /// Both access levels start at 0 and, like the interlock properties below, are hidden and
        /// settable only inside this class.
        /// </summary>
        [Browsable(false),
         Category("Security Properties")]
        public byte AccessLevelToShow
        {
            get { return _pictureAccessLevelToShow; }
            private set { _pictureAccessLevelToShow = value; }
        }
        [Browsable(false),
         Category("Security Properties")]
        public byte AccessLevelToOperate
        {
            get { return _pictureAccessLevelToEdit; }
            private set { _pictureAccessLevelToEdit = value; }
        }
        [Browsable(false),
         Category("Security Properties"),
         TypeConverter(typeof(BoolConverter))]
        public string Interlock
        {
            get { return _pictureInterlock; }
            private set { _pictureInterlock = value; }
        }
        [Browsable(false),
         Category("Security Properties"),
         TypeConverter(typeof(PictureInterlockTagListNameConverter))]
        public string InterlockTagName
        {
            get { return _pictureInterlockTagName; }
            private set { _pictureInterlockTagName = value; }
        }
        [Browsable(false),
         Category("Security Properties"),
         TypeConverter(typeof(PictureInterlockTagListAddressConverter))]
        public string InterlockTagAddress
        {
            get { return _pictureInterlockTagAddress; }
            private set { _pictureInterlockTagAddress = value; }
        }
        [Category("Picture Properties"),
        GlobalizedCategoryDescriptor("dscPictureType"),
         TypeConverter(typeof(PictureStyleConverterButtonStyles))]
        public string PictureType
        {
            get
            {
                return _pictureType;
            }
            set
            {
                // Choosing a different type resets the file name to NoImage.bmp, so a file picked
                // for the previous type is dropped; assigning the same type keeps it.
                if (_pictureType != value)
                    _pictureFileName = "NoImage.bmp";
                _pictureType = value;
            }
        }

        /// <summary>
        /// _ChangeColor is cleared on every assignment, so Change_Color always reads back empty;
        /// the selected path lives in _ChangeColor_1.
        /// </summary>
        string _ChangeColor;
        string _ChangeColor_1;

        [Category("Appearance"),
        GlobalizedCategoryDescriptor("dscChange_Color"),
         Editor(typeof(ColorChangeEditor), typeof(UITypeEditor)),
         MergableProperty(false)]
        public string Change_Color
        {
            get
            {
                return _ChangeColor;
            }
            set
            {
                // Only an existing file path is accepted and forwarded to Change_Color_1; anything
                // else shows a message box and is discarded.
                if (System.IO.File.Exists(value))
                {
                    Change_Color_1 = value;
                }
                else
                    MessageBox.Show("Please click the button to edit bitmap");
                _ChangeColor = "";
            }
        }
        [Browsable(false)]
        public string Change_Color_1
        {
            get
            {
                return _ChangeColor_1;
            }
            set
            {
                _ChangeColor_1 = value;
                // Publishes the path to the static ColorChangeEditor.Color_C, which ShowProperties
                // reads to decide whether Change_Color is browsable, for every picture.
                ColorChangeEditor.Color_C = _ChangeColor_1;
            }
        }
       

        // next functions are merely implementation of ICustomTypeDescriptor interface
        public TypeConverter GetConverter()
        {
            // These ICustomTypeDescriptor members pass true for noCustomTypeDesc, so
            // TypeDescriptor reads the class's own metadata instead of calling back into this
            // descriptor.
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
        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            // Every descriptor is owned by this instance, including those rebuilt in
            // ShowProperties.
            return this;
        }
        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // Both GetProperties overloads route through ShowProperties and share its visibility
            // rules; the attribute filter only shapes the base collection, which ShowProperties
            // uses only while its cache is still empty.
            return ShowProperties(TypeDescriptor.GetProperties(this, attributes, true));
        }

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            return ShowProperties(TypeDescriptor.GetProperties(this, true));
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
        public String GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }
    }
}
