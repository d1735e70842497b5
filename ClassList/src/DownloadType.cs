namespace ClassList
{
    /// <summary>What a download sends to the unit (ProductInfo's expansion module download).</summary>
    public enum DownloadType
    {
        EXPANSION,
    }
}
