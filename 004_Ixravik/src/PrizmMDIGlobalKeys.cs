using System;
using ClassList;

namespace Ixravik
{
    /// <summary>The global keys of the unit (GlobalKeys form); builds together with GlobalKeys.</summary>
    public partial class PrizmMDI
    {
        partial void OpenGlobalKeys(ref bool pblOpened)
        {
            pblOpened = true;
            GlobalKeys frmKeys = Kept("GlobalKeys", delegate
            {
                GlobalKeys frmNew = new GlobalKeys();
                frmNew.iSelProductID = GetSelectedProductID();
                return frmNew;
            });
            frmKeys.ShowDialog(this);
        }
    }
}
