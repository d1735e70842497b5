namespace ClassList
{
    /// <summary>
    /// Product ids (CommonConstants.ProductDataInfo.iProductID) the tag dialogs test by name; the
    /// same dialogs test TH_EV4_20 as 0x7d1 (2001) to drop the retentive registers.
    /// </summary>
    public enum ProductInfo
    {
        TH_EV4_20 = 2001,
    }
}
