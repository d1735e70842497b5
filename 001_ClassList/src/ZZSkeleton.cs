using System;using System.Collections;using System.Collections.Generic;using System.Drawing;using System.IO;
namespace ClassList {
public enum PLCCode : byte { FLEXILOGICS=1, MODBUS_UNIT_AS_MASTER=9 }
public enum ProductID { PRODUCT_PRIZM12 }
[Serializable] public partial class Trend : Rectangular { }
[Serializable] public partial class HistoricalTrend : Rectangular { }
[Serializable] public partial class SingleBargraph : Rectangular { }
[Serializable] public partial class Keypad : Rectangular { }
[Serializable] public partial class AsciiKeypad : Rectangular { }
[Serializable] public partial class CustomKeypad : Rectangular { }
[Serializable] public partial class KeypadWithTag : Rectangular { }
[Serializable] public partial class KeypadPassword : Rectangular { }
[Serializable] public partial class EditPassword : Rectangular { }
[Serializable] public partial class Time : Rectangular { }
[Serializable] public partial class Date : Rectangular { }
[Serializable] public partial class Picture : Rectangular { }
[Serializable] public partial class AdvancedPicture : Rectangular { }
[Serializable] public partial class AnalogMeter : Rectangular { }
[Serializable] public partial class SpeedoMeter : Rectangular { }
[Serializable] public partial class NewAlarmWindow : Rectangular { }
public partial class TagManager { }
public partial class Block { }
public partial class BlockList { }
public partial class CommonProperties { }
public partial class ImportObjectErrorsAndWarnings { }
public partial class ImportTagErrors { }
public partial class ExportTagErrors { }
public partial class ImportNodeErrorWarning { }
public static partial class ActualOutput { }
public static partial class GlobalArrays { }
public static partial class CommonFunctions { }
public static partial class ClipBoard { }
public static partial class PanelDesigner { }
public static partial class PointCloudLinearization { }
public static partial class PLCMemory { }
}
namespace ClassList.ExpansionConfigurationDLL { public static partial class ExpansionConfigurationDLL { } }