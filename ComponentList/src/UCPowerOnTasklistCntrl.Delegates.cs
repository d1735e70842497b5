/*
 * Declares three delegate types nested in the partial control class, giving callers fixed callback
 * signatures to invoke.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace ComponentList
{
  public partial class UCPowerOnTasklistCntrl : UserControl
  {
    public delegate void AddGlobalPowerOnTask(List<int> pPoweronTaskIDlist, List<int> pGlobalTaskIDlist);
    public delegate void CancelGlobalPowerOnTask(bool IsCancelClick);
    /// <summary>
    /// Only this delegate returns a value, so the invoker receives the handler's bool result.
    /// </summary>
    public delegate bool ClosePowerOnTaskControl(bool IsOKTrue);
  }
}
