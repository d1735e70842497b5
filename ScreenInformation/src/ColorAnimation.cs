/*
 * Holds two 16-bit animation color values, fill and line, and supplies its own property
 * descriptors through ICustomTypeDescriptor so a property grid can show them. Each setter accepts
 * values up to a shared upper limit and otherwise keeps the old value, showing a localized error
 * box once until a valid value arrives. The shown-once flags are static members of
 * CommonConstants, so every instance shares them. The descriptor methods forward to
 * TypeDescriptor, except the two GetProperties overloads, which pass the base set through
 * HideShowProperties. That method builds its descriptor set on the first call and reuses it on
 * later calls.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Reflection;
using System.Threading;
using System.Resources;
using ClassList;

#endregion

namespace ScreenInformation
{
	[TypeConverter(typeof(ColorAnimationConverter))]
    public class ColorAnimation : ICustomTypeDescriptor
    {
        /// <summary>
        /// Fill starts at the bottom of the animation range and line at the top.
        /// </summary>
        private ushort _colorAnimFillColor = CommonConstants.usColorAnimationMinValue;
        private ushort _colorAnimLineColor = CommonConstants.usColorAnimationMaxValue;
        private PropertyDescriptorCollection _colorAnimGlobalizedProps;
		private PropertyDescriptor[] _colorAnimProps = null;
		/// <summary>
		/// Compared with the current UI culture only while the descriptor cache is first built, to
		/// decide whether descriptors get wrapped.
		/// </summary>
		private string _colorAnimPropLastCulture = "";
        /// <summary>
        /// Keyed to this type; supplies the error text and caption both setters show.
        /// </summary>
        ResourceManager _colorResource = new System.Resources.ResourceManager(typeof(ColorAnimation));

		//---------------------------------------------------------------

		[
		 Category("Animation"),
		 GlobalizedCategoryDescriptor("dscCFillColor")
		]
        public UInt16 CFillColor
		{
            get { return _colorAnimFillColor; }
			set
			{
                // The limit is inclusive: a value equal to it is stored, and anything above it is
                // dropped while the field keeps its old value.
                if (value <= ClassList.CommonConstants.MaxLimitOfColorAnimation)
				{                    
                    _colorAnimFillColor = value;
                    // Clearing the flag after a valid value re-arms the warning for the next
                    // out-of-range entry.
                    if (ClassList.CommonConstants.ColorAnimFillColorMsg == true)
                        ClassList.CommonConstants.ColorAnimFillColorMsg = false;
				}
				else
				{
                    // The flag stops repeated message boxes while rejected values keep arriving.
                    if (ClassList.CommonConstants.ColorAnimFillColorMsg == false)
					{
                        MessageBox.Show(_colorResource.GetString("ColorLimitError"), _colorResource.GetString("strErrorCaption"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        ClassList.CommonConstants.ColorAnimFillColorMsg = true;
					}
				}
			}
		}

		//---------------------------------------------------------------

		[
		 Category("Animation"),
		 GlobalizedCategoryDescriptor("dscCLineColor")
		]
        public UInt16 CLineColor
		{
            get { return _colorAnimLineColor; }
			set
			{
                // Same rule as the fill color, but it uses its own flag, so one property's warning
                // does not silence the other's.
                if (value <= ClassList.CommonConstants.MaxLimitOfColorAnimation)
				{
                    _colorAnimLineColor = value;
                    if (ClassList.CommonConstants.ColorAnimLinColorMsg == true)
                        ClassList.CommonConstants.ColorAnimLinColorMsg = false;
				}
				else
				{
                    if (ClassList.CommonConstants.ColorAnimLinColorMsg == false)
					{
                        MessageBox.Show(_colorResource.GetString("ColorLimitError"), _colorResource.GetString("strErrorCaption"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        ClassList.CommonConstants.ColorAnimLinColorMsg = true;
					}
				}
			}
		}

		//---------------------------------------------------------------
		// These methods are required for ICustomTypeDescriptor

		public TypeConverter GetConverter()
		{
			// Passing true makes TypeDescriptor read the type's own metadata instead of calling
			// back into this descriptor, which would recurse.
			return TypeDescriptor.GetConverter(this,true);
		}

		public EventDescriptorCollection GetEvents(Attribute[] attributes)
		{
			return TypeDescriptor.GetEvents(this,attributes,true);
		}

		EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
		{
			return TypeDescriptor.GetEvents(this,true);
		}

		public String GetComponentName()
		{
			return TypeDescriptor.GetComponentName(this,true);
		}

		public object GetPropertyOwner(PropertyDescriptor pd)
		{
			// Edits made through any descriptor are applied to this same object.
			return this;
		}

		public AttributeCollection GetAttributes()
		{
			return TypeDescriptor.GetAttributes(this,true);
		}

		public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
		{
            // Because HideShowProperties builds its cache on the first call, only that call's
            // attribute filter shapes what later calls return.
            return HideShowProperties(TypeDescriptor.GetProperties(this, attributes, true));
		}

		PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
		{
            return HideShowProperties(TypeDescriptor.GetProperties(this, true));
		}

		public object GetEditor(Type editorBaseType)
		{
			return TypeDescriptor.GetEditor(this,editorBaseType,true);
		}

		public PropertyDescriptor GetDefaultProperty()
		{
			return TypeDescriptor.GetDefaultProperty(this,true);
		}

		public EventDescriptor GetDefaultEvent()
		{
			return TypeDescriptor.GetDefaultEvent(this,true);
		}

		public String GetClassName()
		{
			return TypeDescriptor.GetClassName(this,true);
		}

		//---------------------------------------------------------------
		// This is called to replace the set of properties with a globalized set of properties

		PropertyDescriptorCollection HideShowProperties(PropertyDescriptorCollection pBaseProps)
		{

			// Create a collection object to hold property descriptors

			if (_colorAnimGlobalizedProps == null)
			{

				// Initialize the collection object

				_colorAnimGlobalizedProps = new PropertyDescriptorCollection(null);

				// Iterate the properties

				foreach (PropertyDescriptor oProp in pBaseProps)
				{
                    // On the first build, a culture mismatch wraps each descriptor in a
                    // GlobalizedPropertyDescriptor using the recorded culture name; otherwise the
                    // base descriptor is kept unchanged.
                    if (_colorAnimPropLastCulture != Thread.CurrentThread.CurrentUICulture.Name)
						// Create a new globalized property descriptor that wraps the old
                        _colorAnimGlobalizedProps.Add(new GlobalizedPropertyDescriptor(oProp, _colorAnimPropLastCulture));

					else
						// Add the original descriptor
                        _colorAnimGlobalizedProps.Add(oProp);
				}
			}

			// The array is created and filled on the first pass only. If the collection is empty,
			// the loop never runs and the array stays null.
			for (int i=0;i<_colorAnimGlobalizedProps.Count;i++)
			{
				if (_colorAnimProps == null)
				{
					_colorAnimProps = new PropertyDescriptor[_colorAnimGlobalizedProps.Count];
					_colorAnimGlobalizedProps.CopyTo(_colorAnimProps,0);
				}
			}

            _colorAnimPropLastCulture = Thread.CurrentThread.CurrentUICulture.Name;

			// Null means the base set was empty, so the empty cached collection is returned.
			// Otherwise each call wraps the same cached array in a new collection.
			if (_colorAnimProps == null)
				return _colorAnimGlobalizedProps;
			else
				return new PropertyDescriptorCollection(_colorAnimProps);
		}

	}
} //end namespace ScreenInformation
