namespace ClassList
{
    /// <summary>
    /// Label position the property pages store on buttons and word wizards.
    /// Top and Bottom are the bit button codes (BitWizard.LblPosition, the same values as
    /// BitWizard.LabelPosition). Inside/Outside and Left/Right are the word wizard codes
    /// (WordWizard.LabelPosition): the position in WizardList.ListOfLabelPosition.
    /// </summary>
    public enum LabelPosition : byte
    {
        Inside = 0,
        Outside = 1,
        Left = Inside,
        Right = Outside,

        Top = BitWizard.LabelPosition.Top,
        Bottom = BitWizard.LabelPosition.Bottom,
        TOP = Top,
    }
}
