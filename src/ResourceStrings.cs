using System;
using System.Collections.Generic;
using System.Configuration;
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

    #region Methods

    /// <summary>
    /// Gets the string that the application's settings hold for an id
    /// </summary>
    /// <param name="id">The id of the string, the key of its setting in
    /// decimal</param>
    /// <returns>The string, or <see cref="String.Empty"/> where no setting
    /// holds it</returns>
    internal static string GetString(int id)
    {
        string value;
        if (!lookup.TryGetValue(id, out value))
        {
            value = ConfigurationManager.AppSettings[id.ToString()] ?? String.Empty;
            lookup[id] = value;
        }
        return value;
    }

    #endregion
}
