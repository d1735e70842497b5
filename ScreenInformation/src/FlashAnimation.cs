/*
 * Describes a flash animation for a property grid: a speed, a tag, and a show-when condition. For
 * a bit tag the condition is one choice; for a register tag it is a choice plus a low/high range.
 * FlashAnimation implements ICustomTypeDescriptor, so every property query runs through
 * HideShowProperties. That method builds the globalized descriptors once, then on each query swaps
 * in copies of LowRange, HighRange, RegShowWhen and BitShowWhen whose Browsable attribute matches
 * the current TagList. FlashAnimationConverter writes an instance as a one-line summary and parses
 * that summary back, and three string converters fill dropdowns from AnimationList.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ClassList;
using System.ComponentModel;
using System.Resources;
using System.Drawing.Design; // Required for UITypeEditor

namespace ScreenInformation
{
    /// <summary>
    /// The converter attribute makes the grid show an instance as an expandable row whose collapsed
    /// text comes from FlashAnimationConverter.ConvertTo.
    /// </summary>
    [TypeConverter(typeof(FlashAnimationConverter))]
    public class FlashAnimation : ICustomTypeDescriptor
    {
        // Declare variables.
        #region

        private string _flashAnimSpeed = AnimationList._flashAnimListSpeedList[0];

        // As ShowHideAnimation takes it: a project with no tags of the list's kind has none to offer.
        private string _flashAnimTagList = AnimationList._animListTagList.Length > 0 ?
                                AnimationList._animListTagList[0] : String.Empty;

        private string _flashAnimBitShowWhen = AnimationList._flashAnimListShowWhenBitList[0];

        private string _flashAnimRegShowWhen = AnimationList._flashAnimListShowWhenRegList[0];

        /// <summary>
        /// The defaults span the whole UInt16 range, so on a fresh instance LowRange accepts any
        /// value and HighRange accepts any value at or above it.
        /// </summary>
        private UInt16 _flashAnimLowRange = 0x0;

        private UInt16 _flashAnimHighRange = 0xFFFF;

        /// <summary>
        /// Descriptors as built on the first property query and never rebuilt; they stay unmodified
        /// so each query can derive fresh visibility variants from them.
        /// </summary>
        private PropertyDescriptorCollection _flashAnimGlobalizedProps;

        /// <summary>
        /// Working copy returned to the grid; only the four range and show-when slots are
        /// overwritten, on every query.
        /// </summary>
        private PropertyDescriptor[] _flashAnimProps = null;

        /// <summary>
        /// Starts empty and is set to the current UI culture name at the end of each
        /// HideShowProperties call.
        /// </summary>
        private string _flashAnimPropLastCulture = "";

        private bool _flashIsBitTag = false;

        /// <summary>
        /// Looks up the error-box strings in the resources tied to the FlashAnimation type.
        /// </summary>
        private ResourceManager _flashResource = new ResourceManager(typeof(FlashAnimation));

        #endregion

        /// <summary>
        /// Builds the descriptor set the grid sees. The first call fills the cache, later calls
        /// reuse it, and every call re-evaluates the TagList to decide which range properties are
        /// visible.
        /// </summary>
        private PropertyDescriptorCollection HideShowProperties(PropertyDescriptorCollection pBaseProps)
        {
            if (_flashAnimGlobalizedProps == null) // If not filled
            {
                _flashAnimGlobalizedProps = new PropertyDescriptorCollection(null);

                foreach (PropertyDescriptor pdesciter in pBaseProps)
                {
                    // On the first call the stored name is still empty, so under a UI culture such
                    // as de-DE every descriptor is wrapped in GlobalizedPropertyDescriptor; only a
                    // culture whose name is also empty, like the invariant culture, keeps the base
                    // descriptors.
                    if (_flashAnimPropLastCulture != System.Threading.Thread.CurrentThread.CurrentUICulture.Name) // if different language has been chosen
                        _flashAnimGlobalizedProps.Add(new GlobalizedPropertyDescriptor(pdesciter, _flashAnimPropLastCulture));
                    else
                        _flashAnimGlobalizedProps.Add(pdesciter);
                }
            }

            // The copy happens on the first pass only. If the collection is empty the loop never
            // runs, _flashAnimProps stays null, and the return below falls back to the cached
            // collection.
            for (int c = 0; c < _flashAnimGlobalizedProps.Count; c++)
            {
                if (_flashAnimProps == null)
                {
                    // First time execution
                    // - copy contents from _flashAnimGlobalizedProps to _flashAnimProps
                    _flashAnimProps = new PropertyDescriptor[_flashAnimGlobalizedProps.Count];
                    _flashAnimGlobalizedProps.CopyTo(_flashAnimProps, 0);
                }

                // Only the TagList entry triggers the visibility switch; the other entries are
                // left as copied.
                if (_flashAnimGlobalizedProps[c].Name == "TagList") // TagList is to replicate
                {
                    ShowHideTagProperties(c);
                }
            }
            _flashAnimPropLastCulture = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
            // A new collection wraps the array each time, so the grid gets the current visibility
            // even though the array object is reused.
            return _flashAnimProps == null ? _flashAnimGlobalizedProps : new PropertyDescriptorCollection(_flashAnimProps);
        }

        /// <summary>
        /// Reads the current tag through its own descriptor and makes the four dependent properties
        /// visible or hidden to match. Each replacement is built from the unmodified cached
        /// descriptor, so switching from a bit tag to a register tag and back never accumulates
        /// attributes.
        /// </summary>
        private void ShowHideTagProperties(int pIndex)
        {
            int i;

            // GetValue calls the TagList getter on this instance, so the decision follows the
            // field, not any cached descriptor state.
            if (AnimationList.IsBitTag(_flashAnimGlobalizedProps[pIndex].GetValue(this).ToString()))
            {
                i = GetShowHideIndex("LowRange");

                // CreateProperty returns a new descriptor carrying the given attributes; the
                // Hidden serialization visibility keeps the designer from writing these four
                // properties out in either branch.
                _flashAnimProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _flashAnimGlobalizedProps[i],
                new Attribute[] { new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });


                i = GetShowHideIndex("HighRange");

                _flashAnimProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _flashAnimGlobalizedProps[i],
                new Attribute[] { new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                i = GetShowHideIndex("RegShowWhen");

                _flashAnimProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _flashAnimGlobalizedProps[i],
                new Attribute[] { new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                i = GetShowHideIndex("BitShowWhen");

                // For a bit tag only BitShowWhen stays browsable; the register-only range and
                // condition drop out of the grid.
                _flashAnimProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _flashAnimGlobalizedProps[i],
                new Attribute[] { new BrowsableAttribute(true),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                // BitTag is also recomputed on every property query.
                BitTag = true;
            }
            else // if Registry
            {
                i = GetShowHideIndex("LowRange");

                _flashAnimProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _flashAnimGlobalizedProps[i],
                new Attribute[] { new BrowsableAttribute(true),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                i = GetShowHideIndex("HighRange");

                _flashAnimProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _flashAnimGlobalizedProps[i],
                new Attribute[] { new BrowsableAttribute(true),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                i = GetShowHideIndex("RegShowWhen");

                _flashAnimProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _flashAnimGlobalizedProps[i],
                new Attribute[] { new BrowsableAttribute(true),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                i = GetShowHideIndex("BitShowWhen");

                _flashAnimProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _flashAnimGlobalizedProps[i],
                new Attribute[] { new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                BitTag = false;
            }
        }
        /// <summary>
        /// Linear search by name; when no descriptor matches, the loop runs out and the method
        /// returns Count. Every name passed in is a public property of this class.
        /// </summary>
        private int GetShowHideIndex(string pPropertyName)
        {

            int i;

            for (i = 0; i < _flashAnimGlobalizedProps.Count; i++)
            {
                if (_flashAnimGlobalizedProps[i].Name == pPropertyName)
                {
                    break;
                }
            }
            return i;
        }

        #region Accessors / Mutators
        [GlobalizedCategoryDescriptor("dscSpeed"), CategoryAttribute("Animation"), TypeConverter(typeof(FlashAnimationSpeedConverter))]
        public string Speed
        {
            set { _flashAnimSpeed = value; }
            get { return _flashAnimSpeed; }
        }
        // Taglist
        [GlobalizedCategoryDescriptor("dscTaglistFlash"), CategoryAttribute("Animation"),
        RefreshPropertiesAttribute(RefreshProperties.All), Editor(typeof(FlashAnimationTagListEditor), typeof(UITypeEditor))]
        public string TagList
        {
            // The static SelFlashTagName is shared by all instances and holds whichever TagList
            // was assigned last. BitTag follows the tag at once: the grid sends the edit to the
            // shape before it queries the properties again.
            set { _flashAnimTagList = value; SelFlashTagName = _flashAnimTagList; BitTag = AnimationList.IsBitTag(value); }
            get { return _flashAnimTagList; }
        }
        [GlobalizedCategoryDescriptor("dscShowWhen"), CategoryAttribute("Animation"), RefreshPropertiesAttribute(RefreshProperties.All),
        TypeConverter(typeof(FlashAnimationShowWhenBitConverter))]
        public string BitShowWhen
        {
            set { _flashAnimBitShowWhen = value; }
            get { return _flashAnimBitShowWhen; }
        }
        [GlobalizedCategoryDescriptor("dscShowWhen"), CategoryAttribute("Animation"), RefreshPropertiesAttribute(RefreshProperties.All),
        TypeConverter(typeof(FlashAnimationShowWhenRegConverter))]
        public string RegShowWhen
        {
            set { _flashAnimRegShowWhen = value; }
            get { return _flashAnimRegShowWhen; }
        }

        [GlobalizedCategoryDescriptor("dscLowLimit"), CategoryAttribute("Animation")]
        public UInt16 LowRange
        {
            set
            {
                // The new low bound must not exceed the current high bound. With HighRange 100,
                // setting 200 is refused and the old value stays; setting 50 is accepted.
                if (value <= _flashAnimHighRange)
                {
                    _flashAnimLowRange = value;
                    // A valid value clears the flag, so the next invalid entry shows its message
                    // box again.
                    if (CommonConstants.FlashAnimLowRangeMsg) CommonConstants.FlashAnimLowRangeMsg = false;
                }
                else
                {
                    // The flag is static on CommonConstants, so one error box is shown per run of
                    // invalid entries across all instances, not per instance.
                    if (!CommonConstants.FlashAnimLowRangeMsg)
                    {
                        System.Windows.Forms.MessageBox.Show(_flashResource.GetString("strLowRangegtrHighRange"), _flashResource.GetString("strError"),
                         System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        CommonConstants.FlashAnimLowRangeMsg = true;
                    }
                }
            }
            get { return _flashAnimLowRange; }
        }

        [GlobalizedCategoryDescriptor("dscHighLimit"), CategoryAttribute("Animation")]
        public UInt16 HighRange
        {
            set
            {
                // Mirrors LowRange: with LowRange 10, setting 5 is refused and shows the box once,
                // while setting 10 or more is stored.
                if (value >= _flashAnimLowRange)
                {
                    _flashAnimHighRange = value;
                    if (CommonConstants.FlashAnimHighRangeMsg) CommonConstants.FlashAnimHighRangeMsg = false;
                }
                else
                {
                    if (!CommonConstants.FlashAnimHighRangeMsg)
                    {
                        System.Windows.Forms.MessageBox.Show(_flashResource.GetString("strHighRangeltLowRange"), _flashResource.GetString("strError"),
                         System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        CommonConstants.FlashAnimHighRangeMsg = true;
                    }
                }
            }
            get { return _flashAnimHighRange; }
        }
        /// <summary>
        /// Hidden from the grid; it only records which branch of the show-when logic applies and is
        /// set by both TagList and ShowHideTagProperties.
        /// </summary>
        [Browsable(false)]
        public bool BitTag
        {
            set { _flashIsBitTag = value; }
            get { return _flashIsBitTag; }
        }

        #endregion

        #region ICustomTypeDescriptor
        public TypeConverter GetConverter()
        {
            // The true argument tells TypeDescriptor to skip this object's own
            // ICustomTypeDescriptor, so these pass-through methods do not call back into
            // themselves.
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
        /// Descriptors read and write their values directly on this instance.
        /// </summary>
        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }
        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {

            // Both GetProperties overloads route through HideShowProperties, so the visibility
            // switch applies whichever one the grid calls.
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
        #endregion

        /// <summary>
        /// Remains empty until some instance's TagList is assigned; assignments made inside
        /// FlashAnimationConverter.ConvertFrom also overwrite it.
        /// </summary>
        public static string SelFlashTagName = "";

    }

    #region Converter
    public class FlashAnimationConverter : ExpandableObjectConverter
    {

        /// <summary>
        /// Accepting strings lets the user type the collapsed summary directly into the grid row.
        /// </summary>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(string))
                return true;
            return base.CanConvertFrom(context, sourceType);
        }

        /// <summary>
        /// Parses the format ConvertTo writes: speed, tag, then either the bit condition or the
        /// register condition followed by "(low,high)". Each field is trimmed, and a new instance
        /// is built through its setters, so the usual side effects of TagList apply.
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            if (value is string)
            {

                string insString = (string)value;

                int commaIndex1, commaIndex2, commaIndex3;

                // The first comma ends the speed and the second ends the tag; without both,
                // parsing falls through to the base converter.
                commaIndex1 = insString.IndexOf(',');
                commaIndex2 = insString.IndexOf(',', commaIndex1 + 1);

                if (commaIndex1 != -1 && commaIndex2 != -1)
                {
                    //Get Speed value
                    string speed = insString.Substring(0, commaIndex1);

                    string TagList = insString.Substring(commaIndex1 + 1, commaIndex2 - commaIndex1 - 1);
                    string showWhen;

                    if (AnimationList.IsBitTag(TagList))
                    {
                        // For a bit tag everything after the second comma, commas included,
                        // becomes the condition.
                        showWhen = insString.Substring(commaIndex2 + 1, insString.Length - commaIndex2 - 1);

                        FlashAnimation fam_bit = new FlashAnimation();

                        fam_bit.Speed = speed.Trim();
                        fam_bit.TagList = TagList.Trim();
                        fam_bit.BitShowWhen = showWhen.Trim();
                        return fam_bit;
                    }
                    else // is Registry
                    {
                        // The range sits in the last parenthesis, and its two bounds are split at
                        // the last comma, so the condition text itself may contain commas.
                        int openIndex = insString.LastIndexOf('(');
                        commaIndex3 = insString.LastIndexOf(',');

                        // Trace for "S, R, W (10,20)" with a tag that IsBitTag rejects: the commas
                        // fall at 1 and 4, the parenthesis at 8, the last comma at 11 and the
                        // length is 15. The condition is " W " and the bounds are "10" and "20".
                        if (openIndex != -1 && commaIndex3 != -1 && insString.LastIndexOf(')') == insString.Length - 1)
                        {
                            showWhen = insString.Substring(commaIndex2 + 1, openIndex - commaIndex2 - 1);

                            // UInt16.Parse throws a FormatException for non-numeric text and an
                            // OverflowException for values above 65535 or below zero, such as
                            // "70000".
                            UInt16 lRange = UInt16.Parse(insString.Substring(openIndex + 1,
                                                        commaIndex3 - openIndex - 1));

                            UInt16 hRange = UInt16.Parse(insString.Substring(commaIndex3 + 1,
                                                        insString.Length - commaIndex3 - 2));

                            FlashAnimation fam_reg = new FlashAnimation();

                            fam_reg.Speed = speed.Trim();
                            fam_reg.TagList = TagList.Trim();
                            fam_reg.RegShowWhen = showWhen.Trim();
                            // LowRange is set first, while HighRange is still 0xFFFF, so any low
                            // bound is accepted. For "(10,5)" the high bound 5 is then refused, an
                            // error box appears, and HighRange stays 65535.
                            fam_reg.LowRange = lRange;
                            fam_reg.HighRange = hRange;
                            return fam_reg;
                        }
                    }
                }
            }
            // A string that matches neither layout reaches the base TypeConverter, which throws
            // NotSupportedException for strings.
            return base.ConvertFrom(context, culture, value);

        }
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                if (value is FlashAnimation)
                {

                    FlashAnimation famvalue = (FlashAnimation)value;

                    if (famvalue != null)
                    {
                        // The format depends on the tag type, so ConvertFrom must see the same
                        // IsBitTag result to read the string back.
                        if (AnimationList.IsBitTag(famvalue.TagList))
                        {
                            return famvalue.Speed + ", " + famvalue.TagList + ", " + famvalue.BitShowWhen;
                        }
                        else
                        {
                            // Produces, for example, "S, R, W (10,20)". The bounds are written
                            // without a space and with a trailing ")", which is exactly what the
                            // parser's final-character check expects.
                            return famvalue.Speed + ", " + famvalue.TagList + ", " + famvalue.RegShowWhen + " (" +
                                famvalue.LowRange.ToString() + "," + famvalue.HighRange.ToString() + ")";
                        }
                    }
                }
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }
    }

    /// <summary>
    /// Supplies the bit-tag show-when choices as a dropdown.
    /// </summary>
    public class FlashAnimationShowWhenBitConverter : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Non-exclusive, so the grid also accepts typed text that is not in the list.
        /// </summary>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return false;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            StandardValuesCollection svc =
                new StandardValuesCollection(AnimationList._flashAnimListShowWhenBitList);
            return svc;
        }
    }
    /// <summary>
    /// Same dropdown behaviour as the bit converter, fed from the register show-when list.
    /// </summary>
    public class FlashAnimationShowWhenRegConverter : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return false;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            StandardValuesCollection svc =
                new StandardValuesCollection(AnimationList._flashAnimListShowWhenRegList);
            return svc;
        }
    }
    /// <summary>
    /// Speed dropdown from AnimationList; like the show-when converters, it lets a typed value
    /// outside the list through.
    /// </summary>
    public class FlashAnimationSpeedConverter : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return false;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            StandardValuesCollection svc =
                new StandardValuesCollection(AnimationList._flashAnimListSpeedList);
            return svc;
        }
    }

    #endregion
}
