/*
 * Shows or hides the Change_Color entry of a property grid depending on the style value held in
 * another property. The descriptor at Change_Color's index in _bbPropProps is rebuilt from the
 * matching entry in _bbPropGlobalizedProps, with browsable and designer-serialization attributes
 * set together.
 */
using System.ComponentModel;

namespace ScreenInformation
{
	public partial class BitButtonProperties : ICustomTypeDescriptor
	{
		/// <summary>
		/// pIndex picks the entry in _bbPropGlobalizedProps whose current value, read as text,
		/// chooses the case; any value not listed leaves the Change_Color descriptor unchanged.
		/// </summary>
		private void ShowHideColorChangeProperties(int pIndex)
		{
			int pi;
			switch (_bbPropGlobalizedProps[pIndex].GetValue(this).ToString())
			{
				case "Generic Square":
				case "Circle":
					pi = GetShowHideIndex("Change_Color");
					// Browsable(false) removes it from the grid and Hidden keeps the designer from
					// serializing it.
					_bbPropProps[pi] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[pi], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
					break;
				case "Rounded Rectangle":
					pi = GetShowHideIndex("Change_Color");
					_bbPropProps[pi] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[pi], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
					break;
				case "Invisible":
					pi = GetShowHideIndex("Change_Color");
					_bbPropProps[pi] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[pi], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
					break;
				case "Bitmap":
				case "User defined Images":
				case "From Picture Library":
					// For image styles, a product that supports two colours always gets the entry
					// hidden.
					if (ClassList.CommonConstants.IsProductSupports2Color(ClassList.CommonConstants.ProductDataInfo.iProductID))
					{
						pi = GetShowHideIndex("Change_Color");
						_bbPropProps[pi] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[pi], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
					}
					else
					{
						// Otherwise the entry shows only once Color_C holds a name other than
						// "NoImage.bmp" or empty.
						if (SimpleAdvancedBitColorChangeEditor.Color_C != "NoImage.bmp" && SimpleAdvancedBitColorChangeEditor.Color_C != "")
						{
							pi = GetShowHideIndex("Change_Color");
							_bbPropProps[pi] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[pi], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
						}
						else
						{
							pi = GetShowHideIndex("Change_Color");
							_bbPropProps[pi] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[pi], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
						}
					}
					break;
			}
		}

	}
}
