/*
 * Holds twenty-four shared string-to-int lookup tables as static fields of one class, so every
 * caller reads and writes the same dictionaries.
 */
using System.Collections.Generic;

internal class StringMaps
{
    /// <summary>
    /// No field here has an initializer, so each starts as null and a lookup before some code
    /// assigns a dictionary throws NullReferenceException; the letters run A, B, then E through Z.
    /// </summary>
    internal static Dictionary<string, int> MapA;
    internal static Dictionary<string, int> MapB;
    internal static Dictionary<string, int> MapE;
    internal static Dictionary<string, int> MapF;
    internal static Dictionary<string, int> MapG;
    internal static Dictionary<string, int> MapH;
    internal static Dictionary<string, int> MapI;
    internal static Dictionary<string, int> MapJ;
    internal static Dictionary<string, int> MapK;
    internal static Dictionary<string, int> MapL;
    internal static Dictionary<string, int> MapM;
    internal static Dictionary<string, int> MapN;
    internal static Dictionary<string, int> MapO;
    internal static Dictionary<string, int> MapP;
    internal static Dictionary<string, int> MapQ;
    internal static Dictionary<string, int> MapR;
    internal static Dictionary<string, int> MapS;
    internal static Dictionary<string, int> MapT;
    internal static Dictionary<string, int> MapU;
    internal static Dictionary<string, int> MapV;
    internal static Dictionary<string, int> MapW;
    internal static Dictionary<string, int> MapX;
    internal static Dictionary<string, int> MapY;
    internal static Dictionary<string, int> MapZ;
}
