/*
 * Hides BitButton properties in a property grid according to the button's style.
 * ShowHideStyleProperties reads the current value behind the globalized descriptor at the index it
 * is given. For the styles Circle, Rounded Rectangle, Invisible and Bitmap, it overwrites named
 * entries of _bbPropProps with copies of the matching _bbPropGlobalizedProps descriptors that
 * carry BrowsableAttribute(false) and hidden designer serialization. GetShowHideIndex turns each
 * property name into a single index used for both arrays, so the two arrays must list their
 * descriptors in the same order. The Invisible style also resets _bbPropFBTag and makes Language
 * read-only, while Bitmap hides Language outright.
 */
#region Module Declarations - BitButtonProperties.cs
#pragma warning disable 0219, 1591 // Disable unused warning messages
using System; // Arithmetics and utility
using System.Collections; // Collection types and interfaces
using System.Collections.Generic; // Generic collection types and interfaces
using System.Configuration; // Settings
using System.ComponentModel; // Component stuff
using System.Diagnostics; // Just for timing
using System.Drawing; // Base OS stuff, Bitmaps
using System.Drawing.Drawing2D; // 2D drawing stuff, LineCaps
using System.Drawing.Text; // TextRenderingHint
using System.IO; // File I/O
using System.IO.IsolatedStorage; // FileStreams with random access
using System.Reflection; // Reflection
using System.Resources; // Resource files
using System.Runtime.Serialization; // Serialization
using System.Text; // Text
using System.Threading; // Multithreading
using System.Windows.Forms; // GUI
using ClassList;
using Microsoft.VisualBasic.CompilerServices;
using ComponentList;
using ScreenInformation;
#pragma warning restore 0219, 1591 // Reenable unused warning messages
#endregion

namespace ScreenInformation
{
	/// <summary>
	/// Class defining the BitButton's custom properties
	/// </summary>
	public partial class BitButtonProperties : System.ComponentModel.ICustomTypeDescriptor
	{
		/// <summary>
		/// Takes pIndex, the position of the style property in _bbPropGlobalizedProps. The method
		/// only ever narrows what is shown: entries are hidden or made read-only, and none is made
		/// browsable again here. An entry hidden by one call therefore stays hidden in _bbPropProps
		/// until other code writes that slot again. A style value outside the four cases leaves
		/// both arrays and _bbPropFBTag untouched.
		/// </summary>
		private void ShowHideStyleProperties(int pIndex)
		{
			// Reused for every lookup; each GetShowHideIndex result is used at once both to read
			// from _bbPropGlobalizedProps and to write to _bbPropProps at that same slot.
			int vIndex;
			// GetValue(this) reads the live property value on this instance, and ToString turns it
			// into the style name. The switch compares it exactly and case-sensitively, so
			// "circle" or "Circle " matches no case and nothing changes. A null value throws a
			// NullReferenceException here, before any descriptor has been replaced.
			switch (_bbPropGlobalizedProps[pIndex].GetValue(this).ToString())
			{
				// Circle hides eighteen descriptors, nine per state: for Off and then On, the four
				// corner colors, frame alignment, frame width, border style, pattern and pattern
				// color. Text, font and text colors are not touched and keep whatever descriptor
				// they already had in _bbPropProps.
				case "Circle":
					//---Off-state
					vIndex = GetShowHideIndex("OffTextTopLeftColor");
					// TypeDescriptor.CreateProperty builds a new descriptor from the globalized
					// one with the given attributes added. Browsable(false) keeps the property out
					// of a property grid, and DesignerSerializationVisibility.Hidden keeps the
					// designer from writing its value to code. The source entry in
					// _bbPropGlobalizedProps is not replaced, so it stays available as the base
					// for later calls. Example: if GetShowHideIndex returns 7, slot 7 of
					// _bbPropProps becomes a hidden copy of slot 7 of the globalized array.
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OffTextBottomRightColor");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OffTextTopRightColor");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OffTextBottomLeftColor");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OffTextFrameAlignment");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OffTextFrameWidth");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OffTextBorderStyle");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OffTextPattern");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OffTextPatternColor");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					//---On-state
					vIndex = GetShowHideIndex("OnTextTopLeftColor");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OnTextBottomRightColor");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OnTextTopRightColor");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OnTextBottomLeftColor");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OnTextFrameAlignment");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OnTextFrameWidth");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OnTextBorderStyle");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OnTextPattern");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OnTextPatternColor");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
					// Ends the Circle case; FeedbackTag, Language and _bbPropFBTag are left as
					// they are for this style.
					break;
				// Uses the same eighteen names in the same order as the Circle case. Changing the
				// hidden set for one of these two styles means editing both blocks if they are to
				// stay alike.
				case "Rounded Rectangle":
					//---Off-state
					vIndex = GetShowHideIndex("OffTextTopLeftColor");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OffTextBottomRightColor");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OffTextTopRightColor");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OffTextBottomLeftColor");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OffTextFrameAlignment");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OffTextFrameWidth");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OffTextBorderStyle");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OffTextPattern");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OffTextPatternColor");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					//---On-state
					vIndex = GetShowHideIndex("OnTextTopLeftColor");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OnTextBottomRightColor");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OnTextTopRightColor");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OnTextBottomLeftColor");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OnTextFrameAlignment");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OnTextFrameWidth");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OnTextBorderStyle");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OnTextPattern");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OnTextPatternColor");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
					break;
				// Invisible hides the text entries of both states: text, font, pattern, pattern
				// color, background color and text color. It also hides the On-state corner
				// colors, frame alignment and frame width, both border styles, and FeedbackTag. It
				// then resets _bbPropFBTag and leaves Language visible but locked.
				case "Invisible":
					//---On-state
					vIndex = GetShowHideIndex("OnText");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OnTextFont");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OnTextPatternColor");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OnTextPattern");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OnTextBackgroundColor");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OnTextColor");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					//---Off-state
					vIndex = GetShowHideIndex("OffText");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OffTextFont");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OffTextPatternColor");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OffTextPattern");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OffTextBackgroundColor");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OffTextColor");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OnTextTopLeftColor");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OnTextTopRightColor");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OnTextBottomRightColor");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OnTextTopRightColor");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OnTextBottomLeftColor");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OnTextFrameAlignment");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OnTextFrameWidth");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					// Every write in this case before Language uses the same two attributes, so
					// their order has no effect on the result; only the Language write at the end
					// differs.
					vIndex = GetShowHideIndex("OffTextBorderStyle");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OnTextBorderStyle");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					//---FeedbackTag
					vIndex = GetShowHideIndex("FeedbackTag");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
					// Sets _bbPropFBTag to the first entry of List._listOfBoolValues, replacing
					// the button's previous tag setting. This is the only field value this method
					// changes, and it happens only for the Invisible style.
					_bbPropFBTag = List._listOfBoolValues[0];

					vIndex = GetShowHideIndex("Language");
					// Language stays in the grid but is made read-only, and
					// DesignerSerializationVisibility.Visible lets the designer still write its
					// value. It is the one descriptor in this method that is not hidden.
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new ReadOnlyAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
					break;
				// Bitmap hides the text, font, pattern, pattern color, background color and text
				// color of both states, plus both border styles and Language. Unlike Invisible, it
				// leaves corner colors, frame alignment, frame width and FeedbackTag as they are,
				// and does not touch _bbPropFBTag.
				case "Bitmap":
					//---On-state
					vIndex = GetShowHideIndex("OnText");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OnTextFont");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OnTextPatternColor");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OnTextPattern");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OnTextBackgroundColor");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OnTextColor");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					//---Off-state
					vIndex = GetShowHideIndex("OffText");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OffTextFont");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OffTextPatternColor");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OffTextPattern");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OffTextBackgroundColor");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OffTextColor");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					// Border styles of both states are hidden after the text entries, as in the
					// Invisible case, using the same attributes.
					vIndex = GetShowHideIndex("OffTextBorderStyle");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					vIndex = GetShowHideIndex("OnTextBorderStyle");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

					// Here Language is hidden and not serialized, whereas the Invisible case keeps
					// it visible but read-only. A button switched from Invisible to Bitmap
					// therefore ends with Language hidden, because this write replaces the
					// read-only descriptor in that slot.
					vIndex = GetShowHideIndex("Language");
					_bbPropProps[vIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[vIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
					break;
			}
		}
	}
}
