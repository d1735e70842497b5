namespace ClassList
{
    /// <summary>
    /// Kind of IEC block an editor window holds (ScreenForm._IECBlockType). The first codes are
    /// the language codes of a new program (NewProgram.IECBlockType, printed ladder data):
    /// 0 LD, 1 FBD, 2 ST, 3 ST function, 4 top-level SFC, 5 child SFC. The rest name the pop-up
    /// editors of parts of a block (parameters, actions, transitions, steps).
    /// </summary>
    public enum IECBlockType
    {
        LADDER = 0,
        FBD = 1,
        ST = 2,
        FUNCTION = 3,
        SFC_MAIN = 4,
        SFC_SUB = 5,

        IPAR = 6,
        OPAR = 7,
        ACTION_BLOCK = 8,
        TRANSITION = 9,
        EFFECT_TYPE = 10,
        TRANSTION_CONDITION = 11,
        ADDITIONAL_FUNCTION = 12,
        FBFFFBType = 13,
        FCFCType = 14,
        NORMTRANS = 15,
        RESTTRANS = 16,
        IECSTEP = 17,
        IECACTION = 18,
        IECTRANSITION = 19,

        FUNCTIONBLOCKDIAGRAM = FBD,
        SEQUENTIALFUNCTIONCHART = SFC_MAIN,
        SFC = SFC_MAIN,
        SFC_CHILD = SFC_SUB,
        eSFCProgram = SFC_MAIN,
        eSFCFunctionBlock = SFC_SUB,
    }
}
