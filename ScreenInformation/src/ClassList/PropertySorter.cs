/*
 * Supplies PropertyGrid-style property lists in two ways. PropertySorter is a type converter whose
 * GetProperties returns a value's properties either alphabetically or in an order built from
 * PropertyOrderAttribute values, depending on the shared CommonConstants.SortType setting.
 * PropertyCategoryModify rebuilds a property collection so that each property's category name
 * loses its leading tab characters.
 */
using System;
using System.Reflection;
using System.Collections;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Windows.Forms;

namespace ClassList
{
    public class PropertySorter : ExpandableObjectConverter
    {
        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        private static ArrayList _staticarr = new ArrayList(); 
        /// <summary>
        /// Each property becomes a name and order pair, with order 50 when it has no
        /// PropertyOrderAttribute. The pairs are sorted by PropertyOrderPair's own comparison, and
        /// the resulting name list drives the non-alphabetical sort.
        /// </summary>
        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context,object value,Attribute[] attributes)
        {
            PropertyDescriptorCollection pc = TypeDescriptor.GetProperties(value,attributes);
            // Sort properties first
            ArrayList arrList = new ArrayList();
            foreach (PropertyDescriptor pd in pc)
            {
                Attribute attr = pd.Attributes[typeof(PropertyOrderAttribute)];
                if (attr != null)
                {
                    PropertyOrderAttribute poa = (PropertyOrderAttribute)attr;
                    arrList.Add(new PropertyOrderPair(pd.Name,poa.Order));
                }
                else
                    arrList.Add(new PropertyOrderPair(pd.Name,50)); // default order is set to 50
            }
            arrList.Sort();

            // Create sorted order list of string
            ArrayList  sortedOrderList = new ArrayList();
            foreach(PropertyOrderPair pop in arrList)
            {
                sortedOrderList.Add(pop.Name);
            }

            // The order list is built even on this path but is only used in the else branch.
            if (CommonConstants.SortType == PropertySort.Alphabetical)
            {
                return pc.Sort();
            }
            else
            {
                // Sort with a name array places the named properties in the array's order. Because
                // every property was added to the list, the whole collection follows that order.
                return pc.Sort((string[])sortedOrderList.ToArray(typeof(string)));
            }

        }
    }

        
    /// <summary>
    /// Marks a property with the rank that GetProperties uses. A property without this attribute
    /// gets the default order of 50.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
        public class PropertyOrderAttribute:Attribute
        {
            private int _order = 0;
            public PropertyOrderAttribute(int order)
            {
                _order = order;
            }

            public int Order
            {
                get { return _order; }
            }
        }

    public class PropertyCategoryModify
    {
        public static PropertyDescriptorCollection GetCategoryNameWithoutTabs(object component, PropertyDescriptorCollection _oldPropertiesCollection)
        {
            PropertyDescriptor[] ppd = new PropertyDescriptor[_oldPropertiesCollection.Count];
            _oldPropertiesCollection.CopyTo(ppd, 0);
            PropertyDescriptorCollection _newPropertiesCollection = new PropertyDescriptorCollection(ppd);
            // The collection is built from an array and then cleared, which leaves an empty
            // collection that Add can write to.
            _newPropertiesCollection.Clear();
            string categoryName;
            System.ComponentModel.CategoryAttribute pca;
            PropertyDescriptor _pd;
            foreach (PropertyDescriptor pd in _oldPropertiesCollection)
            {
                pca = (CategoryAttribute)pd.Attributes[typeof(CategoryAttribute)];
                categoryName = pca.Category;
                
                // Only leading tabs are removed, so "\t\tGeneral" becomes "General", while a
                // trailing tab stays.
                categoryName = categoryName.TrimStart(('\t'));
                // Each descriptor is recreated for the component's runtime type with a new
                // CategoryAttribute. This replaces the old category and keeps the property's other
                // attributes.
                _pd = TypeDescriptor.CreateProperty(component.GetType(), pd, new System.ComponentModel.CategoryAttribute(categoryName));
                _newPropertiesCollection.Add(_pd);
            }
            return _newPropertiesCollection;
        }


        
    }
}
