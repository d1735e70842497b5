/*
 * Provides shared option lists and a helper that builds, per type, a PropertyDescriptorCollection
 * filtered and ordered by BindingInfoAttribute. GetPropertyCollection reads the type's properties
 * through TypeDescriptor and drops those whose attribute marks them not visible. When sorting is
 * asked for, it wraps the rest in SortablePropertyDescriptor and sorts by SortIndex. It then
 * caches the result by type in the helper instance reached through Current.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ScreenInformation
{
    /// <summary>
    /// Public static arrays used as fixed choice lists and limits. Because they are mutable fields,
    /// any change to them is seen by every reader.
    /// </summary>
    public class ListValue
    {
        public static string[] InterlockTagName = { "Language" };
        public static string[] InterlockTagAddress = { "S0000" };
        public static string[] _datatype = { "Unsigned Integer", "Signed Integer", "Hexadecimal", "BCD", "Float" };
        public static string[] _datatype1 = { "Unsigned Integer", "Signed Integer", "Hexadecimal", "BCD" };
        public static float MinPercentage = 0;
        public static float MaxPercentage = 100;

        public static string[] _direction = { "Left To Right", "Right To Left", "Bottom to Top", "Top To Bottom" };
        public static string[] _sbgraphListTagList = { "s0000 ( Carry bit )", "s0001 ( High speed timer control bit )", "s0008 ( Screen saver control )", "s0009 ( Beeper On/Off )", "" };
        /// <summary>
        /// Starts empty and gets entries only from code that adds them at run time.
        /// </summary>
        public static System.Collections.ArrayList _sbgraphTagBrowserList = new System.Collections.ArrayList();
        public static string[] _style = { "Style1", "Style2" };
        public static string[] _Min = { "Number", "Tag" };
        public static string[] _Max = { "Number", "Tag" };

    }

    public class SortablePropertyDescriptor : IComparable
    {
        private PropertyDescriptor descriptor;
        private int sortIndex;

        public SortablePropertyDescriptor(PropertyDescriptor descriptor, int sortIndex)
        {
            this.descriptor = descriptor;
            this.sortIndex = sortIndex;
        }
        public PropertyDescriptor Descriptor
        {
            get
            {
                return descriptor;
            }
        }
        public int SortIndex
        {
            get
            {
                return sortIndex;
            }
        }
        public int CompareTo(object obj)
        {
            SortablePropertyDescriptor sortableDescriptor = obj as SortablePropertyDescriptor;
            if (sortableDescriptor == null)
            {
                throw new ArgumentException("The given object is not of type SortablePropertyDescriptor.", "obj");
            }
            // Orders ascending by SortIndex: comparing 3 with 5 gives -2, so the 3 sorts first.
            return this.SortIndex - sortableDescriptor.SortIndex;
        }
    }
    public class PropertyDescriptorCollectionHelper
    {
        /// <summary>
        /// The Current getter creates this on first read. Assigning Current replaces it, and
        /// assigning null makes the next read create a new helper with an empty cache.
        /// </summary>
        private static PropertyDescriptorCollectionHelper current;

        /// <summary>
        /// Keyed by Type alone. Whichever ordering is built first for a type is what later calls
        /// get back, even with a different doSort, unless skipCache is true.
        /// </summary>
        private Dictionary<Type, PropertyDescriptorCollection> cache;

        public PropertyDescriptorCollectionHelper()
        {
            this.cache = new Dictionary<Type, PropertyDescriptorCollection>();
        }
        public static PropertyDescriptorCollectionHelper Current
        {
            get
            {
                if (PropertyDescriptorCollectionHelper.current == null)
                {
                    PropertyDescriptorCollectionHelper.current = new PropertyDescriptorCollectionHelper();
                }
                return PropertyDescriptorCollectionHelper.current;
            }
            set
            {
                PropertyDescriptorCollectionHelper.current = value;
            }
        }
        public PropertyDescriptorCollection GetPropertyCollection(Type type, bool doSort)
        {
            return this.GetPropertyCollection(type, doSort, false);
        }
        public PropertyDescriptorCollection GetPropertyCollection(Type type)
        {
            // Sorted and cached is the default.
            return this.GetPropertyCollection(type, true, false);
        }
        public PropertyDescriptorCollection GetPropertyCollection(Type type, bool doSort, bool skipCache)
        {
            // skipCache forces a rebuild, but the rebuilt collection still replaces the cached
            // entry at the end.
            PropertyDescriptorCollection propertyDescriptorCollection = skipCache ? null : this.cache.ContainsKey(type) ? this.cache[type] : null;
            if (propertyDescriptorCollection == null)
            {
                PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(type);
                List<PropertyDescriptor> list = doSort ? null : new List<PropertyDescriptor>();
                List<SortablePropertyDescriptor> list2 = doSort ? new List<SortablePropertyDescriptor>() : null;
                foreach (PropertyDescriptor propertyDescriptor in properties)
                {
                    BindingInfoAttribute bindingInfoAttribute = propertyDescriptor.Attributes[typeof(BindingInfoAttribute)] as BindingInfoAttribute;
                    // Properties without BindingInfoAttribute are kept. Only those whose attribute
                    // has Visible set to false are dropped.
                    if (bindingInfoAttribute == null || bindingInfoAttribute.Visible)
                    {
                        if (doSort)
                        {
                            // Int32.MaxValue places properties that have no attribute after every
                            // attributed property with a smaller index.
                            list2.Add(new SortablePropertyDescriptor(propertyDescriptor, (bindingInfoAttribute != null) ? bindingInfoAttribute.SortIndex : 2147483647));
                        }
                        else
                        {
                            list.Add(propertyDescriptor);
                        }
                    }
                }
                if (doSort)
                {
                    // List.Sort is not stable, so properties that share a SortIndex can come out
                    // in any order among themselves.
                    list2.Sort();
                    list = this.ReduceSortableList(list2);
                }
                // Built from the sorted list when doSort is true, or from the filtered list in
                // declaration order otherwise.
                propertyDescriptorCollection = new PropertyDescriptorCollection(list.ToArray());
                this.cache[type] = propertyDescriptorCollection;
            }
            return propertyDescriptorCollection;
        }
        private List<PropertyDescriptor> ReduceSortableList(List<SortablePropertyDescriptor> sortList)
        {
            List<PropertyDescriptor> list = new List<PropertyDescriptor>();
            foreach (SortablePropertyDescriptor current in sortList)
            {
                // Unwraps each entry and keeps the sorted order.
                list.Add(current.Descriptor);
            }
            return list;
        }
    }
}
