using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

internal static partial class ResourceStrings
{
    #region Members

    private static BinaryReader read;

    private static byte[] fileName;

    private static short fileNameLength;

    private static bool doIt2;

    private static byte[] bigPicture;

    private static bool hasBig;

    /// <summary>
    /// The capacity of 62 only presizes the table; more entries can still be added.
    /// </summary>
    private static readonly Dictionary<int, string> lookup = new Dictionary<int,
        string>(62);

    #endregion
}
