/*
 * Controls which start, end and display-range properties of a speedometer appear in the property
 * grid, based on the selected data type and the DisplayRange setting. SpeedoMeterProperties
 * implements ICustomTypeDescriptor and keeps two parallel descriptor arrays that share the same
 * indices. _speedoPropGlobalizedProps holds the source descriptors. _speedoPropProps holds the
 * copies that carry the current Browsable flag. ShowHideDataTypeProperties first hides every
 * type-specific property, then rebuilds the ones that match the current data type as browsable, so
 * only one family of range properties stays visible at a time.
 */
namespace ScreenInformation
{
	#region "Imports"
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Drawing.Design;
	using System.Xml.Serialization;
	using Microsoft.VisualBasic.CompilerServices;
	using Microsoft.VisualBasic;
	using System.Resources;
	using ComponentList;
	using ClassList;
	#endregion
	#region "Class"
	public partial class SpeedoMeterProperties : ICustomTypeDescriptor
	{
		#region "Use Case"
		/// <summary>
		/// Rebuilds the browsable state of the typed start/end and minimum/maximum display-range
		/// descriptors. pIndex must be the index of the data-type property in
		/// _speedoPropGlobalizedProps, because its current value on this object is what selects a
		/// branch. Each step looks up a property index by name through GetShowHideIndex and
		/// replaces the entry at that index in _speedoPropProps. Nothing is returned, so callers
		/// see the effect only through the descriptor array. If the data-type value matches none of
		/// the five known types, every property handled here stays hidden after the first pass.
		/// </summary>
		private void ShowHideDataTypeProperties(int pIndex)
		{
			// Both indices are held as object. t is passed through Conversion.Int and cast to int
			// before each array access, while i is unboxed directly with (int)i, so
			// GetShowHideIndex must return a value that unboxes to int for the DisplayRange checks
			// below to work.
			object i = 0;
			object t = 0;
			// i is looked up once and kept for the rest of the method. Every branch reads the
			// DisplayRange value at this index to decide whether the minimum and maximum range
			// pair is shown.
			i = GetShowHideIndex("DisplayRange");
			// Hide pass: every typed start/end pair is made non-browsable first, whatever the
			// current type. Without this pass, the properties of a previously selected data type
			// would stay visible after the user switches to another type, because the branches
			// below only ever switch on the pair for the new type.
			t = GetShowHideIndex("iStartValue");
			// TypeDescriptor.CreateProperty builds a new descriptor for this class from the source
			// descriptor with the given attributes applied. The source is always taken from
			// _speedoPropGlobalizedProps rather than from the current entry in _speedoPropProps,
			// so repeated calls never stack attributes. Every rebuild in this method also applies
			// DesignerSerializationVisibility.Hidden, so only browsability changes between the
			// shown and hidden forms.
			_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
			t = GetShowHideIndex("iEndValue");
			_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
			t = GetShowHideIndex("StartValue");
			_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
			t = GetShowHideIndex("EndValue");
			_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
			t = GetShowHideIndex("hStartValue");
			_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
			t = GetShowHideIndex("hEndValue");
			_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
			t = GetShowHideIndex("uiStartValue");
			_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
			t = GetShowHideIndex("uiEndValue");
			_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
			t = GetShowHideIndex("bStartValue");
			_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
			t = GetShowHideIndex("bEndValue");
			_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
			// The minimum display-range properties for all five prefixes (i, ui, h, f, b) are
			// hidden here as well, so the range pair only reappears when a branch below explicitly
			// re-enables it.
			t = GetShowHideIndex("iMinimumDisplayRange");
			_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
			t = GetShowHideIndex("uiMinimumDisplayRange");
			_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
			t = GetShowHideIndex("hMinimumDisplayRange");
			_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
			t = GetShowHideIndex("fMinimumDisplayRange");
			_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
			t = GetShowHideIndex("bMinimumDisplayRange");
			_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
			// Same as the minimum group: each maximum display-range property is hidden
			// unconditionally before the type-specific branches run.
			t = GetShowHideIndex("iMaximumDisplayRange");
			_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
			t = GetShowHideIndex("uiMaximumDisplayRange");
			_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
			t = GetShowHideIndex("hMaximumDisplayRange");
			_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
			t = GetShowHideIndex("fMaximumDisplayRange");
			_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
			t = GetShowHideIndex("bMaximumDisplayRange");
			_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
			// The exact string "Meter" selects the first rule set. Any other SpeedoMeterName,
			// including one that differs only in case, falls through to the else branch, which
			// applies a different rule for the range pair.
			if (SpeedoMeterName == "Meter")
			{
				// The type is matched by text. The current value of the property at pIndex is
				// turned into a string and compared with the string form of the _DataTypes entry
				// whose position is the DataType member converted to a byte. Convert.ToByte throws
				// an OverflowException if a member's underlying value is outside 0 to 255. Only
				// the first matching branch of the else-if chain runs.
				if (Convert.ToString(_speedoPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(AnalogMeterValue._DataTypes.GetValue((int)System.Convert.ToByte(DataType.IntegrationType))))
				{
					// For the integer type, the i-prefixed start and end values become browsable
					// again. The rest of the hidden pass stays in effect.
					t = GetShowHideIndex("iStartValue");
					_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
					t = GetShowHideIndex("iEndValue");
					_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
					// The range pair is shown only when the DisplayRange value's string equals the
					// enable entry of _listOfBoolValues. Any other value, including the disable
					// entry, leaves the minimum and maximum properties hidden from the first pass.
					if (Convert.ToString(_speedoPropGlobalizedProps[(int)i].GetValue(this)) == Convert.ToString(List._listOfBoolValues.GetValue((int)System.Convert.ToByte(BoolValues.EnableType))))
					{
						// Inside the "Meter" rules, each data type re-enables the minimum/maximum
						// pair with its own prefix. For the integer type that is the i pair.
						t = GetShowHideIndex("iMinimumDisplayRange");
						_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
						t = GetShowHideIndex("iMaximumDisplayRange");
						_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
					}
				}
				else if (Convert.ToString(_speedoPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(AnalogMeterValue._DataTypes.GetValue((int)System.Convert.ToByte(DataType.LongIntegrationType))))
				{
					// The long-integer type uses the unprefixed StartValue and EndValue properties
					// as its start/end pair.
					t = GetShowHideIndex("StartValue");
					_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
					t = GetShowHideIndex("EndValue");
					_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
					// Same enable test as in the integer branch: DisplayRange must match the
					// enable entry for the range pair of this type to be shown.
					if (Convert.ToString(_speedoPropGlobalizedProps[(int)i].GetValue(this)) == Convert.ToString(List._listOfBoolValues.GetValue((int)System.Convert.ToByte(BoolValues.EnableType))))
					{
						// For the long-integer type, the range pair that is shown is the
						// f-prefixed minimum and maximum, not a pair named after its start/end
						// values.
						t = GetShowHideIndex("fMinimumDisplayRange");
						_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
						t = GetShowHideIndex("fMaximumDisplayRange");
						_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
					}
				}
				else if (Convert.ToString(_speedoPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(AnalogMeterValue._DataTypes.GetValue((int)System.Convert.ToByte(DataType.DoubleIntegrationType))))
				{
					// The double-integer type maps to the h-prefixed start and end values.
					t = GetShowHideIndex("hStartValue");
					_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
					t = GetShowHideIndex("hEndValue");
					_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
					if (Convert.ToString(_speedoPropGlobalizedProps[(int)i].GetValue(this)) == Convert.ToString(List._listOfBoolValues.GetValue((int)System.Convert.ToByte(BoolValues.EnableType))))
					{
						// With DisplayRange enabled, the h-prefixed minimum and maximum range
						// properties are made browsable for this type.
						t = GetShowHideIndex("hMinimumDisplayRange");
						_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
						t = GetShowHideIndex("hMaximumDisplayRange");
						_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
					}
				}
				else if (Convert.ToString(_speedoPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(AnalogMeterValue._DataTypes.GetValue((int)System.Convert.ToByte(DataType.UIntegratnType))))
				{
					// The UIntegratnType member selects the ui-prefixed start and end values. The
					// enum member's spelling must be kept as it stands for this comparison to
					// compile.
					t = GetShowHideIndex("uiStartValue");
					_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
					t = GetShowHideIndex("uiEndValue");
					_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
					if (Convert.ToString(_speedoPropGlobalizedProps[(int)i].GetValue(this)) == Convert.ToString(List._listOfBoolValues.GetValue((int)System.Convert.ToByte(BoolValues.EnableType))))
					{
						// With DisplayRange enabled, the ui-prefixed minimum and maximum range
						// pair becomes browsable.
						t = GetShowHideIndex("uiMinimumDisplayRange");
						_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
						t = GetShowHideIndex("uiMaximumDisplayRange");
						_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
					}
				}
				else if (Convert.ToString(_speedoPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(AnalogMeterValue._DataTypes.GetValue((int)System.Convert.ToByte(DataType.FloatType))))
				{
					// The float type maps to the b-prefixed start and end values.
					t = GetShowHideIndex("bStartValue");
					_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
					t = GetShowHideIndex("bEndValue");
					_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
					if (Convert.ToString(_speedoPropGlobalizedProps[(int)i].GetValue(this)) == Convert.ToString(List._listOfBoolValues.GetValue((int)System.Convert.ToByte(BoolValues.EnableType))))
					{
						// With DisplayRange enabled, the b-prefixed range pair is shown for the
						// float type, which completes the "Meter" rule set.
						t = GetShowHideIndex("bMinimumDisplayRange");
						_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
						t = GetShowHideIndex("bMaximumDisplayRange");
						_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
					}
				}
			}
			else
			{
				// The rules for names other than "Meter" use the same type-to-prefix mapping as
				// the "Meter" branch for the start/end pairs. The difference is in the range
				// pairs: here the unsigned branch is the only one that sets any range property
				// browsable, so for the other four types the minimum and maximum stay hidden
				// whatever DisplayRange holds.
				if (Convert.ToString(_speedoPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(AnalogMeterValue._DataTypes.GetValue((int)System.Convert.ToByte(DataType.IntegrationType))))
				{
					t = GetShowHideIndex("iStartValue");
					_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
					t = GetShowHideIndex("iEndValue");
					_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
					// When DisplayRange matches the disable entry, the ui-prefixed range pair is
					// rebuilt as non-browsable. Because the first pass already hid it, the grid
					// shows the same thing whether this block runs or not.
					if (Convert.ToString(_speedoPropGlobalizedProps[(int)i].GetValue(this)) == Convert.ToString(List._listOfBoolValues.GetValue((int)System.Convert.ToByte(BoolValues.DisableType))))
					{
						t = GetShowHideIndex("uiMinimumDisplayRange");
						_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
						t = GetShowHideIndex("uiMaximumDisplayRange");
						_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
					}
				}
				else if (Convert.ToString(_speedoPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(AnalogMeterValue._DataTypes.GetValue((int)System.Convert.ToByte(DataType.LongIntegrationType))))
				{
					// Outside "Meter", the long-integer type still shows the unprefixed StartValue
					// and EndValue pair.
					t = GetShowHideIndex("StartValue");
					_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
					t = GetShowHideIndex("EndValue");
					_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
					// When DisplayRange matches the disable entry, the f-prefixed range pair is
					// rebuilt hidden. No path in this branch makes it browsable, so it stays out
					// of the grid either way.
					if (Convert.ToString(_speedoPropGlobalizedProps[(int)i].GetValue(this)) == Convert.ToString(List._listOfBoolValues.GetValue((int)System.Convert.ToByte(BoolValues.DisableType))))
					{
						t = GetShowHideIndex("fMinimumDisplayRange");
						_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
						t = GetShowHideIndex("fMaximumDisplayRange");
						_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
					}
				}
				else if (Convert.ToString(_speedoPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(AnalogMeterValue._DataTypes.GetValue((int)System.Convert.ToByte(DataType.DoubleIntegrationType))))
				{
					// The double-integer type shows its h-prefixed start and end values regardless
					// of DisplayRange.
					t = GetShowHideIndex("hStartValue");
					_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
					t = GetShowHideIndex("hEndValue");
					_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
					// When DisplayRange matches the disable entry, the h-prefixed minimum and
					// maximum are rebuilt hidden. They remain hidden from the first pass when it
					// does not match.
					if (Convert.ToString(_speedoPropGlobalizedProps[(int)i].GetValue(this)) == Convert.ToString(List._listOfBoolValues.GetValue((int)System.Convert.ToByte(BoolValues.DisableType))))
					{
						t = GetShowHideIndex("hMinimumDisplayRange");
						_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
						t = GetShowHideIndex("hMaximumDisplayRange");
						_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
					}
				}
				else if (Convert.ToString(_speedoPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(AnalogMeterValue._DataTypes.GetValue((int)System.Convert.ToByte(DataType.UIntegratnType))))
				{
					// The unsigned type shows its ui-prefixed start and end values.
					t = GetShowHideIndex("uiStartValue");
					_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
					t = GetShowHideIndex("uiEndValue");
					_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
					// Unlike the other four types outside "Meter", this branch tests for the
					// enable entry. A match makes the ui-prefixed minimum and maximum browsable,
					// so this is the only case outside "Meter" where a range pair can appear.
					if (Convert.ToString(_speedoPropGlobalizedProps[(int)i].GetValue(this)) == Convert.ToString(List._listOfBoolValues.GetValue((int)System.Convert.ToByte(BoolValues.EnableType))))
					{
						t = GetShowHideIndex("uiMinimumDisplayRange");
						_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
						t = GetShowHideIndex("uiMaximumDisplayRange");
						_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
					}
				}
				else if (Convert.ToString(_speedoPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(AnalogMeterValue._DataTypes.GetValue((int)System.Convert.ToByte(DataType.FloatType))))
				{
					// The float type shows its b-prefixed start and end values.
					t = GetShowHideIndex("bStartValue");
					_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
					t = GetShowHideIndex("bEndValue");
					_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
					// When DisplayRange matches the disable entry, the b-prefixed range pair is
					// rebuilt hidden. With any other value it keeps the hidden state from the
					// first pass, so the float range pair never becomes browsable outside "Meter".
					if (Convert.ToString(_speedoPropGlobalizedProps[(int)i].GetValue(this)) == Convert.ToString(List._listOfBoolValues.GetValue((int)System.Convert.ToByte(BoolValues.DisableType))))
					{
						t = GetShowHideIndex("bMinimumDisplayRange");
						_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
						t = GetShowHideIndex("bMaximumDisplayRange");
						_speedoPropProps[(int)Conversion.Int(t)] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[(int)Conversion.Int(t)], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
					}
				}
			}
		}
		#endregion
	}
	#endregion
}
