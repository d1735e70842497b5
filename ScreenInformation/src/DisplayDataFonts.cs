namespace ScreenInformation
{
    #region ClassDisplayDataFonts

    /// <summary>
    /// DisplayDataFonts class inherited by TypeConverter.
    /// </summary>
    /// For more details of this class press F1 on DisplayDataFonts.cs.
    /// <remarks>
    /// This type converter is used for adding DataFonts to combobox.
    /// </remarks> 
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using ClassList;

    /// <summary>
    /// Supplies a fixed drop-down of font names for a string property, chosen from the product's
    /// font support, the webserver setting and the active screen.
    /// </summary>
    public class DisplayDataFonts : StringConverter
    {
        /// <summary>
        /// Returns whether this object supports a standard set of values that can be picked from a list.
        /// </summary>
        /// For more details of this method press F1 on DisplayDataFonts.cs.
        /// <param name="context">An ITypeDescriptorContext that provides a format context.</param>
        /// <returns>
        /// Always true.
        /// </returns>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            // Returning true makes the property grid show a drop-down, filled by
            // GetStandardValues.
            return (true);
        }

        /// <summary>
        /// Returns a value indicating whether the System.ComponentModel.TypeConverter.GetStandardValues() method 
        /// return an exclusive list of standard values.
        /// </summary>
        /// For more details of this method press F1 on DisplayDataFonts.cs.
        /// <param name="context">An ITypeDescriptorContext that provides a format context.</param>
        /// <returns>
        /// Always true, only values from the list are allowed.
        /// </returns>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            // Returning true limits the property to the listed names, so free text typed into the
            // grid is not accepted.
            return (true);
        }

        /// <summary>
        /// Gets a collection of standard values for the data type this validator is designed for.
        /// </summary>
        /// For more details of this method press F1 on DisplayDataFonts.cs.
        /// <param name="context">An ITypeDescriptorContext that provides a format context.</param>
        /// <returns>
        /// A System.ComponentModel.TypeConverter+StandardValuesCollection that holds a list of standard values for the object, or null if the object does not support a standard set of values
        /// </returns>
        /// Returns DisplayDataFonts list according to Products supported TrueType DataFonts.
        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // The first test picks the fallback list: ListofPrizmFonts when the product supports
            // TrueType fonts, otherwise ListofPrizmFontsOld.
            if (ClassList.CommonConstants.IsProductSupportTrueTypeFont(ClassList.CommonConstants.ProductDataInfo.iProductID))
            {
                // A web screen gets ListofTrueTypeFonts only when the webserver is enabled, the
                // product supports web screens and the active screen is a web screen. If any of
                // these fails, the fallback list is used.
                if (ClassList.CommonConstants.bEnableWebserver)
                {
                    if (ClassList.CommonConstants.IsProductSupportsWebScreens(ClassList.CommonConstants.ProductDataInfo.iProductID))
                    {
                        if (ClassList.CommonConstants.IsWebScreen(ClassList.CommonConstants.iActiveScreenNumber))
                        {
                            return (new StandardValuesCollection(List.ListofTrueTypeFonts));
                        }
                        else
                            return (new StandardValuesCollection(List.ListofPrizmFonts));
                    }
                    else
                        return (new StandardValuesCollection(List.ListofPrizmFonts));
                }
                else
                    return (new StandardValuesCollection(List.ListofPrizmFonts));
            }
            else
            {
                // This branch repeats the web screen tests of the TrueType branch, so web screens
                // get ListofTrueTypeFonts here as well. Only the fallback list differs.
                if (ClassList.CommonConstants.bEnableWebserver)
                {
                    if (ClassList.CommonConstants.IsProductSupportsWebScreens(ClassList.CommonConstants.ProductDataInfo.iProductID))
                    {
                        if (ClassList.CommonConstants.IsWebScreen(ClassList.CommonConstants.iActiveScreenNumber))
                        {
                            return (new StandardValuesCollection(List.ListofTrueTypeFonts));
                        }
                        else
                            return (new StandardValuesCollection(List.ListofPrizmFontsOld));
                    }
                    else
                        return (new StandardValuesCollection(List.ListofPrizmFontsOld));
                }
                else
                    return (new StandardValuesCollection(List.ListofPrizmFontsOld));
            }
        }
    }

    #endregion
}
