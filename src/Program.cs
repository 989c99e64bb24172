using System;
using System.Windows.Forms;

/// <summary>
/// Starts the program
/// </summary>
internal static class Program
{
    #region Methods

    /// <summary>
    /// Runs the main form, or the viewer where the only argument is a
    /// picture's full path
    /// </summary>
    /// <param name="args">The command line arguments</param>
    [STAThread]
    private static void Main(string[] args)
    {
        if (args.Length == 1)
        {
            Application.Run(new ImageViewer(args[0]));
        }
        else
        {
            Application.Run(new FolderBrowser());
        }
    }

    #endregion
}
