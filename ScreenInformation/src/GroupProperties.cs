/*
 * Describes a group of screen items to a property grid through ICustomTypeDescriptor:
 * GetProperties sends the reflected properties through ShowProperties, which wraps them in
 * GlobalizedPropertyDescriptor for localized names and swaps the Name descriptor for a read-only
 * copy. The globalized collection and the array built from it are made on the first call and
 * reused afterwards, so later attribute filters and culture changes do not rebuild them. The
 * security properties are hidden from the grid and have private setters, so only code inside this
 * class can assign them directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Reflection;
using System.Resources;
using System.Threading;
using ComponentList;

namespace ScreenInformation
{
    public class GroupProperties : ICustomTypeDescriptor
    {
        private byte _grpAccessLevelToShow = 0;
        private byte _grpAccessLevelToEdit = 0;
        /// <summary>
        /// Starts as the entry at index 1 of List._listOfBoolValues and is shown through
        /// BoolConverter.
        /// </summary>
        private string _grpInterlock = List._listOfBoolValues[1];
        /// <summary>
        /// These start from the first entries of GroupList, so both arrays need at least one
        /// element when an instance is created.
        /// </summary>
        private string _grpInterlockTagName = GroupList.InterlockTagName[0];
        private string _grpInterlockTagAddress = GroupList.InterlockTagAddress[0];
        private string _grpPropName;
        private Size _grpPropSize;
        private Point _grpPropTL;
        private Point _grpPropBR;
        /// <summary>
        /// Working copy of the descriptors handed to the grid; it holds the read-only Name
        /// replacement.
        /// </summary>
        private PropertyDescriptor[] _grpProps = null;
        /// <summary>
        /// Built once on the first ShowProperties call and reused afterwards.
        /// </summary>
        private PropertyDescriptorCollection _grpGlobalizedProps;
        /// <summary>
        /// Starts empty, so on the first call every descriptor is wrapped unless the current UI
        /// culture name is also empty, as with the invariant culture.
        /// </summary>
        private string _grpCulture = "";

        private PropertyDescriptorCollection ShowProperties(PropertyDescriptorCollection pBaseProps)
        {            
            if (_grpGlobalizedProps == null)
            {
                _grpGlobalizedProps = new PropertyDescriptorCollection(null);
                foreach (PropertyDescriptor p in pBaseProps)
                {
                    // Wrapped descriptors receive the old culture name, so their first DisplayName
                    // read sees a different culture and does the resource lookup.
                    if (_grpCulture != System.Threading.Thread.CurrentThread.CurrentUICulture.Name)
                        _grpGlobalizedProps.Add(new GlobalizedPropertyDescriptor(p, _grpCulture));
                    else
                        _grpGlobalizedProps.Add(p);
                }
            }
            for (int i = 0; i < _grpGlobalizedProps.Count; i++)
            {
                // Filled on the first pass only; with no properties the loop never runs, _grpProps
                // stays null and the globalized collection is returned as it is.
                if (_grpProps == null)
                {
                    _grpProps = new PropertyDescriptor[_grpGlobalizedProps.Count];
                    _grpGlobalizedProps.CopyTo(_grpProps, 0);                    
                }
                // Name is made read-only
                if (_grpGlobalizedProps[i].Name=="Name")
                {
                     // Rebuilds the Name entry with ReadOnly and hidden serialization attributes;
                     // this repeats on every call with the same result.
                     int indexToHide = GetShowHideIndex("Name");
                _grpProps[indexToHide] = TypeDescriptor.CreateProperty(this.GetType(),_grpGlobalizedProps[indexToHide],
                new Attribute[] {new ReadOnlyAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                }
            }
            _grpCulture = Thread.CurrentThread.CurrentUICulture.Name;
            if (_grpProps == null)
                return _grpGlobalizedProps;
            else
                return new PropertyDescriptorCollection(_grpProps);
        }

        /// <summary>
        /// Returns the index of the first property with the given name, or the collection count
        /// when none matches, which would be out of range for _grpProps; here it is only called
        /// after a match.
        /// </summary>
        private int GetShowHideIndex(string pPropertyName)
        {
            int i = 0;
            for (i = 0; i < _grpGlobalizedProps.Count; i++)
            {
                if (_grpGlobalizedProps[i].Name == pPropertyName)
                {
                    break;
                }
            }
            return i;
        }

        /// <summary>
        /// MergableProperty(false) keeps this property out of the grid when several objects are
        /// selected at once.
        /// </summary>
        [Category("Design")]
        [BindingInfo(SortIndex = 1)]
        [MergableProperty(false)]
        public string Name
        {
            get { return _grpPropName; }
            set { _grpPropName = value; }
        }

        [Category("Layout")]
        [BindingInfo(SortIndex = 2)]
        public Size Size
        {
            get { return _grpPropSize; }
            set { _grpPropSize = value; }
        }

        [Category("Layout")]
        [BindingInfo(SortIndex = 3)]
        public Point TopLeft
        {
            get { return _grpPropTL; }
            set { _grpPropTL = value; }
        }

        /// <summary>
        /// Browsable(false) hides BottomRight from the grid while it stays readable and writable in
        /// code.
        /// </summary>
        [Category("Layout")]
        [BindingInfo(SortIndex = 4)]
        [MergableProperty(false)]
        [Browsable(false)]
        public Point BottomRight
        {
            get { return _grpPropBR; }
            set { _grpPropBR = value; }
        }

        #region Security Properties
        [Category("Security Properties")]
        [BindingInfo(SortIndex = 5)]
        [Browsable(false)]
        public byte AccessLevelToShow
        {
            get { return _grpAccessLevelToShow; }
            private set { _grpAccessLevelToShow = value; }
        }

        [Category("Security Properties")]
        [BindingInfo(SortIndex = 6)]
        [Browsable(false)]
        public byte AccessLevelToOperate
        {
            get { return _grpAccessLevelToEdit; }
            private set { _grpAccessLevelToEdit = value; }
        }

        [Category("Security Properties")]
        [BindingInfo(SortIndex = 7)]
        [Browsable(false)]
        [TypeConverter(typeof(BoolConverter))]
        public string Interlock
        {
            get { return _grpInterlock; }
            private set { _grpInterlock = value; }
        }

        [Category("Security Properties")]
        [BindingInfo(SortIndex = 8)]
        [Browsable(false)]
        [TypeConverter(typeof(GroupInterlockTagListNameConverter))]
        public string InterlockTagName
        {
            get { return _grpInterlockTagName; }
            private set { _grpInterlockTagName = value; }
        }

        [Category("Security Properties")]
        [BindingInfo(SortIndex = 9)]
        [Browsable(false)]
        [TypeConverter(typeof(GroupInterlockTagListAddressConverter))]
        public string InterlockTagAddress
        {
            get { return _grpInterlockTagAddress; }
            private set { _grpInterlockTagAddress = value; }
        }
        #endregion

        /// <summary>
        /// Passing true for noCustomTypeDesc makes TypeDescriptor read this type by reflection
        /// instead of calling back into these ICustomTypeDescriptor methods, which would recurse.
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
        /// Every descriptor, wrapped ones included, acts on this object itself.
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

        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }
    }


    /// <summary>
    /// Default interlock tag name and address used to initialise GroupProperties fields; only the
    /// first entry of each is read here.
    /// </summary>
    internal class GroupList
    {
        internal static string[] InterlockTagName = { "Language" };
        internal static string[] InterlockTagAddress = { "S0000" };
    }
}
