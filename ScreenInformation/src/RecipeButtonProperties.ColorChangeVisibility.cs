/*
 * Decides whether the recipe button's 'Change_Color' property is shown in the property grid, based
 * on the selected button style, whether the current product supports two colours, and the image
 * name held in RecipeColorChangeEditor.Color_C. The method finds the property's slot with
 * GetShowHideIndex. It then rebuilds the descriptor at that slot in _rButtonsProps from the
 * matching entry in _rButtonsGlobalizedProps, adding Browsable and DesignerSerializationVisibility
 * attributes. Only that one slot is ever replaced.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Reflection.Emit;
using ClassList;
using System.Windows.Forms;


namespace ScreenInformation
{
    public partial class RecipeButtonProperties : ICustomTypeDescriptor
    {
        #region "Public member functions"
        #region "ShowHideColorChangeProperties"
        //Enable or disable property based on a value of another property
        private void ShowHideColorChangeProperties()
        {
            // Every branch that uses the index sets it from GetShowHideIndex first, so the initial
            // 0 is never used to replace a descriptor.
            int intItemIndex = 0;

            // The style is matched by exact string. A style that matches none of these branches
            // leaves the 'Change_Color' descriptor as it was.
            if (_rButtonsStyle == "User defined Images")
            {
                // For image styles, two-colour products always hide the property, whatever image
                // is chosen.
                if (ClassList.CommonConstants.IsProductSupports2Color(ClassList.CommonConstants.ProductDataInfo.iProductID))
                {
                    // /--- Hide the 'Change_Color' property
                    intItemIndex = GetShowHideIndex("Change_Color");
                    // The descriptor is rebuilt from the globalized array, not from
                    // _rButtonsProps. Each call therefore starts from the same base, and
                    // attributes from an earlier call do not carry over.
                    _rButtonsProps[intItemIndex] = TypeDescriptor.CreateProperty(GetType(),
                        _rButtonsGlobalizedProps[intItemIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                    // \---
                }
                // / --- Show/hide the 'Change_Color' property based on user selection
                else if (RecipeColorChangeEditor.Color_C != "" && RecipeColorChangeEditor.Color_C != "NoImage.bmp")
                {
                    // The property is shown only when Color_C names an image other than
                    // "NoImage.bmp". For example, Color_C = "Red.bmp" shows it, while "" or
                    // "NoImage.bmp" hides it.
                    intItemIndex = GetShowHideIndex("Change_Color");
                    // Browsable(true) lists the property in the grid. Visible serialization lets
                    // the designer write its value.
                    _rButtonsProps[intItemIndex] = TypeDescriptor.CreateProperty(GetType(),
                    _rButtonsGlobalizedProps[intItemIndex], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible) });
                }
                else
                {
                    // With no usable image chosen there is nothing to recolour, so the property is
                    // hidden.
                    intItemIndex = GetShowHideIndex("Change_Color");
                    // Browsable(false) removes it from the grid. Hidden serialization keeps the
                    // designer from writing its value.
                    _rButtonsProps[intItemIndex] = TypeDescriptor.CreateProperty(GetType(),
                    _rButtonsGlobalizedProps[intItemIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                }
                // \--- Show/hide the 'Change_Color' property based on user selection
            }
            else if (_rButtonsStyle == "From Picture Library")
            {
                // Picture-library buttons follow the same three-way rule as user-defined images.
                if (ClassList.CommonConstants.IsProductSupports2Color(ClassList.CommonConstants.ProductDataInfo.iProductID))
                {
                    // /--- Hide the 'Change_Color' property
                    intItemIndex = GetShowHideIndex("Change_Color");
                    _rButtonsProps[intItemIndex] = TypeDescriptor.CreateProperty(GetType(),
                        _rButtonsGlobalizedProps[intItemIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                    // \---
                }
                // / --- Show/hide the 'Change_Color' property based on user selection
                else if (RecipeColorChangeEditor.Color_C != "" && RecipeColorChangeEditor.Color_C != "NoImage.bmp")
                {
                    intItemIndex = GetShowHideIndex("Change_Color");
                    _rButtonsProps[intItemIndex] = TypeDescriptor.CreateProperty(GetType(),
                    _rButtonsGlobalizedProps[intItemIndex], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible) });
                }
                else
                {
                    intItemIndex = GetShowHideIndex("Change_Color");
                    _rButtonsProps[intItemIndex] = TypeDescriptor.CreateProperty(GetType(),
                    _rButtonsGlobalizedProps[intItemIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                }
                // \--- Show/hide the 'Change_Color' property based on user selection
            }
            else if (_rButtonsStyle == "Invisible")
            {
                // /--- Hide the 'Change_Color' property
                intItemIndex = GetShowHideIndex("Change_Color");
                // Invisible buttons never offer 'Change_Color'.
                _rButtonsProps[intItemIndex] = TypeDescriptor.CreateProperty(GetType(),
                    _rButtonsGlobalizedProps[intItemIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                // \---
            }
            else if (_rButtonsStyle == "Generic Square" || _rButtonsStyle == "Rounded Rectangle" ||
                            _rButtonsStyle == "Circle")
            {
                // /--- Hide the 'Change_Color' property
                intItemIndex = GetShowHideIndex("Change_Color");
                // The built-in shapes hide 'Change_Color' unconditionally, with no product or
                // image check.
                _rButtonsProps[intItemIndex] = TypeDescriptor.CreateProperty(GetType(),
                    _rButtonsGlobalizedProps[intItemIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                // \---
            }

        }
        #endregion
        #endregion
    }
}
