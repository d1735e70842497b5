using System;using System.Collections;using System.Collections.Generic;using System.Drawing;using System.IO;
namespace ClassList {
public enum PLCCode : byte { FLEXILOGICS=1, MODBUS_UNIT_AS_MASTER=9 }
public enum ProductID { PRODUCT_PRIZM12 }
public partial class Block { }
public partial class BlockList { }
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