// Stand-in for the ladder editor's element check (LadderForm.isnotblockfunction), which the screen
// form (ScreenInformation's ScreenForm) asks after the editor placed a new element: a plain instruction gets its
// operand typed in place, a function block is edited in its own dialog. The stand-in has no block
// library: the instruction types the screen form knows (ClassList.InstructionType, 0 to 4) are
// plain instructions, any other type is a block.
namespace ClassList
{
    public static class LadderForm
    {
        public static bool isnotblockfunction(int drawObject, int instType)
        {
            return instType >= 0 && instType <= 4;
        }
    }
}
