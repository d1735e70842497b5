/*
 * Holds the settings of one line symbol and decides, on each property grid query, which of them
 * are shown, hidden or read-only. Both GetProperties overloads pass the reflected descriptors
 * through ShowProperties. That method, together with ShowHideAnimationProperties, swaps entries in
 * a cached array for copies carrying new Browsable, ReadOnly and serialization attributes, chosen
 * from the select values, the product, the IEC ladder flag and the run-time flag. The select
 * switches carry RefreshProperties.All, so changing one makes the grid query again and visibility
 * is re-applied. UpdateList and UpdateTagBrowserList refill static tag lists that field
 * initializers, tag setters and the nested converters read, so they should run before instances
 * are made or tags are edited.
 */
#region NameSpaces

using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Security.Permissions;

using ClassList;
using ComponentList;

#endregion

namespace ScreenInformation
{
    /// <summary>
    /// Capture all the properties of the Line symbol that is inserted in the Symbol editor.
    /// </summary>
    [DefaultProperty("Name")]
    public class LineProperties :
        ICustomTypeDescriptor
    {
        #region Data Members

        /// <summary>
        /// Backing fields for Name and Id; ShowProperties shows both read-only, so in the grid they
        /// are display values only.
        /// </summary>
        string _linePropName;
        string _linePropId;
        /// <summary>
        /// Backs FlashSpeed and starts null. That differs from LineList._flash[0] unless that entry
        /// is itself null, so ShowProperties locks FlashSelect until a speed equal to the first
        /// _flash entry is assigned.
        /// </summary>
        private string _Lineflash;
        Point _linePropStartPoint;
        Point _linePropEndPoint;
        /// <summary>
        /// String form of the colour as LineColor exposes it; the LineColor getter regenerates it
        /// from _linePropColorValue on every read, so the Color field below is what really
        /// persists.
        /// </summary>
        string _linePropColor;
        /// <summary>
        /// The Color itself, set directly through LineColorValue or derived from a string by the
        /// LineColor setter through List.GetLineColor.
        /// </summary>
        Color _linePropColorValue;
        /// <summary>
        /// Working copy of the descriptors with per-instance attribute overrides. It stays null
        /// until ShowProperties first meets one of its trigger names, and it is then kept and
        /// patched slot by slot on later calls.
        /// </summary>
        PropertyDescriptor[] _linePropProps = null;
        /// <summary>
        /// UI culture name recorded at the end of each ShowProperties call; it starts empty and is
        /// read only while the globalized collection is first built.
        /// </summary>
        String _linePropCulture = "";
        /// <summary>
        /// Descriptors captured on the first ShowProperties call, possibly wrapped for
        /// localization; every attribute override is cloned from these, so they themselves are
        /// never altered.
        /// </summary>
        PropertyDescriptorCollection _linePropGlobalizedProps;
        /// <summary>
        /// Each instance owns its own animation objects, exposed and replaceable as a whole through
        /// the ShowHide, Flash and ColorAnimation properties.
        /// </summary>
        ShowHideAnimation _linePropShowHide = new ShowHideAnimation();
        FlashAnimation _linePropFlash = new FlashAnimation();
        LineColorAnimation _linePropColorAnimation = new LineColorAnimation();

        /// <summary>
        /// The three switches start at the first boolean entry, which ShowHideAnimationProperties
        /// reads as "hide the dependent animation group", so a new line shows no ShowHide, Flash or
        /// ColorAnimation group.
        /// </summary>
        string _linePropShowHideSelect = List._listOfBoolValues[0];
        string _linePropFlashSelect = List._listOfBoolValues[0];
        string _linePropColorSelect = List._listOfBoolValues[0];

        //Security properties
        byte _lineAccessLevelToShow = 0;
        /// <summary>
        /// Backing field of AccessLevelToOperate; like the show level it starts at 0 and can only
        /// be changed inside this class, since both setters are private.
        /// </summary>
        byte _lineAccessLevelToEdit = 0;
       
        //Interlock properties
        string _lineInterlock = List._listOfBoolValues[1];
        /// <summary>
        /// Interlock starts at the second boolean entry, unlike the animation switches. The
        /// interlock tag name and address start at entry 0 of their LineList lists, so those lists
        /// need at least one entry whenever an instance is created.
        /// </summary>
        string _lineInterlockTagName = LineList.InterlockTagName[0];
        string _lineInterlockTagAddress = LineList.InterlockTagAddress[0];

        //Movement animation
        string _lineMoveAnimation = List._listOfBoolValues[0];
        //Rotation Animation
        string _linePropRotateAnimation = List._listOfBoolValues[0];
        //Stretch Animation
        string _linePropStretchAnimation = List._listOfBoolValues[0];

        /// <summary>
        /// Starts at 0, which is below the 1 to 5 range the LineThickness setter enforces; it stays
        /// 0 until a value in that range is assigned.
        /// </summary>
        private byte _LineThickness;

        //IEC ColorScheme to Line
        string _linePropIECColorSelect = List._listOfBoolValues[0];
        /// <summary>
        /// IEC colour animation settings, shown by ShowHideAnimationProperties only in IEC ladder
        /// mode and only while IECColorSelect differs from the first boolean entry.
        /// </summary>
        LineIECColorAnimation _linePropIECColorAnimation = new LineIECColorAnimation();


        /* Start Tag Properties */
        string _linePropStartXTagAddress = LineList.TagAddress[0];
        string _linePropStartXTagName = LineList.TagName[0];

        string _linePropStartYTagAddress = LineList.TagAddress[0];
        string _linePropStartYTagName = LineList.TagName[0];

        string _linePropEndXTagAddress = LineList.TagAddress[0];
        string _linePropEndXTagName = LineList.TagName[0];

        string _linePropEndYTagAddress = LineList.TagAddress[0];
        string _linePropEndYTagName = LineList.TagName[0];

        /// <summary>
        /// Empty until set; ShowProperties compares it with the first boolean entry to decide
        /// whether the eight start and end tag fields are shown.
        /// </summary>
        string _linePositionTag = "";

        /// <summary>
        /// Written by every tag address setter with the matched index, or -1 when the address is
        /// not in LineList.TagAddress; it holds the result of whichever setter ran last.
        /// </summary>
        int _linePropTagIndex = 0;
        #endregion

        #region Declarations

        /// <summary>
        /// Supplies the localized texts for the information box that the tag address setters show
        /// when an address occurs more than once in LineList.TagAddress.
        /// </summary>
        ResourceManager _lineResourceMgr = new ResourceManager(typeof(LineProperties));

        #endregion

        #region Line Property Constructor
        /// <summary>
        /// Create a new instance of the line property as when the corresponding symbol object is created.
        /// </summary>
        public LineProperties()
        {}

        #endregion
        /// <summary>
        /// Based on the globalized version and whether the user is in the older mode or not properties are shown or hide to the user in the property grid
        /// localized languages other than English.
        /// </summary>
        /// <param name="pBaseProps">Collection of property descriptors</param>
        /// <returns>Collection of properties that can be modified in the specific currently present culture info.</returns>
        PropertyDescriptorCollection ShowProperties(PropertyDescriptorCollection pBaseProps)
        {
            // The globalized collection is built once per instance, from whatever collection the
            // first call passes. A filter applied on that first call therefore shapes every later
            // result, and a later change of UI culture does not rebuild it.
            if (_linePropGlobalizedProps == null)
            {
                _linePropGlobalizedProps = new PropertyDescriptorCollection(null);

                foreach (PropertyDescriptor oDescriptor in pBaseProps)
                {
                    // On the first build _linePropCulture still holds its empty initial value, so
                    // each descriptor is wrapped in a GlobalizedPropertyDescriptor unless the
                    // current UI culture name is also empty; the wrapper receives _linePropCulture
                    // as it stands at that moment.
                    if (_linePropCulture != Thread.CurrentThread.CurrentUICulture.Name)
                        _linePropGlobalizedProps.Add(new GlobalizedPropertyDescriptor(oDescriptor, _linePropCulture));
                    else
                        _linePropGlobalizedProps.Add(oDescriptor);
                }
            }
            // Only descriptors named ShowHideSelect, FlashSelect, ColorSelect, Name, Id,
            // LineThickness or IECColorSelect start a visibility pass. Each such hit also reruns
            // the LinePositionTag and tag-field blocks, which do not test the current name, so
            // with all seven present those run seven times per call and end with the same
            // attributes.
            for (int i = 0; i < _linePropGlobalizedProps.Count; i++)
            {
                if (_linePropGlobalizedProps[i].Name == "ShowHideSelect" || _linePropGlobalizedProps[i].Name == "FlashSelect" ||
                    _linePropGlobalizedProps[i].Name == "ColorSelect" || _linePropGlobalizedProps[i].Name == "Name" || _linePropGlobalizedProps[i].Name == "Id"
                    || _linePropGlobalizedProps[i].Name == "LineThickness" || _linePropGlobalizedProps[i].Name == "IECColorSelect")
                {
                    // The working array is copied from the globalized collection on the first hit
                    // and then kept. Later passes overwrite single slots in place, so an override
                    // from an earlier call stays until a later pass rebuilds that slot from the
                    // globalized base.
                    if (_linePropProps == null)
                    {
                        _linePropProps = new PropertyDescriptor[_linePropGlobalizedProps.Count];

                        _linePropGlobalizedProps.CopyTo(_linePropProps, 0);
                    }
                    // The four animation switches share this branch, which decides colour-switch
                    // visibility and then refreshes the dependent animation groups.
                    if (_linePropGlobalizedProps[i].Name == "ShowHideSelect" || _linePropGlobalizedProps[i].Name == "FlashSelect" ||
                        _linePropGlobalizedProps[i].Name == "ColorSelect" || _linePropGlobalizedProps[i].Name == "IECColorSelect")
                    {
                       
                        // When ColorArray has exactly two rows, the ColorSelect switch is hidden,
                        // and for that descriptor ShowHideAnimationProperties is not called from
                        // this branch; the other three switches still reach it.
                        if (CommonConstants.ProductDataInfo.ColorArray.GetLength(0) == 2 && _linePropGlobalizedProps[i].Name == "ColorSelect")
                        {
                            int iIndex = GetShowHideIndex(_linePropGlobalizedProps[i].Name);
                            // CreateProperty returns a copy of the globalized descriptor whose
                            // attributes are overridden by the ones listed here. The copy, not the
                            // original, goes into the array, so the globalized collection remains
                            // the unchanged base for every later rebuild.
                            _linePropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _linePropGlobalizedProps[iIndex],
                                new System.Attribute[] { new BrowsableAttribute(false), 
                                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                        }
                        else
                        {

                            // In IEC ladder mode the plain ColorSelect switch is hidden; without
                            // that mode the IECColorSelect switch is hidden instead, so the two
                            // colour switches are not offered together.
                            if (CommonConstants.g_Support_IEC_Ladder)
                            {
                                if (_linePropGlobalizedProps[i].Name == "ColorSelect")
                                {
                                    int iIndex = GetShowHideIndex(_linePropGlobalizedProps[i].Name);
                                    _linePropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _linePropGlobalizedProps[iIndex],
                                        new System.Attribute[] { new BrowsableAttribute(false), 
                                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                                }
                            }
                            else
                            {

                                // Outside IEC ladder mode only IECColorSelect is hidden here;
                                // ColorSelect keeps its declared attributes unless the two-row
                                // ColorArray case above already applied.
                                if (_linePropGlobalizedProps[i].Name == "IECColorSelect")
                                {
                                    int iIndex = GetShowHideIndex(_linePropGlobalizedProps[i].Name);
                                    _linePropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _linePropGlobalizedProps[iIndex],
                                        new System.Attribute[] { new BrowsableAttribute(false), 
                                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                                }

                            }
                            // Runs once for each switch descriptor that reaches this branch, so
                            // the ShowHide, Flash and colour animation groups follow the switch
                            // values current at this call.
                            ShowHideAnimationProperties(i);
                        }


                    }
                    
                    // Name and Id are shown read-only and hidden from designer serialization, so
                    // the grid displays them but cannot change them through the grid.
                    if (_linePropGlobalizedProps[i].Name == "Name")
                    {
                        int iIndex = GetShowHideIndex("Name");
                        _linePropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _linePropGlobalizedProps[iIndex],
                               new System.Attribute[] {new ReadOnlyAttribute(true), 
                                                    new DesignerSerializationVisibilityAttribute(           DesignerSerializationVisibility.Hidden)});
                    }
                    // Same treatment as Name: the slot is rebuilt from the globalized base with
                    // ReadOnly(true) on every pass that reaches it.
                    if (_linePropGlobalizedProps[i].Name == "Id")
                    {
                        int iIndex = GetShowHideIndex("Id");
                        _linePropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _linePropGlobalizedProps[iIndex],
                               new System.Attribute[] { new ReadOnlyAttribute(true), 
                                                    new DesignerSerializationVisibilityAttribute(           DesignerSerializationVisibility.Hidden)});
                    }

                    //Line Thickness
                        if (CommonConstants.IsProductSupportedFP3series(CommonConstants.ProductDataInfo.iProductID) ||
                          CommonConstants.IsProductSupportedFP5043(CommonConstants.ProductDataInfo.iProductID)||
                          CommonConstants.IsProductSupportedFP5070(CommonConstants.ProductDataInfo.iProductID) ||
                           CommonConstants.IsProductSupportedFP5121(CommonConstants.ProductDataInfo.iProductID)||
                           CommonConstants.IsProductSupportedFP4030MT(CommonConstants.ProductDataInfo.iProductID)
                          )
                        {
                            // On the products accepted by the checks above, LineThickness is
                            // shown, and its setter's 1 to 5 range is what the grid user meets.
                            if (_linePropGlobalizedProps[i].Name == "LineThickness")
                            {
                                int iIndex = GetShowHideIndex("LineThickness");
                                _linePropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _linePropGlobalizedProps[iIndex],
                                    new System.Attribute[] { new BrowsableAttribute(true), 
                                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                            }
                        }
                        else
                        {
                            // Any other product hides LineThickness from the grid, so the field
                            // keeps whatever value it already holds.
                            if (_linePropGlobalizedProps[i].Name == "LineThickness")
                            {
                                int iIndex = GetShowHideIndex("LineThickness");
                                _linePropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _linePropGlobalizedProps[iIndex],
                                    new System.Attribute[] { new BrowsableAttribute(false), 
                                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                            }
                        }

                        // FlashSpeed and the FlashSelect switch exclude each other: a speed other
                        // than the first entry of LineList._flash locks the switch, and an active
                        // switch locks the speed.
                        if (_linePropGlobalizedProps[i].Name == "FlashSelect")
                        {
                            // A FlashSpeed other than the first _flash entry forces FlashSelect
                            // back to the first boolean entry and makes it read-only. Example:
                            // with FlashSpeed at the second _flash entry, FlashSelect becomes the
                            // first boolean entry, Flash is hidden, and the FlashSpeed test below
                            // then finds FlashSelect at the first entry and leaves FlashSpeed
                            // editable.
                            if (FlashSpeed != LineList._flash[0])
                            {
                                FlashSelect = List._listOfBoolValues[0];

                                int iIndex = GetShowHideIndex("FlashSelect");
                                // Called right after FlashSelect changes, so the Flash group is
                                // hidden in this same pass instead of only on the next grid query.
                                ShowHideAnimationProperties(iIndex);

                                iIndex = GetShowHideIndex("FlashSelect");
                                _linePropProps[iIndex] =
                                TypeDescriptor.CreateProperty(this.GetType(), _linePropGlobalizedProps[iIndex],
                                new System.Attribute[] { new BrowsableAttribute(true), 
                                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden),
                                                    new ReadOnlyAttribute(true)});
                            }
                            else
                            {
                                // With FlashSpeed at its first entry, the switch is editable
                                // again. A ReadOnly attribute from an earlier pass is dropped
                                // because the descriptor is rebuilt from the globalized base,
                                // which carries none.
                                int iIndex = GetShowHideIndex("FlashSelect");
                                _linePropProps[iIndex] =
                                TypeDescriptor.CreateProperty(this.GetType(), _linePropGlobalizedProps[iIndex],
                                new System.Attribute[] { new BrowsableAttribute(true), 
                                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                                                });
                            }

                            // While FlashSelect is not the first boolean entry, FlashSpeed is
                            // shown read-only, so the flash animation has to be switched off
                            // before a speed can be chosen.
                            if (FlashSelect != List._listOfBoolValues[0])
                            {
                                int iIndex = GetShowHideIndex("FlashSpeed");
                               _linePropProps[iIndex] =
                                    TypeDescriptor.CreateProperty(this.GetType(), _linePropGlobalizedProps[iIndex],
                                    new System.Attribute[] { new BrowsableAttribute(true),
                                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden),
                                                    new ReadOnlyAttribute(true) }
                                                );
                            }
                            else
                            {
                                // Otherwise FlashSpeed is editable, and it is the one descriptor
                                // here marked for Content serialization rather than Hidden.
                                int iIndex = GetShowHideIndex("FlashSpeed");
                                _linePropProps[iIndex] =
                                    TypeDescriptor.CreateProperty(this.GetType(), _linePropGlobalizedProps[iIndex],
                                    new System.Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content),
                                                    new ReadOnlyAttribute(false) }
                                                );
                            }

                        }
                    //LinetagGraphicsPresentation
                        if (CommonConstants.RunTime_LineProperty)
                        {
                            // The run-time flag alone decides whether LinePositionTag appears;
                            // this slot is rewritten on every pass, whichever trigger name started
                            // it.
                            int iIndex = GetShowHideIndex("LinePositionTag");
                            _linePropProps[iIndex] =
                                TypeDescriptor.CreateProperty(this.GetType(), _linePropGlobalizedProps[iIndex],
                                new System.Attribute[] { new BrowsableAttribute(true), 
                                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                        }
                        else
                        {
                            // Without the run-time flag, LinePositionTag is hidden, yet the tag
                            // fields below still follow its stored value.
                            int iIndex = GetShowHideIndex("LinePositionTag");
                            _linePropProps[iIndex] =
                                TypeDescriptor.CreateProperty(this.GetType(), _linePropGlobalizedProps[iIndex],
                                new System.Attribute[] { new BrowsableAttribute(false), 
                                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                        }

                        // When LinePositionTag equals the first boolean entry, all eight start and
                        // end tag fields are hidden; any other value shows them.
                        if (LinePositionTag == List._listOfBoolValues[0])
                        {
                            {
                                // Hidden as address and name pairs for the start X, start Y, end X
                                // and end Y tags, matching their PropertyOrder values 2 to 9.
                                int iIndex = GetShowHideIndex("StartXTagAddress");
                                _linePropProps[iIndex] =
                                    TypeDescriptor.CreateProperty(this.GetType(), _linePropGlobalizedProps[iIndex],
                                    new System.Attribute[] { new BrowsableAttribute(false),
                                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});

                                iIndex = GetShowHideIndex("StartXTagName");
                                _linePropProps[iIndex] =
                                    TypeDescriptor.CreateProperty(this.GetType(), _linePropGlobalizedProps[iIndex],
                                    new System.Attribute[] { new BrowsableAttribute(false),
                                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});

                                iIndex = GetShowHideIndex("StartYTagAddress");
                                _linePropProps[iIndex] =
                                    TypeDescriptor.CreateProperty(this.GetType(), _linePropGlobalizedProps[iIndex],
                                    new System.Attribute[] { new BrowsableAttribute(false),
                                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});

                                iIndex = GetShowHideIndex("StartYTagName");
                                _linePropProps[iIndex] =
                                    TypeDescriptor.CreateProperty(this.GetType(), _linePropGlobalizedProps[iIndex],
                                    new System.Attribute[] { new BrowsableAttribute(false),
                                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});

                                iIndex = GetShowHideIndex("EndXTagAddress");
                                _linePropProps[iIndex] =
                                    TypeDescriptor.CreateProperty(this.GetType(), _linePropGlobalizedProps[iIndex],
                                    new System.Attribute[] { new BrowsableAttribute(false),
                                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});

                                iIndex = GetShowHideIndex("EndXTagName");
                                _linePropProps[iIndex] =
                                    TypeDescriptor.CreateProperty(this.GetType(), _linePropGlobalizedProps[iIndex],
                                    new System.Attribute[] { new BrowsableAttribute(false),
                                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});

                                iIndex = GetShowHideIndex("EndYTagAddress");
                                _linePropProps[iIndex] =
                                    TypeDescriptor.CreateProperty(this.GetType(), _linePropGlobalizedProps[iIndex],
                                    new System.Attribute[] { new BrowsableAttribute(false),
                                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});

                                iIndex = GetShowHideIndex("EndYTagName");
                                _linePropProps[iIndex] =
                                    TypeDescriptor.CreateProperty(this.GetType(), _linePropGlobalizedProps[iIndex],
                                    new System.Attribute[] { new BrowsableAttribute(false),
                                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                            }
                        }
                        else
                        {
                            // Each field is rebuilt from the globalized base with Browsable(true),
                            // so a Browsable(false) left by an earlier pass is replaced.
                            int iIndex = GetShowHideIndex("StartXTagAddress");
                            _linePropProps[iIndex] =
                                TypeDescriptor.CreateProperty(this.GetType(), _linePropGlobalizedProps[iIndex],
                                new System.Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});

                            iIndex = GetShowHideIndex("StartXTagName");
                            _linePropProps[iIndex] =
                                TypeDescriptor.CreateProperty(this.GetType(), _linePropGlobalizedProps[iIndex],
                                new System.Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                            iIndex = GetShowHideIndex("StartYTagAddress");
                            _linePropProps[iIndex] =
                                TypeDescriptor.CreateProperty(this.GetType(), _linePropGlobalizedProps[iIndex],
                                new System.Attribute[] { new BrowsableAttribute(true),
                                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});

                            iIndex = GetShowHideIndex("StartYTagName");
                            _linePropProps[iIndex] =
                                TypeDescriptor.CreateProperty(this.GetType(), _linePropGlobalizedProps[iIndex],
                                new System.Attribute[] { new BrowsableAttribute(true),
                                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});

                            iIndex = GetShowHideIndex("EndXTagAddress");
                            _linePropProps[iIndex] =
                                TypeDescriptor.CreateProperty(this.GetType(), _linePropGlobalizedProps[iIndex],
                                new System.Attribute[] { new BrowsableAttribute(true),
                                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});

                            iIndex = GetShowHideIndex("EndXTagName");
                            _linePropProps[iIndex] =
                                TypeDescriptor.CreateProperty(this.GetType(), _linePropGlobalizedProps[iIndex],
                                new System.Attribute[] { new BrowsableAttribute(true),
                                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});

                            iIndex = GetShowHideIndex("EndYTagAddress");
                            _linePropProps[iIndex] =
                                TypeDescriptor.CreateProperty(this.GetType(), _linePropGlobalizedProps[iIndex],
                                new System.Attribute[] { new BrowsableAttribute(true),
                                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});

                            iIndex = GetShowHideIndex("EndYTagName");
                            _linePropProps[iIndex] =
                                TypeDescriptor.CreateProperty(this.GetType(), _linePropGlobalizedProps[iIndex],
                                new System.Attribute[] { new BrowsableAttribute(true),
                                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                        }
                    }
            }

            // Records the culture after the pass. The array stays null only when no trigger name
            // was found; the globalized collection is then returned as is, otherwise a new
            // collection over the patched array.
            _linePropCulture = Thread.CurrentThread.CurrentUICulture.Name;

            //Return property collection.
            if (_linePropProps == null)
                return _linePropGlobalizedProps;
            else
                return new PropertyDescriptorCollection(_linePropProps);
        }
        /// <summary>
        /// Sets the animation groups from their switches: ShowHide follows ShowHideSelect and Flash
        /// follows FlashSelect, each shown only when its switch differs from the first boolean
        /// entry. In IEC ladder mode IECColorAnimation follows IECColorSelect and ColorAnimation is
        /// always hidden; otherwise the roles swap. It writes into _linePropProps, so it must run
        /// only after ShowProperties has created that array.
        /// </summary>
        void ShowHideAnimationProperties(int pIndex)
        {
            // Each group slot is rebuilt from the globalized base with only Browsable and
            // serialization attributes, so the result depends solely on the switch value at this
            // call.
            if (ShowHideSelect == List._listOfBoolValues[0])
            {
                int iIndex = GetShowHideIndex("ShowHide");
                _linePropProps[iIndex] =
                    TypeDescriptor.CreateProperty(this.GetType(), _linePropGlobalizedProps[iIndex],
                    new System.Attribute[] { new BrowsableAttribute(false), 
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
            }
            else
            {
                int iIndex = GetShowHideIndex("ShowHide");
                _linePropProps[iIndex] =
                    TypeDescriptor.CreateProperty(this.GetType(), _linePropGlobalizedProps[iIndex],
                    new System.Attribute[] { new BrowsableAttribute(true), 
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
            }
            if (FlashSelect == List._listOfBoolValues[0])
            {
                int iIndex = GetShowHideIndex("Flash");
                _linePropProps[iIndex] =
                    TypeDescriptor.CreateProperty(this.GetType(), _linePropGlobalizedProps[iIndex],
                    new System.Attribute[] { new BrowsableAttribute(false), 
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
            }
            else
            {
                int iIndex = GetShowHideIndex("Flash");
                _linePropProps[iIndex] =
                    TypeDescriptor.CreateProperty(this.GetType(), _linePropGlobalizedProps[iIndex],
                    new System.Attribute[] { new BrowsableAttribute(true), 
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
            }

            // The IEC ladder flag picks which colour group can appear; the other colour group is
            // hidden unconditionally in both branches.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                if (IECColorSelect == List._listOfBoolValues[0])
                {
                    int iIndex = GetShowHideIndex("IECColorAnimation");
                    _linePropProps[iIndex] =
                        TypeDescriptor.CreateProperty(this.GetType(), _linePropGlobalizedProps[iIndex],
                        new System.Attribute[] {new BrowsableAttribute(false), 
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});

                }
                else
                {
                    int iIndex = GetShowHideIndex("IECColorAnimation");
                    _linePropProps[iIndex] =
                        TypeDescriptor.CreateProperty(this.GetType(), _linePropGlobalizedProps[iIndex],
                        new System.Attribute[] { new BrowsableAttribute(true), 
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                }
                // ColorAnimation is hidden in IEC ladder mode even when ColorSelect differs from
                // the first boolean entry.
                int iIndex0 = GetShowHideIndex("ColorAnimation");
                _linePropProps[iIndex0] =
                    TypeDescriptor.CreateProperty(this.GetType(), _linePropGlobalizedProps[iIndex0],
                    new System.Attribute[] { new BrowsableAttribute(false), 
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});

            }
                
            else 
            {
                // Outside IEC ladder mode, ColorAnimation is shown only while ColorSelect differs
                // from the first boolean entry.
                if (ColorSelect == List._listOfBoolValues[0])
                {
                    int iIndex = GetShowHideIndex("ColorAnimation");
                    _linePropProps[iIndex] =
                        TypeDescriptor.CreateProperty(this.GetType(), _linePropGlobalizedProps[iIndex],
                        new System.Attribute[] { new BrowsableAttribute(false), 
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                }
                else
                {
                    int iIndex = GetShowHideIndex("ColorAnimation");
                    _linePropProps[iIndex] =
                        TypeDescriptor.CreateProperty(this.GetType(), _linePropGlobalizedProps[iIndex],
                        new System.Attribute[] { new BrowsableAttribute(true), 
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                }
                // IECColorAnimation is hidden outside IEC ladder mode whatever IECColorSelect
                // holds.
                int iIndex0 = GetShowHideIndex("IECColorAnimation");
                _linePropProps[iIndex0] =
                    TypeDescriptor.CreateProperty(this.GetType(), _linePropGlobalizedProps[iIndex0],
                    new System.Attribute[] {new BrowsableAttribute(false), 
                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
            }
        } 
        /// <summary>
        /// Linear search by property name in the globalized collection, returning the first match.
        /// If no descriptor has that name, the loop runs out and the result equals Count, one past
        /// the last valid slot, so callers pass only names present in that collection. Example: for
        /// a collection holding Name, Id and StartPoint, "Id" gives 1 and an absent name gives 3.
        /// </summary>
        int GetShowHideIndex(string pPropertyName)
        {
            int iIndex = 0;
            for (iIndex = 0; iIndex < _linePropGlobalizedProps.Count; iIndex++)
            {
                if (_linePropGlobalizedProps[iIndex].Name == pPropertyName)
                {
                    break;
                }
            }
            // iIndex is declared outside the loop so its final value, the match or Count, survives
            // the break.
            return iIndex;

        }

        
        /// <summary>
        /// Rebuilds the two static IEC colour animation lists from scratch. They are kept parallel,
        /// so index i in IECColorAnimTagList and IECColoranimListTagNamesList refers to the same
        /// tag. Every item must be a CommonConstants.Prizm3TagStructure, or the cast throws.
        /// </summary>
        void UpdateIECColorAnimTagBrowserList(ArrayList pTagBrowserList)
        {
            // New lists replace the old ones, so tags from an earlier call never remain.
            LineIECColorAnimation.IECColorAnimTagList = new ArrayList();
            LineIECColorAnimation.IECColoranimListTagNamesList = new ArrayList();

            int index;
            for (index = 0; index < pTagBrowserList.Count; index++)
            {
                // A tag with PLC code 0 is kept only when its data type is BYTE, INT, UINT or
                // WORD. Example: a code 0 tag of any other type is skipped, while the same tag
                // with code 2 is added by the test below.
                if (((CommonConstants.Prizm3TagStructure)pTagBrowserList[index])._PLCCode == 0)
                {

                    // Any data type not listed falls out of the switch without being added.
                    switch (((CommonConstants.Prizm3TagStructure)pTagBrowserList[index])._StratonDataType)
                    {
                        case "BYTE":
                        case "INT":
                        case "UINT":
                        case "WORD":
                            LineIECColorAnimation.IECColorAnimTagList.Add((CommonConstants.Prizm3TagStructure)pTagBrowserList[index]);
                            LineIECColorAnimation.IECColoranimListTagNamesList.Add(((CommonConstants.Prizm3TagStructure)pTagBrowserList[index])._TagName);

                            break;
                    }
                }
                // Tags with a nonzero PLC code are added whatever their data type; the two tests
                // exclude each other, so no tag is added twice.
                if (((CommonConstants.Prizm3TagStructure)pTagBrowserList[index])._PLCCode != 0)
                {
                    LineIECColorAnimation.IECColorAnimTagList.Add((CommonConstants.Prizm3TagStructure)pTagBrowserList[index]);
                    LineIECColorAnimation.IECColoranimListTagNamesList.Add(((CommonConstants.Prizm3TagStructure)pTagBrowserList[index])._TagName);

                }
            }
        }
      
        /// <summary>
        /// Update the tag browser list from the symbol profile.
        /// </summary>
        /// <param name="pTagBrowserList">Tag collection to be shown to the user.</param>
        public void UpdateTagBrowserList(ArrayList pTagBrowserList)
        {
         
            // In IEC ladder mode the IEC colour lists are built from the full incoming list first.
            // Only afterwards is the list replaced by what IECFlashAnimationTagValidation returns,
            // and every later step in this method uses that returned list.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                UpdateIECColorAnimTagBrowserList(pTagBrowserList);
                pTagBrowserList = CommonConstants.IECFlashAnimationTagValidation(pTagBrowserList);
                
                
            }

            // Both arrays are sized to the list as it stands now, which in IEC mode is the
            // validated one, giving each tag one slot.
            AnimationList._animListTagList = new string[pTagBrowserList.Count];
            // strtemp collects plain tag names, filled only in the non-IEC path below and read
            // only in that mode at the end.
            string[] strtemp = new string[pTagBrowserList.Count];
            ShowHideAnimation.showhideAnimationTagList = new ArrayList();

            for (int iIndex = 0; iIndex < pTagBrowserList.Count; iIndex++)
            {
                {
                    // In IEC mode each display entry is just the tag name; otherwise it is the
                    // address followed by the name in brackets.
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        AnimationList._animListTagList[iIndex] = ((CommonConstants.Prizm3TagStructure)pTagBrowserList[iIndex])._TagName.ToString();
                    }
                    else
                    {
                        // Example: a tag with address 100 and name Motor becomes "100( Motor )"
                        // for display, while strtemp receives "Motor".
                        AnimationList._animListTagList[iIndex] = ((CommonConstants.Prizm3TagStructure)pTagBrowserList[iIndex])._TagAddress.ToString() + "( " +
                       ((CommonConstants.Prizm3TagStructure)pTagBrowserList[iIndex])._TagName.ToString() + " )";
                        strtemp[iIndex] = ((CommonConstants.Prizm3TagStructure)pTagBrowserList[iIndex])._TagName.ToString();                       
                    }

                   

                }

            }
            // The show/hide tag list is a new ArrayList copied from the list the method ends with,
            // so it lines up index for index with AnimationList._animListTagList.
            ShowHideAnimation.showhideAnimationTagList = new ArrayList(pTagBrowserList);
            // Both modes end with plain tag names for show/hide: IEC mode reuses the name-only
            // display array, the other mode uses strtemp.
            if (CommonConstants.g_Support_IEC_Ladder)
                ShowHideAnimation.showhideAnimationTagNamesList = new ArrayList(AnimationList._animListTagList);
            else
                ShowHideAnimation.showhideAnimationTagNamesList = new ArrayList(strtemp);
        }

        /// <summary>
        /// Update the tag address and its identifier for the linetag graphics presentation.
        /// </summary>
        /// <param name="pRegTagBrowserList">Tag collection to be parsed for tag address and tag identifiers in the browser.</param>
        public void UpdateList(ArrayList pRegTagBrowserList)
        {
            // Add TagCollection to global List
            LineList.TagName = new string[pRegTagBrowserList.Count];
            // Replaces both shared arrays with new ones of equal length, filled in the same order,
            // so TagName[i] and TagAddress[i] describe the same tag. The tag setters and both
            // nested converters read these arrays.
            LineList.TagAddress = new string[pRegTagBrowserList.Count];
            // An empty list leaves both arrays empty; the tag setters then reach GetValue(0) on an
            // empty array, which throws IndexOutOfRangeException.
            for (int iIndex = 0; iIndex < pRegTagBrowserList.Count; iIndex++)
            {

                // The name is stored as is, while the address goes through ToString so the address
                // array holds strings whatever the source type.
                LineList.TagName[iIndex] = ((CommonConstants.Prizm3TagStructure)pRegTagBrowserList[iIndex])._TagName;
                LineList.TagAddress[iIndex] = ((CommonConstants.Prizm3TagStructure)pRegTagBrowserList[iIndex])._TagAddress.ToString();

            }
        }
       
        /// <summary>
        /// Get or set the name of the line symbol.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscName"),
        Category("Design"),
        MergableProperty(false)]
        public string Name
        {
            get
            {
                return _linePropName;
            }
            set
            {
                 _linePropName =value;
            }
        }

        /// <summary>
        /// Get or set the ID of the line symbol.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscId"),
        Category("Design"),
        MergableProperty(false)]
        public string Id
        {
            get
            {
                return _linePropId;
            }
            set
            {
                _linePropId = value;
            }
        }
        /// <summary>
        /// Get or set the start point of the line symbol.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscStartPoint"),
        Category("Layout"),
        MergableProperty(false)]
        public Point StartPoint
        {
            get
            {
                return _linePropStartPoint;
            }
            set
            {
                _linePropStartPoint = value;
            }
        }

        /// <summary>
        /// Get or set the end point of the line symbol.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscEndPoint"),
        Category("Layout"),
        MergableProperty(false)]
        public Point EndPoint
        {
            get
            {
                return _linePropEndPoint;
            }
            set
            {
                _linePropEndPoint = value;
            }
        }

        /// <summary>
        /// Get or set the color of the line symbol to be inserted.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscLineColor"),
        Category("Appearance"),
        Editor(typeof(LineColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string LineColor
        {
            get
            {
                 // Each read also pushes the stored colour into the static
                 // LineColorEditor.ColorEditorColor, so the editor opened from the grid starts on
                 // this line's colour.
                 LineColorEditor.ColorEditorColor = _linePropColorValue;
                // The returned string is rebuilt from the Color through GetColorIndex, so it
                // reflects _linePropColorValue rather than the last string assigned.
                _linePropColor = CommonConstants.GetColorIndex(_linePropColorValue).ToString();
                return _linePropColor;
            }
            set 
            {
                // The incoming string is turned into a Color by List.GetLineColor; both the editor
                // colour and the stored Color follow it.
                Color _clr = List.GetLineColor(value);
                LineColorEditor.ColorEditorColor = _clr;
                _linePropColorValue = _clr;
                _linePropColor = value;
                
            }
        }
         /// <summary>
        /// Get or set the color of the line symbol to be inserted.
        /// </summary>
        [Browsable(false)]
                public Color LineColorValue
        {
            get
            {
                // Like LineColor, reading the Color also updates the shared editor colour.
                LineColorEditor.ColorEditorColor = _linePropColorValue;
                return _linePropColorValue;
            }
            set
            {
                // Setting the Color directly leaves _linePropColor unchanged until the next
                // LineColor read regenerates it.
                LineColorEditor.ColorEditorColor = value;
                _linePropColorValue = value;
            }
        }
        /// <summary>
        /// Get or set the instance of show hide propeties.
        /// </summary>
        [Category("Animation"),
        GlobalizedCategoryDescriptor("dscShowHide")]
        public ShowHideAnimation ShowHide
        {
            get
            {
                return _linePropShowHide;
            }
            set
            {
                _linePropShowHide = value;
            }
        }

        /// <summary>
        /// Get or set the instance of flash animation properties.
        /// </summary>
        [Category("Animation"),
        GlobalizedCategoryDescriptor("dscFlashSelect")]
        public FlashAnimation Flash
        {
            get
            {
                return _linePropFlash;
            }
            set
            {
                _linePropFlash = value;
            }
        }

        /// <summary>
        /// Get or set the color animation properties associated with the line symbol
        /// </summary>
        [Category("Animation"),
        GlobalizedCategoryDescriptor("dscColorAnimation")]
        public LineColorAnimation ColorAnimation
        {
            get
            {
                return _linePropColorAnimation;
            }
            set
            {
                _linePropColorAnimation = value;
            }
        }

        /// <summary>
        /// Get or set to show or hide the IEC color animation properties.
        /// </summary>
        [GlobalizedCategory("CatAnimation"),
        GlobalizedCategoryDescriptor("dscColorAnimation"),
        TypeConverter(typeof(BoolConverter)),
        RefreshProperties(RefreshProperties.All)]
        public string IECColorSelect
        {
            get
            {
                return _linePropIECColorSelect;
            }
            set
            {
                _linePropIECColorSelect = value;
            }
        }
        /// <summary>
        /// Get or set the color animation properties associated with the line symbol
        /// </summary>
        [GlobalizedCategory("CatAnimation"),
        GlobalizedCategoryDescriptor("dscColorAnimation")]
        public LineIECColorAnimation IECColorAnimation
        {
            get
            {
                return _linePropIECColorAnimation;
            }
            set
            {
                _linePropIECColorAnimation = value;
            }
        }
        

        /// <summary>
        /// Get or set to show or hide the show hide animation properties.
        /// </summary>
        [Category("Animation"),
        GlobalizedCategoryDescriptor("dscShowHide"),
        TypeConverter(typeof(BoolConverter)),
        RefreshProperties(RefreshProperties.All)]
        public string ShowHideSelect
        {
            get
            {
                return _linePropShowHideSelect;
            }
            set
            {
                _linePropShowHideSelect = value;
            }
        }

        /// <summary>
        /// Get or set the flash speed of the line symbol.
        /// </summary>
        [Category("Appearance"),
        GlobalizedCategoryDescriptor("dscFlash"),
        TypeConverter(typeof(LineFlashConverter))]
        public String FlashSpeed
        {
            get
            {
                return _Lineflash;
            }
            set
            {
                _Lineflash = value;
            }
        }
        
        /// <summary>
        /// Get or set to show or hide flash animation properties.
        /// </summary>
        [Category("Animation"),
        GlobalizedCategoryDescriptor("dscFlashAnimation"),
        TypeConverter(typeof(BoolConverter)),
        RefreshProperties(RefreshProperties.All)]
        public string FlashSelect
        {
            get
            {
                return _linePropFlashSelect;
            }
            set
            {
                _linePropFlashSelect = value;
            }
        }

        /// <summary>
        /// Get or set to show or hide color selection in animation.
        /// </summary>
        [Category("Animation"),
        GlobalizedCategoryDescriptor("dscColorSelect"),
        TypeConverter(typeof(BoolConverter)),
        RefreshProperties(RefreshProperties.All)]
        public string ColorSelect
        {
            get
            {
                return _linePropColorSelect;
            }
            set
            {
                _linePropColorSelect = value;
            }
        }
                  
        /// <summary>
        /// Get or set to show or hide movement animation.
        /// </summary>
        [Category("Animation"),
        Browsable(false),
        TypeConverter(typeof(BoolConverter))]
        public string MoveAnimation
        {
            get
            {
                return _lineMoveAnimation;
            }
            // The private setter lets only this class assign the value, and Browsable(false) keeps
            // the property off the grid; MoveAnimation, RotateAnimation and StretchAnimation all
            // keep their initial value in the code here.
            private set
            {
                _lineMoveAnimation = value;
            }
        }
       
        /// <summary>
        /// Get or set to show or hide rotation animation.
        /// </summary>
        [Category("Animation"),
        Browsable(false),
        TypeConverter(typeof(BoolConverter))]
        public string RotateAnimation
        {
            get
            {
                return _linePropRotateAnimation;
            }
            private set
            {
                _linePropRotateAnimation = value;
            }
        }

        /// <summary>
        /// Get or set to show or hide stretching animation.
        /// </summary>
        [Category("Animation"),
        Browsable(false),
        TypeConverter(typeof(BoolConverter))]
        public string StretchAnimation
        {
            get
            {
                return _linePropStretchAnimation;
            }
            private set
            {
                _linePropStretchAnimation = value;
            }
            
        }

        /// <summary>
        /// Get or set the line thickness of the line symbol.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscLineThickness"),
        GlobalizedCategory("CatAppearance"),
        RefreshProperties(RefreshProperties.All)]
        public byte LineThickness
        {
            get { return _LineThickness; }
            set
            {
                // Values outside 1 to 5 are replaced by the current thickness, so the assignment
                // is ignored. Example: setting 3 stores 3, then setting 0 or 6 leaves 3.
                if (value > 5 || value < 1)
                {
                    // Reassigning value makes the following store a no-op for out-of-range input.
                    value = _LineThickness;
                }
                {
                    _LineThickness = value;
                }
            }
        }

        /// <summary>
        /// Get or set access level to show or hide the line symbol.
        /// </summary>
        [Category("Security Properties"),
        Browsable(false)]
        public byte AccessLevelToShow
        {
            get
            {
                return _lineAccessLevelToShow;
            }
            private set
            {
                _lineAccessLevelToShow = value;
            }
        }

        /// <summary>
        /// Get or set access level to interlock.
        /// </summary>
        [Category("Security Properties"),
        Browsable(false)]
        public byte AccessLevelToOperate
        {
            get
            {
                return _lineAccessLevelToEdit;
            }
            private set
            {
                _lineAccessLevelToEdit = value;
            }
        }

        /// <summary>
        /// Get or set to show or hide to interlock symbol.
        /// </summary>
        [Category("Security Properties"),
        Browsable(false),
        TypeConverter(typeof(BoolConverter))]
        public string Interlock
        {
            get
            {
                return _lineInterlock;
            }
            private set
            {
                _lineInterlock = value;
            }
        }

        /// <summary>
        /// Get or set the name of the tag used for interlocking the line symbol.
        /// </summary>
        [Category("Security Properties"),
        Browsable(false),
        TypeConverter(typeof(LineInterlockTagListNameConverter))]
        public string InterlockTagName
        {
            get
            {
                return _lineInterlockTagName;
            }
            private set
            {
                _lineInterlockTagName = value;
            }
        }

        /// <summary>
        /// Get or set the tag address of the tag to be interlocked.
        /// </summary>
        [Category("Security Properties"),
        Browsable(false),
        TypeConverter(typeof(LineInterlockTagListAddressConverter))]
        public string InterlockTagAddress
        {
            get
            {
                return _lineInterlockTagAddress;
            }
            private set
            {
                _lineInterlockTagAddress = value;
            }
        }
        /// <summary>
        /// Gives the tag address properties a drop-down filled from LineList.TagAddress. The list
        /// is not exclusive, so a typed address is also accepted and then checked by the property
        /// setter against the same array.
        /// </summary>
        public class LineTagListAddressConverter : StringConverter
        {
            /// <summary>
            /// Support standard values in the property grid
            /// </summary>
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                return true;
            }
            /// <summary>
            /// Allow the user to edit the string.
            /// </summary>
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                // false lets the user type a value not in the list; the setter then falls back to
                // entry 0 when it finds no match.
                return false;
            }
            /// <summary>
            /// Get the drop down list for this values
            /// </summary>
            public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                // The shared array is read on each request, so a list replaced by UpdateList
                // appears without rebuilding the converter.
                return new TypeConverter.StandardValuesCollection(LineList.TagAddress);
            }
        }
        /// <summary>
        /// The name counterpart of LineTagListAddressConverter, offering LineList.TagName as
        /// non-exclusive standard values.
        /// </summary>
        public class LineTagListNameConverter : StringConverter
        {
             /// <summary>
            /// Support standard values in the property grid
            /// </summary>
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                return true;
            }
            /// <summary>
            /// Allow the user to edit the string.
            /// </summary>
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                return false;
            }
            /// <summary>
            /// Get the drop down list for this values
            /// </summary>
            public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                // Reads the shared name array on each request, in the same order as the address
                // array.
                return new TypeConverter.StandardValuesCollection(LineList.TagName);
            }
        }
       
        /// <summary>
        /// Its value decides in ShowProperties whether the eight tag fields below are shown, as
        /// long as it is compared against the first boolean entry.
        /// </summary>
        [PropertyOrder(1)]
        [Category("Line Attributes"),
        TypeConverter(typeof(BoolConverter))
        ]
        public string LinePositionTag
        {
            get
            {
                return _linePositionTag;
            }
            set
            {
                _linePositionTag = value;
            }
        }
        
        /// <summary>
        /// Get or set the starting point x  tag address of the dynamic line symbol inserted by the user.
        /// </summary>
        [PropertyOrder(2)]
        [GlobalizedCategoryDescriptor("dscTagAddress"),
        Category("Line Attributes"),
        MergableProperty(false),
        TypeConverter(typeof(LineTagListAddressConverter))]
        public string StartXTagAddress
        {
            get
            {
                return _linePropStartXTagAddress;
            }
            set
            {
                // Finds the first index whose address equals the value, stores the value and
                // index, then counts all matches. More than one match shows an information box but
                // keeps the choice. Example: with addresses A0, A1, A1 and names n0, n1, n2,
                // setting A1 selects index 1, shows the box and sets the name n1; setting Z resets
                // to A0 and n0.
                int iLineTagIndex = -1;
                int sameaddress = 0;
                // The first match wins, so with duplicate addresses the name always comes from the
                // earliest entry.
                for (int iAddress = 0; iAddress < LineList.TagAddress.Length; iAddress++)
                {
                    if (LineList.TagAddress.GetValue(iAddress).ToString() == value)
                    {
                        iLineTagIndex = iAddress;
                        break;
                    }
                }
                // The value is stored before the checks below and overwritten only when no match
                // is found.
                _linePropStartXTagAddress = value;
                _linePropTagIndex = iLineTagIndex;
                // Counts every occurrence; a single occurrence is the normal case and shows
                // nothing.
                for (int iAddress = 0; iAddress < LineList.TagAddress.Length; iAddress++)
                {
                    if (LineList.TagAddress.GetValue(iAddress).ToString() == value)
                    {
                        sameaddress = sameaddress + 1;
                    }
                }
                // Duplicate addresses only raise the information box; the setter still completes
                // with the first match.
                if (sameaddress > 1)
                {
                    MessageBox.Show(_lineResourceMgr.GetString("strSameTagaddressInfo"), _lineResourceMgr.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // An unmatched address resets both address and name to entry 0, keeping the pair
                // consistent with the shared arrays.
                if (iLineTagIndex == -1)
                {
                    _linePropStartXTagAddress = LineList.TagAddress.GetValue(0).ToString();
                    _linePropStartXTagName = LineList.TagName.GetValue(0).ToString();
                }
                else
                    _linePropStartXTagName = LineList.TagName.GetValue(iLineTagIndex).ToString();
            }
        }

        /// <summary>
        /// Get or set the starting point x tag name of the dynamic line symbol being inserted by the user.
        /// </summary>
        [PropertyOrder(3)]
        [GlobalizedCategoryDescriptor("dscTagName"),
        Category("Line Attributes"),
        MergableProperty(false),
        TypeConverter(typeof(LineTagListNameConverter))]
        public string StartXTagName
        {
            get
            {
                return _linePropStartXTagName;
            }
            set
            {
                // Finds the first entry with this name and takes the address at the same index. An
                // unmatched name resets both fields to entry 0. Example: with names n0, n1 and
                // addresses A0, A1, setting n1 gives address A1; setting x gives n0 and A0.
                int iLineTagIndex = -1;
                for (int iName = 0; iName < LineList.TagName.Length; iName++)
                {
                    if (LineList.TagName.GetValue(iName).ToString() == value)
                    {
                        iLineTagIndex = iName;
                        break;
                    }
                }
                // The fallback writes the name field too, so the check further down leaves it at
                // entry 0.
                if (iLineTagIndex == -1)
                {
                    _linePropStartXTagAddress = LineList.TagAddress.GetValue(0).ToString();
                    _linePropStartXTagName = LineList.TagName.GetValue(0).ToString();
                }
                else
                    _linePropStartXTagAddress = LineList.TagAddress.GetValue(iLineTagIndex).ToString();
                // The name field takes the value passed in only when that name was found in the
                // list.
                if (iLineTagIndex != -1)
                    _linePropStartXTagName = value;
            }
        }

        /// <summary>
        /// Get or set the starting point y tag address of the dynamic line symbol inserted by the user.
        /// </summary>
        [PropertyOrder(4)]
        [GlobalizedCategoryDescriptor("dscTagAddress"),
        Category("Line Attributes"),
        MergableProperty(false),
        TypeConverter(typeof(LineTagListAddressConverter))]
        public string StartYTagAddress
        {
            get
            {
                return _linePropStartYTagAddress;
            }
            set
            {
                // Same steps as StartXTagAddress, applied to the start Y pair, including the
                // shared _linePropTagIndex and the duplicate-address box.
                int iLineTagIndex = -1;
                int sameaddress = 0;
                for (int iAddress = 0; iAddress < LineList.TagAddress.Length; iAddress++)
                {
                    if (LineList.TagAddress.GetValue(iAddress).ToString() == value)
                    {
                        iLineTagIndex = iAddress;
                        break;
                    }
                }
                _linePropStartYTagAddress = value;
                _linePropTagIndex = iLineTagIndex;
                for (int iAddress = 0; iAddress < LineList.TagAddress.Length; iAddress++)
                {
                    if (LineList.TagAddress.GetValue(iAddress).ToString() == value)
                    {
                        sameaddress = sameaddress + 1;
                    }
                }
                if (sameaddress > 1)
                {
                    MessageBox.Show(_lineResourceMgr.GetString("strSameTagaddressInfo"), _lineResourceMgr.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                if (iLineTagIndex == -1)
                {
                    _linePropStartYTagAddress = LineList.TagAddress.GetValue(0).ToString();
                    _linePropStartYTagName = LineList.TagName.GetValue(0).ToString();
                }
                else
                    _linePropStartYTagName = LineList.TagName.GetValue(iLineTagIndex).ToString();

            }
        }

        /// <summary>
        /// Get or set the starting point y tag name of the dynamic line symbol being inserted by the user.
        /// </summary>
        [PropertyOrder(5)]
        [GlobalizedCategoryDescriptor("dscTagName"),
        Category("Line Attributes"),
        MergableProperty(false),
        TypeConverter(typeof(LineTagListNameConverter))]
        public string StartYTagName
        {
            get
            {
                return _linePropStartYTagName;
            }
            set
            {
                // Same lookup as StartXTagName, applied to the start Y pair.
                int iLineTagIndex = -1;
                for (int iName = 0; iName < LineList.TagName.Length; iName++)
                {
                    if (LineList.TagName.GetValue(iName).ToString() == value)
                    {
                        iLineTagIndex = iName;
                        break;
                    }
                }
                if (iLineTagIndex == -1)
                {
                    _linePropStartYTagAddress = LineList.TagAddress.GetValue(0).ToString();
                    _linePropStartYTagName = LineList.TagName.GetValue(0).ToString();
                }
                else
                    _linePropStartYTagAddress = LineList.TagAddress.GetValue(iLineTagIndex).ToString();
                // As with StartXTagName, the stored name is the value passed in when it was found.
                if (iLineTagIndex != -1)
                    _linePropStartYTagName = value;
            }
        }

        /// <summary>
        /// Get or set the ending point x tag address of the dynamic line symbol inserted by the user.
        /// </summary>
        [PropertyOrder(6)]
        [GlobalizedCategoryDescriptor("dscTagAddress"),
        Category("Line Attributes"),
        MergableProperty(false),
        TypeConverter(typeof(LineTagListAddressConverter))]
        public string EndXTagAddress
        {
             get
            {
                return _linePropEndXTagAddress;
            }
            set
            {
                // Same steps as StartXTagAddress, applied to the end X pair.
                int iLineTagIndex = -1;
                int sameaddress = 0;
                for (int iAddress = 0; iAddress < LineList.TagAddress.Length; iAddress++)
                {
                    if (LineList.TagAddress.GetValue(iAddress).ToString() == value)
                    {
                        iLineTagIndex = iAddress;
                        break;
                    }
                }
                _linePropEndXTagAddress = value;
                _linePropTagIndex = iLineTagIndex;
                for (int iAddress = 0; iAddress < LineList.TagAddress.Length; iAddress++)
                {
                    if (LineList.TagAddress.GetValue(iAddress).ToString() == value)
                    {
                        sameaddress = sameaddress + 1;
                    }
                }
                if (sameaddress > 1)
                {
                    MessageBox.Show(_lineResourceMgr.GetString("strSameTagaddressInfo"), _lineResourceMgr.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                if (iLineTagIndex == -1)
                {
                    _linePropEndXTagAddress = LineList.TagAddress.GetValue(0).ToString();
                    _linePropEndXTagName = LineList.TagName.GetValue(0).ToString();
                }
                else
                    _linePropEndXTagName = LineList.TagName.GetValue(iLineTagIndex).ToString();
            }
        }

        /// <summary>
        /// Get or set the ending point x tag name of the dynamic line symbol being inserted by the user.
        /// </summary>
        [PropertyOrder(7)]
        [GlobalizedCategoryDescriptor("dscTagName"),
        Category("Line Attributes"),
        MergableProperty(false),
        TypeConverter(typeof(LineTagListNameConverter))]
        public string EndXTagName
        {
            get
            {
                return _linePropEndXTagName;
            }
            set
            {
                // Same lookup as StartXTagName, applied to the end X pair.
                int iLineTagIndex = -1;
                for (int iName = 0; iName < LineList.TagName.Length; iName++)
                {
                    if (LineList.TagName.GetValue(iName).ToString() == value)
                    {
                        iLineTagIndex = iName;
                        break;
                    }
                }
                if (iLineTagIndex == -1)
                {
                    _linePropEndXTagAddress = LineList.TagAddress.GetValue(0).ToString();
                    _linePropEndXTagName = LineList.TagName.GetValue(0).ToString();
                }
                else
                    _linePropEndXTagAddress = LineList.TagAddress.GetValue(iLineTagIndex).ToString();
                // The stored name is the value passed in when it was found.
                if (iLineTagIndex != -1)
                    _linePropEndXTagName = value;
            }
        }

        /// <summary>
        /// Get or set the ending point y  tag address of the tag being inserted in the profile.
        /// </summary>
        [PropertyOrder(8)]
        [GlobalizedCategoryDescriptor("dscTagAddress"),
        Category("Line Attributes"),
        MergableProperty(false),
        TypeConverter(typeof(LineTagListAddressConverter))]
        public string EndYTagAddress
        {
            get
            {
                return _linePropEndYTagAddress;
            }
            set
            {
                // Same steps as StartXTagAddress, applied to the end Y pair.
                int iLineTagIndex = -1;
                int sameaddress = 0;
                for (int iAddress = 0; iAddress < LineList.TagAddress.Length; iAddress++)
                {
                    if (LineList.TagAddress.GetValue(iAddress).ToString() == value)
                    {
                        iLineTagIndex = iAddress;
                        break;
                    }
                }
                _linePropEndYTagAddress = value;
                _linePropTagIndex = iLineTagIndex;
                for (int iAddress = 0; iAddress < LineList.TagAddress.Length; iAddress++)
                {
                    if (LineList.TagAddress.GetValue(iAddress).ToString() == value)
                    {
                        sameaddress = sameaddress + 1;
                    }
                }
                if (sameaddress > 1)
                {
                    MessageBox.Show(_lineResourceMgr.GetString("strSameTagaddressInfo"), _lineResourceMgr.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                if (iLineTagIndex == -1)
                {
                    _linePropEndYTagAddress = LineList.TagAddress.GetValue(0).ToString();
                    _linePropEndYTagName = LineList.TagName.GetValue(0).ToString();
                }
                else
                    _linePropEndYTagName = LineList.TagName.GetValue(iLineTagIndex).ToString();
            }
        }

        /// <summary>
        /// Get or set the ending point y tag name of the dynamic line symbol being inserted by the user.
        /// </summary>
        [PropertyOrder(9)]
        [GlobalizedCategoryDescriptor("dscTagName"),
        Category("Line Attributes"),
        MergableProperty(false),
        TypeConverter(typeof(LineTagListNameConverter))]
        public string EndYTagName
        {
            get
            {
                return _linePropEndYTagName;
            }
            set
            {
                // Same lookup as StartXTagName, applied to the end Y pair.
                int iLineTagIndex = -1;
                for (int iName = 0; iName < LineList.TagName.Length; iName++)
                {
                    if (LineList.TagName.GetValue(iName).ToString() == value)
                    {
                        iLineTagIndex = iName;
                        break;
                    }
                }
                if (iLineTagIndex == -1)
                {
                    _linePropEndYTagAddress = LineList.TagAddress.GetValue(0).ToString();
                    _linePropEndYTagName = LineList.TagName.GetValue(0).ToString();
                }
                else
                    _linePropEndYTagAddress = LineList.TagAddress.GetValue(iLineTagIndex).ToString();
                // The stored name is the value passed in when it was found.
                if (iLineTagIndex != -1)
                    _linePropEndYTagName = value;
            }
        }

        #region ICustomTypeDescriptor Members
        /// <summary>
        /// These members let the grid query this object directly, and most of them return
        /// TypeDescriptor's reflected defaults.
        /// </summary>
        public TypeConverter GetConverter()
        {
            // A single selection gets a new PropertySorter converter; with several objects
            // selected, the standard converter for this instance is used.
            if (CommonConstants.SelectedObjectCount <= 1)
                return new PropertySorter();
            else
                return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            // Passing true as the last argument makes TypeDescriptor skip this object's own
            // ICustomTypeDescriptor, so these calls return reflected defaults instead of calling
            // back into this class.
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        EventDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        public String GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        /// <summary>
        /// Every descriptor acts on this instance, including the copies made in ShowProperties.
        /// </summary>
        public Object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }

        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // TypeDescriptor applies the attribute filter before ShowProperties adjusts
            // visibility. With several objects selected, the result is then passed to
            // PropertyCategoryModify.GetCategoryNameWithoutTabs.
            PropertyDescriptorCollection Props = ShowProperties(TypeDescriptor.GetProperties(this, attributes, true));
            if (CommonConstants.SelectedObjectCount > 1)
            {
                return PropertyCategoryModify.GetCategoryNameWithoutTabs(this, Props);
            }
            else
            {
                return Props;
            }
        }

        PropertyDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetProperties()
        {
            // Same path as the filtered overload, starting from all reflected properties.
            PropertyDescriptorCollection Props = ShowProperties(TypeDescriptor.GetProperties(this, true));
            if (CommonConstants.SelectedObjectCount > 1)
            {
                return PropertyCategoryModify.GetCategoryNameWithoutTabs(this, Props);
            }
            else
            {
                return Props;
            }
        }

        public Object GetEditor(Type editorBaseType)
        {
            // Returns the type-level editor found by reflection; per-property editors such as
            // LineColorEditor are attached through attributes on the properties themselves.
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
        #endregion
    }
}
