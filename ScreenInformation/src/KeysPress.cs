namespace ScreenInformation
{
    /// <summary>
    /// Key numbers of the operator panel keys, as the key buttons of the local keys dialog carry
    /// them in their Tag.
    /// </summary>
    public static class KeysPress
    {
        /// <summary>
        /// The function keys, which are drawn in caption colours when not selected.
        /// </summary>
        public enum GlobalKeys : byte
        {
            F1 = 9,
            F2 = 10,
            F3 = 11,
            F4 = 12
        }
    }
}
