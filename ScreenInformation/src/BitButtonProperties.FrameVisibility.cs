/*
 * Hides button properties from a property grid according to the chosen button style. The method
 * compares _bbPropButtonStyle with entries 1 to 5 of List._listofButtonStyles. For the first match
 * it looks up each affected property's slot with GetShowHideIndex. It then overwrites that slot of
 * _bbPropProps with a copy of the descriptor at the same slot of _bbPropGlobalizedProps, marked
 * not browsable and not serialized. The two collections must therefore keep the same index order.
 * Through ICustomTypeDescriptor a property grid asks the instance itself for its descriptors.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Text;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.Design;

#endregion

namespace ScreenInformation
{
	public partial class BitButtonProperties : ICustomTypeDescriptor
	{

		/// <summary>
		/// Marks as hidden the properties the current style does not use and leaves every other
		/// slot of _bbPropProps as it was. The styles are tested in list order, so only the first
		/// match runs. A style equal to entry 0, or to none of entries 1 to 5, changes nothing. The
		/// method only hides and never writes a browsable descriptor. A slot hidden by an earlier
		/// call therefore stays hidden until other code writes a different descriptor there.
		/// </summary>
		private void ShowHideFrameProperties(int PIndex)
		{
			// Holds the slot from the latest GetShowHideIndex call and is reused for every
			// property. Each branch sets it before reading it, so the starting 0 matters only when
			// no branch matches, and then it is never read.
			int NumProps = 0;

			// Styles 1 and 2 hide the same 17 properties: both pattern and pattern-color pairs,
			// the four On and four Off corner colors, both frame alignments and widths, and
			// OffTextBorderStyle. OnText, OnTextFont, OnTextBackgroundColor, OnTextColor and
			// BorderColor are not touched for these two styles. A later list entry is indexed only
			// when the earlier comparisons fail, so the list needs at least as many entries as the
			// position reached.
			if (_bbPropButtonStyle == List._listofButtonStyles[1]) { // Toggle Frame
																	 // Text
				NumProps = GetShowHideIndex("OnTextPatternColor");
				// CreateProperty copies the existing descriptor and its other attributes, and the
				// two given attributes replace any Browsable or DesignerSerializationVisibility
				// attribute it already had. Browsable(false) keeps the property out of the grid,
				// and Hidden stops the designer from writing its value into generated code.
				// GetType() supplies this instance's runtime type as the component type. The copy
				// is taken from _bbPropGlobalizedProps, so the slot is rebuilt from that source
				// each time instead of being layered onto what was there.
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				// Each lookup and the assignment under it form a pair, because the assignment uses
				// whatever slot NumProps last received. Putting another lookup between them, or
				// splitting a pair, would hide a different property than the one named.
				NumProps = GetShowHideIndex("OnTextPattern");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				// The four Off corner colors are hidden in all five styles and appear in this same
				// order (top-left, bottom-right, top-right, bottom-left) in every branch.
				NumProps = GetShowHideIndex("OffTextTopLeftColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OffTextBottomRightColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OffTextTopRightColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OffTextBottomLeftColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				// Off frame alignment and width are hidden in every branch. Keeping them next to
				// the corner colors matches the grouping used in the later branches.
				NumProps = GetShowHideIndex("OffTextFrameAlignment");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OffTextFrameWidth");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				// The On corner colors follow in a different order from the Off ones: top-left,
				// top-right, bottom-left, bottom-right. Each goes to the slot its own lookup
				// returns, so the order inside the group does not decide which slots end up
				// hidden.
				NumProps = GetShowHideIndex("OnTextTopLeftColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OnTextTopRightColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OnTextBottomLeftColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OnTextBottomRightColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				// On frame alignment and width are hidden in every style, matching their Off
				// counterparts above.
				NumProps = GetShowHideIndex("OnTextFrameAlignment");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OnTextFrameWidth");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				// OffTextPattern and OffTextPatternColor mirror the On pattern pair at the top of
				// this branch. After these two lines no pattern property of either state remains
				// browsable for style 1.
				NumProps = GetShowHideIndex("OffTextPattern");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OffTextPatternColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				// OffTextBorderStyle closes the style 1 list. No On border style is named anywhere
				// in this method, and BorderColor is hidden only by styles 3 to 5.
				NumProps = GetShowHideIndex("OffTextBorderStyle");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
			} else if (_bbPropButtonStyle == List._listofButtonStyles[2]) { // Show/Hide Frame
																			// On Text
				NumProps = GetShowHideIndex("OnTextPatternColor");
				// Style 2 repeats the style 1 list in the same order, 17 properties. Changing
				// which properties one of these two styles hides means editing both branches if
				// they are to stay alike.
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OnTextPattern");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OffTextTopLeftColor");
				// These four Off corner colors match the start of the corner group in style 1.
				// Each lookup result is used once and then replaced by the next lookup.
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OffTextBottomRightColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OffTextTopRightColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OffTextBottomLeftColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				// OffText alignment and offwidth
				NumProps = GetShowHideIndex("OffTextFrameAlignment");
				// Same two Off frame entries as in style 1, each rebuilt from
				// _bbPropGlobalizedProps with Browsable(false) and Hidden.
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OffTextFrameWidth");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OnTextTopLeftColor");
				// The On corner colors keep the same top-left, top-right, bottom-left,
				// bottom-right order as in style 1.
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OnTextTopRightColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OnTextBottomLeftColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OnTextBottomRightColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				// OnText alignment and onwidth
				NumProps = GetShowHideIndex("OnTextFrameAlignment");
				// On frame alignment and width are hidden here too. Style 2 leaves no frame
				// alignment or width property browsable for either state.
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OnTextFrameWidth");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OffTextPattern");
				// OffTextPatternColor follows OffTextPattern, the same pair that closes the
				// pattern settings in every branch.
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OffTextPatternColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OffTextBorderStyle");
				// Last slot written for style 2. When this branch finishes, the same 17 slots as
				// for style 1 hold hidden copies and all others are as they were before the call.
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
			} else if (_bbPropButtonStyle == List._listofButtonStyles[3]) { // Donut
																			// On Text
				NumProps = GetShowHideIndex("OnText");
				// Styles 3, 4 and 5 each hide 22 properties: the 17 hidden by styles 1 and 2, plus
				// OnText, OnTextFont, OnTextBackgroundColor, OnTextColor and BorderColor. For
				// example, moving from style 1 to style 3 hides those five extra slots. Moving
				// back from 3 to 1 does not show them again, since this method writes only hidden
				// descriptors.
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OnTextFont");
				// OnText and OnTextFont are among the five entries that only styles 3 to 5 hide.
				// Styles 1 and 2 leave both untouched.
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OnTextPatternColor");
				// The On pattern pair is hidden in every style. Here it comes after the On text
				// and font entries instead of at the start of the branch.
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OnTextPattern");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OnTextBackgroundColor");
				// OnTextBackgroundColor and OnTextColor are two more of the entries that only
				// styles 3 to 5 hide. These end the On text group of this branch.
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OnTextColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				//OffText corner shadow colors and alignment
				NumProps = GetShowHideIndex("OffTextTopLeftColor");
				// The Off corner colors and frame settings follow the same order and slots as in
				// styles 1 and 2.
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OffTextBottomRightColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OffTextTopRightColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OffTextBottomLeftColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				// Off frame alignment and width close the Off group. They are rebuilt with the
				// same two attributes as every other entry.
				NumProps = GetShowHideIndex("OffTextFrameAlignment");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OffTextFrameWidth");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				//OnText corner shadow colors and alignment
				NumProps = GetShowHideIndex("OnTextTopLeftColor");
				// The On corner colors and the On frame settings below repeat the On group hidden
				// by styles 1 and 2.
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OnTextTopRightColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OnTextBottomLeftColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OnTextBottomRightColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				// On frame alignment and width are hidden here too, as in every style.
				NumProps = GetShowHideIndex("OnTextFrameAlignment");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OnTextFrameWidth");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				// The Off pattern pair and OffTextBorderStyle are hidden exactly as in the first
				// two branches.
				NumProps = GetShowHideIndex("OffTextPattern");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OffTextPatternColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OffTextBorderStyle");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				// BorderColor is the fifth entry that only styles 3 to 5 hide. It ends this branch
				// with 22 hidden slots.
				NumProps = GetShowHideIndex("BorderColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
			} else if (_bbPropButtonStyle == List._listofButtonStyles[4]) { // List
																			// On Text
				NumProps = GetShowHideIndex("OnText");
				// Style 4 repeats style 3 entry for entry, 22 properties in the same order. A
				// change to one list has to be made in the other for both styles to keep hiding
				// the same set.
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OnTextFont");
				// OnTextFont is hidden together with OnText, so for this style neither the On text
				// nor its font stays in the grid.
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OnTextPatternColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OnTextPattern");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OnTextBackgroundColor");
				// The On background and text colors complete the On text group, the same two
				// entries as in style 3.
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OnTextColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				//OffText corner shadow colors and alignment
				NumProps = GetShowHideIndex("OffTextTopLeftColor");
				// The Off corner colors keep the order used in every branch. Each pair rebuilds
				// one slot from its source in _bbPropGlobalizedProps.
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OffTextBottomRightColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OffTextTopRightColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OffTextBottomLeftColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				// Off frame alignment and width, hidden in all five styles.
				NumProps = GetShowHideIndex("OffTextFrameAlignment");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OffTextFrameWidth");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				//OnText corner shadow colors and alignment
				NumProps = GetShowHideIndex("OnTextTopLeftColor");
				// The On corner colors, in the same order as in the other branches.
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OnTextTopRightColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OnTextBottomLeftColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OnTextBottomRightColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				// On frame alignment and width, followed by the Off pattern pair and border style,
				// the same tail as styles 1 to 3.
				NumProps = GetShowHideIndex("OnTextFrameAlignment");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OnTextFrameWidth");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OffTextPattern");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OffTextPatternColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OffTextBorderStyle");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				// BorderColor ends style 4 with the same 22 hidden slots as style 3.
				NumProps = GetShowHideIndex("BorderColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
			} else if (_bbPropButtonStyle == List._listofButtonStyles[5]) {
				// On Text
				NumProps = GetShowHideIndex("OnText");
				// Entry 5 of the style list has no label in the code. It hides the same 22
				// properties in the same order as styles 3 and 4, so these three branches produce
				// the same result for _bbPropProps.
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OnTextFont");
				// As in styles 3 and 4, OnText and OnTextFont are hidden first, before the On
				// pattern pair.
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OnTextPatternColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OnTextPattern");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OnTextBackgroundColor");
				// The On background and text colors finish the On text group for this style.
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OnTextColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				//OffText corner shadow colors and alignment
				NumProps = GetShowHideIndex("OffTextTopLeftColor");
				// The Off corner colors and the Off frame settings below match every other branch.
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OffTextBottomRightColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OffTextTopRightColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OffTextBottomLeftColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				// The Off frame pair is hidden last in the Off group, as elsewhere.
				NumProps = GetShowHideIndex("OffTextFrameAlignment");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OffTextFrameWidth");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				//OnText corner shadow colors and alignment
				NumProps = GetShowHideIndex("OnTextTopLeftColor");
				// The On corner colors, then the On frame alignment and width, as in the other
				// branches.
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OnTextTopRightColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OnTextBottomLeftColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OnTextBottomRightColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OnTextFrameAlignment");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OnTextFrameWidth");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				// The Off pattern pair and OffTextBorderStyle match the tail of every branch.
				NumProps = GetShowHideIndex("OffTextPattern");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OffTextPatternColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				NumProps = GetShowHideIndex("OffTextBorderStyle");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
				// BorderColor is the last slot written anywhere in the chain. After the matching
				// branch, _bbPropProps holds hidden copies in each slot that branch named and
				// unchanged entries in every other slot.
				NumProps = GetShowHideIndex("BorderColor");
				_bbPropProps[NumProps] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[NumProps], new Attribute[]{ new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
			}
		}
	}
}
