namespace ClassList
{
    /// <summary>Small enumerations shared by the property pages.</summary>
    public static class MiscEnums
    {
        /// <summary>
        /// Default colours of the button properties, as entries of the 168-colour palette
        /// (numbered like CommonConstants.ENM_Colors_168Palette; the greys are the palette entries
        /// nearest to them). CommonConstants.GetInitializationColorIndex turns one into a row of
        /// the product's colour table.
        /// </summary>
        public enum ColorName
        {
            Black = 0,
            Gray = 98,
            DarkGray = 102,
            LightGray = 134,
            White = 167,
        }
    }
}
