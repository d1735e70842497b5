/*
 * Rebuilds the button's property descriptors so that the feedback tag properties appear in, or
 * vanish from, a property grid depending on the feedback tag setting. A single method reads
 * _bbPropFBTag and the g_Support_IEC_Ladder flag. For each affected property it looks up the slot
 * with GetShowHideIndex. It copies the matching descriptor from _bbPropGlobalizedProps with a new
 * Browsable flag and stores the copy in _bbPropProps. It then passes on to
 * ShowHideOffTextBorderStyleProperties, so the border-style sub-properties are settled only after
 * OffTextBorderStyle itself.
 */
using System.ComponentModel;
using System;
using System.Drawing.Design;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using ClassList;
using static ClassList.CommonConstants;


namespace ScreenInformation
{
	public partial class BitButtonProperties
	{

		#region "Hide Some Properties"

		/// <summary>
		/// Control the Visibility of the Tag Properties based on the Simulation field status
		/// </summary>
		/// <param name="pIndex"></param>
		/// <remarks></remarks>
		private void ShowHideFeedbackProperties(int pIndex)
		{
			// Holds each property's slot in turn; after either branch it is left at the
			// OffTextBorderStyle slot, and the final call relies on that.
			int lIndex;
			// The feedback tag counts as on only when its text equals the string form of the
			// BoolValues.Yes entry of List._listOfBoolValues; any other text, null included, takes
			// the hiding branch.
			if (_bbPropFBTag == System.Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(BoolValues.Yes))))
			{ // Tag
				// GetShowHideIndex gives the slot for a property name, and that one slot is used
				// in both arrays, so _bbPropProps and _bbPropGlobalizedProps must keep the same
				// order.
				lIndex = GetShowHideIndex("Simulation");
				// TypeDescriptor.CreateProperty copies the globalized descriptor, and the
				// Browsable attribute given here replaces the copy's own, so it alone decides
				// whether the grid shows the property. Every descriptor is also marked Hidden for
				// designer serialization, whether it is shown or not.
				_bbPropProps[lIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[lIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

				// With IEC ladder support on, TagAddress stays hidden even when the feedback tag
				// is on, and TagName is the only way to enter the tag.
				if (g_Support_IEC_Ladder)
				{
					lIndex = GetShowHideIndex("TagAddress");
					_bbPropProps[lIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[lIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				}
				else
				{
					lIndex = GetShowHideIndex("TagAddress");
					_bbPropProps[lIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[lIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				}
				// TagName and the OffText group are shown whenever the feedback tag is on,
				// whatever the ladder setting.
				lIndex = GetShowHideIndex("TagName");
				_bbPropProps[lIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[lIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				lIndex = GetShowHideIndex("OffText");
				_bbPropProps[lIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[lIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				lIndex = GetShowHideIndex("OffTextFont");
				_bbPropProps[lIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[lIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				lIndex = GetShowHideIndex("OffTextBackgroundColor");
				_bbPropProps[lIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[lIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				lIndex = GetShowHideIndex("OffTextColor");
				_bbPropProps[lIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[lIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				lIndex = GetShowHideIndex("OffTextPattern");
				_bbPropProps[lIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[lIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				lIndex = GetShowHideIndex("OffTextPatternColor");
				_bbPropProps[lIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[lIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				lIndex = GetShowHideIndex("OffTextBorderStyle");
				_bbPropProps[lIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[lIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				
				
			}
			else
			{
				// With the feedback tag off, Simulation, both tag fields and the whole OffText
				// group are hidden, whatever the ladder setting.
				lIndex = GetShowHideIndex("Simulation");
				_bbPropProps[lIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[lIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				lIndex = GetShowHideIndex("TagAddress");
				_bbPropProps[lIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[lIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				lIndex = GetShowHideIndex("TagName");
				_bbPropProps[lIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[lIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				lIndex = GetShowHideIndex("OffText");
				_bbPropProps[lIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[lIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				lIndex = GetShowHideIndex("OffTextFont");
				_bbPropProps[lIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[lIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				lIndex = GetShowHideIndex("OffTextBackgroundColor");
				_bbPropProps[lIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[lIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				lIndex = GetShowHideIndex("OffTextColor");
				_bbPropProps[lIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[lIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				lIndex = GetShowHideIndex("OffTextPattern");
				_bbPropProps[lIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[lIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				lIndex = GetShowHideIndex("OffTextPatternColor");
				_bbPropProps[lIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[lIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				lIndex = GetShowHideIndex("OffTextBorderStyle");
				_bbPropProps[lIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[lIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
				
			}
			// lIndex is the OffTextBorderStyle slot here on both paths, so the dependent
			// border-style properties are worked out from a descriptor that has just been rebuilt.
			ShowHideOffTextBorderStyleProperties(lIndex);
		}

		#endregion
	}

}
