using System;using System.Collections;using System.Collections.Generic;using System.Drawing;using System.IO;
namespace ClassList {
public partial class Block { }
public static partial class ActualOutput { }
public static partial class GlobalArrays { }
public static partial class ClipBoard { }
public static partial class PanelDesigner { }
public static partial class PointCloudLinearization { }
public static partial class PLCMemory { }
}
namespace ClassList.ExpansionConfigurationDLL { public static partial class ExpansionConfigurationDLL { } }