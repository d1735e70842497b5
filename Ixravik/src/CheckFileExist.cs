namespace Ixravik
{
    /// <summary>Marks a Save As of a boot project whose file was looked for on its medium.</summary>
    public class CheckFileExist
    {
    }
}
