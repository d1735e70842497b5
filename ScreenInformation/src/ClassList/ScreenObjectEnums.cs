namespace ClassList
{
    /// <summary>
    /// Stored show-when choice of the show/hide and flash animations (Shape.ShowHideOnOff,
    /// ShowHideWithinOutSide, FlashOnOff, FlashWithinOutside). The values are 1-based: value - 1 is
    /// the position in AnimationList's show-when lists ({ On, Off } and { Within, Outside }).
    /// </summary>
    public enum ShowWhenIndex : byte
    {
        On = 1,
        Off = 2,
        Within = 1,
        Outside = 2
    }

    /// <summary>
    /// Result of the main window's delete of a screen (ScreenMDIDeleteScreen).
    /// </summary>
    public enum DeleteScreenMessage
    {
        strDeleteScreenUsedasPowerOnTask = 0,
        strScreenUsedasNomTagTask = 1,
        strScreenNumberIsUsedAsAssoc = 2,
        strSuccessfullyDeleted = 3
    }

    /// <summary>
    /// Result of adding a default tag from the property grid (AddTagData).
    /// </summary>
    public enum AddDefaultTagError
    {
        NoError = 0,
        None = NoError,
        InvalidPrefix = 1,
        TagAddressPresent = 2,
        TagNamePresent = 3,
        AddrOutOfRange = 4,
        ADD_DEFAULT_FAILED = 5
    }

    /// <summary>
    /// Stored screen property (ScreenInfo.btScrProperties): the position in
    /// EditScreenPropertiesList._editScrPropListScrProp. A new screen is a normal (display)
    /// screen.
    /// </summary>
    public enum ScreenProperties : byte
    {
        NONE = 0,
        NORMAL_SCREEN = NONE,
        PASSWORD = 1,
        KEYSTROKE_LOGGING = 2
    }
}
