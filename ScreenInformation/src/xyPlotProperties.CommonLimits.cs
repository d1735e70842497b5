/*
 * Controls which reference-line limit properties a property grid offers for an xyPlotProperties
 * object. It does this by replacing entries of _xyPlotPropProps with copies of the matching
 * _xyPlotPropGlobalizedProps entries that carry a Browsable attribute of true or false. The X and
 * Y methods first hide all five typed maximum-value properties. They then show at most one, chosen
 * by the text value of the property at pIndex, when the axis maximum equals TagList._Max[0]. Next
 * they show or hide the tag name and address pair against TagList._Max[1], and hide the address
 * again under IEC Ladder support.
 */
using System;
using System.ComponentModel;
using ClassList;
using System.Collections;
using ScreenInformation;
namespace ScreenInformation
{
	public partial class xyPlotProperties : System.ComponentModel.ICustomTypeDescriptor
	{
		//Dynamic props and its assoc functions
		private void ShowHideReferenceLineProperties(int pIndex)
				{
			// Recomputes the visibility of the X-axis reference line properties from current state
			// and returns nothing. pIndex must be an index into _xyPlotPropGlobalizedProps whose
			// property value, turned into text, can name a data type, because that value is read
			// and compared in the else branch below.
			int i;
			// Hide all five typed maximum-value properties first, so a type chosen on an earlier
			// call does not stay visible after the type changes; the branches below then switch on
			// at most one of them.
			i = GetShowHideIndex("RefLineiMaxValue");
			// CreateProperty copies the globalized descriptor at the same index and applies the
			// given attributes. The base is always taken from _xyPlotPropGlobalizedProps and never
			// from _xyPlotPropProps, so each write replaces the earlier visibility instead of
			// building on it. Browsable(false) keeps the property out of a property grid, and
			// DesignerSerializationVisibility.Hidden keeps designer serialization from writing it;
			// every descriptor in this file gets Hidden.
			_xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new System.Attribute[] {
				new System.ComponentModel.BrowsableAttribute(false),
				new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
			});
			i = GetShowHideIndex("RefLinefMaxValue_X");
			_xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new System.Attribute[] {
				new System.ComponentModel.BrowsableAttribute(false),
				new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
			});
			i = GetShowHideIndex("RefLinehMaxValue_X");
			_xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new System.Attribute[] {
				new System.ComponentModel.BrowsableAttribute(false),
				new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
			});
			i = GetShowHideIndex("RefLineuiMaxValue_X");
			_xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new System.Attribute[] {
				new System.ComponentModel.BrowsableAttribute(false),
				new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
			});
			i = GetShowHideIndex("RefLinebMaxValue_X");
			_xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new System.Attribute[] {
				new System.ComponentModel.BrowsableAttribute(false),
				new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
			});
			// When RefLineMaximum_X differs from TagList._Max[0], all five typed maximum-value
			// properties end up hidden and the data type is not looked at.
			if (RefLineMaximum_X != TagList._Max[0])
			{
				//interger max value false
				i = GetShowHideIndex("RefLineiMaxValue");
				// Each assignment here builds the descriptor afresh from the globalized one, so
				// the result is the same hidden state whatever was stored at that index before.
				_xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new System.Attribute[] {
					new System.ComponentModel.BrowsableAttribute(false),
					new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
				});
				//float max value false
				i = GetShowHideIndex("RefLinefMaxValue_X");
				_xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new System.Attribute[] {
					new System.ComponentModel.BrowsableAttribute(false),
					new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
				});
				//double word max value false
				i = GetShowHideIndex("RefLinehMaxValue_X");
				_xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new System.Attribute[] {
					new System.ComponentModel.BrowsableAttribute(false),
					new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
				});
				//unsinged interger max value false
				i = GetShowHideIndex("RefLineuiMaxValue_X");
				_xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new System.Attribute[] {
					new System.ComponentModel.BrowsableAttribute(false),
					new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
				});
				//double max value false
				i = GetShowHideIndex("RefLinebMaxValue_X");
				_xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new System.Attribute[] {
					new System.ComponentModel.BrowsableAttribute(false),
					new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
				});
			}
			else {
				// Otherwise the value of the property at pIndex, as text, is compared with the
				// TagList._DataType entry found at the numeric value of each DataType member, in
				// the order Integer, DoubleWord, UInt32, Double, Float. The first match shows one
				// property; a value matching none of these five leaves all of them hidden. Both
				// sides pass through Convert.ToString, so the match is by text and not by value.
				if (System.Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == System.Convert.ToString(TagList._DataType.GetValue(System.Convert.ToByte((ClassList.DataType.Integer)))))
				{
					//integer max value true
					i = GetShowHideIndex("RefLineiMaxValue");
					// An Integer match shows RefLineiMaxValue; this X-side name has no _X suffix,
					// unlike the other four, and must be passed to GetShowHideIndex with exactly
					// that spelling.
					_xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new System.Attribute[] {
						new System.ComponentModel.BrowsableAttribute(true),
						new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					});
				}
				else if (System.Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == System.Convert.ToString(TagList._DataType.GetValue(System.Convert.ToByte((ClassList.DataType.DoubleWord)))))
				{
					//DoubleWord max value true
					i = GetShowHideIndex("RefLinehMaxValue_X");
					// A DoubleWord match shows RefLinehMaxValue_X.
					_xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new System.Attribute[] {
						new System.ComponentModel.BrowsableAttribute(true),
						new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					});
				}
				else if (System.Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == System.Convert.ToString(TagList._DataType.GetValue(System.Convert.ToByte((ClassList.DataType.UInt32)))))
				{
					//Unsigned Integer max value true
					i = GetShowHideIndex("RefLineuiMaxValue_X");
					// A UInt32 match shows RefLineuiMaxValue_X.
					_xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new System.Attribute[] {
						new System.ComponentModel.BrowsableAttribute(true),
						new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					});
				}
				else if (System.Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == System.Convert.ToString(TagList._DataType.GetValue(System.Convert.ToByte((ClassList.DataType.Double)))))
				{
					//Double max value true
					i = GetShowHideIndex("RefLinebMaxValue_X");
					// A Double match shows RefLinebMaxValue_X, and the Float branch below shows
					// RefLinefMaxValue_X.
					_xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new System.Attribute[] {
						new System.ComponentModel.BrowsableAttribute(true),
						new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					});
				}
				else if (System.Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == System.Convert.ToString(TagList._DataType.GetValue(System.Convert.ToByte((ClassList.DataType.Float)))))
				{
					//Float max value true
					i = GetShowHideIndex("RefLinefMaxValue_X");
					_xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new System.Attribute[] {
						new System.ComponentModel.BrowsableAttribute(true),
						new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					});
				}
			}
			// The tag name and tag address pair is decided by a separate test against the second
			// TagList._Max entry, independent of the data-type branch above; both are hidden
			// unless RefLineMaximum_X equals TagList._Max[1].
			if (RefLineMaximum_X != TagList._Max[1])
			{
				//tag name invisible true
				i = GetShowHideIndex("TagName_RefLineX_Axis");
				_xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new System.Attribute[] {
					new System.ComponentModel.BrowsableAttribute(false),
					new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
				});
				//tag address invisible true
				i = GetShowHideIndex("TagAddress_RefLineX_Axis");
				_xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new System.Attribute[] {
					new System.ComponentModel.BrowsableAttribute(false),
					new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
				});
			}
			else {
				//Tag Name invisible false
				i = GetShowHideIndex("TagName_RefLineX_Axis");
				// Example: if RefLineMaximum_X equals TagList._Max[1] and that entry differs from
				// TagList._Max[0], all typed maximums above stay hidden and this branch runs, so
				// the grid offers the tag name and address instead.
				_xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new System.Attribute[] {
					new System.ComponentModel.BrowsableAttribute(true),
					new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
				});
				//Tag Address invisible false
				i = GetShowHideIndex("TagAddress_RefLineX_Axis");
				_xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new System.Attribute[] {
					new System.ComponentModel.BrowsableAttribute(true),
					new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
				});
			}
			// This check comes last so it overrides the tag address just shown: with IEC Ladder
			// support on, the tag address stays hidden while the tag name may still appear.
			if (ClassList.CommonConstants.g_Support_IEC_Ladder)
			{
				//tag address invisible for IEC Ladder
				i = GetShowHideIndex("TagAddress_RefLineX_Axis");
				_xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new System.Attribute[] {
					new System.ComponentModel.BrowsableAttribute(false),
					new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
				});
			}
		}
		/// <summary>
		/// Follows the same steps as the X method, using the Y-axis names and RefLineMaximum_Y.
		/// pIndex has the same precondition here: its property value is read as text and matched
		/// against data type entries.
		/// </summary>
		private void ShowHideReferenceLine_YProperties(int pIndex)
				{
			int i;
			// The integer Y name is RefLineiMaxValueY, without the underscore the other four Y
			// names carry, so this exact spelling is what GetShowHideIndex must receive here and
			// in the Integer branch below.
			i = GetShowHideIndex("RefLineiMaxValueY");
			_xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new System.Attribute[] {
				new System.ComponentModel.BrowsableAttribute(false),
				new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
			});
			i = GetShowHideIndex("RefLinefMaxValue_Y");
			_xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new System.Attribute[] {
				new System.ComponentModel.BrowsableAttribute(false),
				new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
			});
			i = GetShowHideIndex("RefLinehMaxValue_Y");
			_xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new System.Attribute[] {
				new System.ComponentModel.BrowsableAttribute(false),
				new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
			});
			i = GetShowHideIndex("RefLineuiMaxValue_Y");
			_xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new System.Attribute[] {
				new System.ComponentModel.BrowsableAttribute(false),
				new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
			});
			i = GetShowHideIndex("RefLinebMaxValue_Y");
			_xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new System.Attribute[] {
				new System.ComponentModel.BrowsableAttribute(false),
				new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
			});
			//interger max value false if not equal to tagmax value
			if (RefLineMaximum_Y != TagList._Max[0])
			{
				//interger max value false
				i = GetShowHideIndex("RefLineiMaxValueY");
				_xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new System.Attribute[] {
					new System.ComponentModel.BrowsableAttribute(false),
					new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
				});
				//float max value false
				i = GetShowHideIndex("RefLinefMaxValue_Y");
				_xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new System.Attribute[] {
					new System.ComponentModel.BrowsableAttribute(false),
					new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
				});
				//double word max value false
				i = GetShowHideIndex("RefLinehMaxValue_Y");
				_xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new System.Attribute[] {
					new System.ComponentModel.BrowsableAttribute(false),
					new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
				});
				//unsinged interger max value false
				i = GetShowHideIndex("RefLineuiMaxValue_Y");
				_xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new System.Attribute[] {
					new System.ComponentModel.BrowsableAttribute(false),
					new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
				});
				//double max value false
				i = GetShowHideIndex("RefLinebMaxValue_Y");
				_xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new System.Attribute[] {
					new System.ComponentModel.BrowsableAttribute(false),
					new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
				});
			}
			else {
				// Same five-way text match on the value at pIndex, in the same order, with the
				// same outcome of all hidden when nothing matches.
				if (System.Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == System.Convert.ToString(TagList._DataType.GetValue(System.Convert.ToByte((ClassList.DataType.Integer)))))
				{
					//integer max value true
					i = GetShowHideIndex("RefLineiMaxValueY");
					_xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new System.Attribute[] {
						new System.ComponentModel.BrowsableAttribute(true),
						new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					});
				}
				else if (System.Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == System.Convert.ToString(TagList._DataType.GetValue(System.Convert.ToByte((ClassList.DataType.DoubleWord)))))
				{
					//DoubleWord max value true
					i = GetShowHideIndex("RefLinehMaxValue_Y");
					// A DoubleWord match shows RefLinehMaxValue_Y; UInt32, Double and Float below
					// show the ui, b and f named Y properties in turn.
					_xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new System.Attribute[] {
						new System.ComponentModel.BrowsableAttribute(true),
						new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					});
				}
				else if (System.Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == System.Convert.ToString(TagList._DataType.GetValue(System.Convert.ToByte((ClassList.DataType.UInt32)))))
				{
					//Unsigned Integer max value true
					i = GetShowHideIndex("RefLineuiMaxValue_Y");
					_xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new System.Attribute[] {
						new System.ComponentModel.BrowsableAttribute(true),
						new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					});
				}
				else if (System.Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == System.Convert.ToString(TagList._DataType.GetValue(System.Convert.ToByte((ClassList.DataType.Double)))))
				{
					//Double max value true
					i = GetShowHideIndex("RefLinebMaxValue_Y");
					_xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new System.Attribute[] {
						new System.ComponentModel.BrowsableAttribute(true),
						new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					});
				}
				else if (System.Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == System.Convert.ToString(TagList._DataType.GetValue(System.Convert.ToByte((ClassList.DataType.Float)))))
				{
					//Float max value true
					i = GetShowHideIndex("RefLinefMaxValue_Y");
					_xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new System.Attribute[] {
						new System.ComponentModel.BrowsableAttribute(true),
						new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
					});
				}
			}
			// Tag name and address for Y are shown only when RefLineMaximum_Y equals
			// TagList._Max[1], otherwise both are hidden.
			if (RefLineMaximum_Y != TagList._Max[1])
			{
				//tag name invisible true
				i = GetShowHideIndex("TagName_RefLine_Y_Axis");
				_xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new System.Attribute[] {
					new System.ComponentModel.BrowsableAttribute(false),
					new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
				});
				//tag address invisible true
				i = GetShowHideIndex("TagAddress_RefLine_Y_Axis");
				_xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new System.Attribute[] {
					new System.ComponentModel.BrowsableAttribute(false),
					new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
				});
			}
			else {
				//Tag Name invisible false
				i = GetShowHideIndex("TagName_RefLine_Y_Axis");
				_xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new System.Attribute[] {
					new System.ComponentModel.BrowsableAttribute(true),
					new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
				});
				//Tag Address invisible false
				i = GetShowHideIndex("TagAddress_RefLine_Y_Axis");
				_xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new System.Attribute[] {
					new System.ComponentModel.BrowsableAttribute(true),
					new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
				});
			}
			// Runs after the tag pair step so the IEC Ladder setting wins over the address shown
			// just above.
			if (ClassList.CommonConstants.g_Support_IEC_Ladder)
			{
				//tag address invisible for IEC Ladder
				i = GetShowHideIndex("TagAddress_RefLine_Y_Axis");
				_xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new System.Attribute[] {
					new System.ComponentModel.BrowsableAttribute(false),
					new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
				});
			}
		}
		/// <summary>
		/// Finds the position of a property by its Name through a linear search of
		/// _xyPlotPropGlobalizedProps, and the same index is used to write _xyPlotPropProps. On
		/// duplicate names the earliest index wins. When no name matches, the loop runs out with i
		/// equal to Count and that value is returned, one past the last valid index.
		/// </summary>
		private int GetShowHideIndex(string pPropertyName)
				{
			// Declared outside the loop so its final value survives the loop and becomes the
			// result.
			int i;
			for (i = 0; i <= _xyPlotPropGlobalizedProps.Count - 1; i++)
			{
				// String == is ordinal and case-sensitive, so the name passed in must match the
				// descriptor Name exactly.
				if (_xyPlotPropGlobalizedProps[i].Name == pPropertyName)
				{
					break;
				}
			}
			return i;
		}

		/// <summary>
		/// The fields below are static, so every xyPlotProperties object reads and writes the same
		/// values; the selection strings start empty.
		/// </summary>
		public static string SelTagNameX = "";
				public static string SelTagNameY = "";
				public static string SelTagNameRefX = "";
				public static string SelTagNameRefY = "";
				public static string SelTagNameCntrlFea = "";
				/// <summary>
				/// These four ArrayLists start empty and hold untyped objects, so code reading them
				/// must cast each item.
				/// </summary>
				public static ArrayList RegTagList = new ArrayList();
				public static ArrayList RegTagNamesList = new ArrayList();
				public static ArrayList BitTagList = new ArrayList();
				public static ArrayList BitTagNamesList = new ArrayList();
				public static string SelTagMaxName = "";
				public static string SelTagMinName = "";
				/// <summary>
				/// Both arrays start with one entry each.
				/// </summary>
				public static string[] CoilTagName = {"Carry bit"};
				public static string[] CoilTagAddress = {"s0000"};
				/// <summary>
				/// Twenty private static default maximums, all starting at 100: five each for
				/// reference-line Y, reference-line X, plot X and plot Y. Because they are static,
				/// a change made through one instance is seen by all.
				/// </summary>
				private static double _RefLinedeMaxValue_Y = 100;
				private static double _RefLinedeIntMaxValue_Y = 100;
				private static double _RefLinedeHexMaxValue_Y = 100;
				private static double _RefLinedeBCDMaxValue_Y = 100;
				private static double _RefLinedeUIMaxValue_Y = 100;
				private static double _RefLinedeMaxValue_X = 100;
				private static double _RefLinedeIntMaxValue_X = 100;
				private static double _RefLinedeHexMaxValue_X = 100;
				private static double _RefLinedeBCDMaxValue_X = 100;
				private static double _RefLinedeUIMaxValue_X = 100;
				private static double _xyPlotdeMaxValue_X = 100;
				private static double _xyPlotdeIntMaxValue_X = 100;
				private static double _xyPlotdeHexMaxValue_X = 100;
				private static double _xyPlotdeBCDMaxValue_X = 100;
				private static double _xyPlotdeUIMaxValue_X = 100;
				private static double _xyPlotdeMaxValue_Y = 100;
				private static double _xyPlotdeIntMaxValue_Y = 100;
				private static double _xyPlotdeHexMaxValue_Y = 100;
				private static double _xyPlotdeBCDMaxValue_Y = 100;
				private static double _xyPlotdeUIMaxValue_Y = 100;
				/// <summary>
				/// Delegate type for a method that takes a tag name and a tag address as strings
				/// and returns nothing; no instance of it is stored in this file.
				/// </summary>
				public delegate void AddUndefinedTagAddress(string pstrTagName, string pstrTagAddress);
				//Support for Ladder
				public static string SelTagNameStartCoil = "";
				public static string SelTagNameStopCoil = "";
	}
}
