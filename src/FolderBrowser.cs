/*
 * Lists each subfolder of a data folder under the application's startup directory as an item in a
 * list view that fills the form. Paths and the title suffix come from ResourceStrings.GetString,
 * which reads application settings by numeric id and caches each result. A subfolder whose path
 * plus a configured suffix names an existing file gets that file loaded as an icon and shown as
 * the item's large image. Any other subfolder is shown as text only.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

/// <summary>
/// Represents the main form
/// </summary>
public sealed partial class FolderBrowser : Form
{
    #region Constructor and Destructor

    /// <summary>
    /// Creates a new instance of <see cref="FolderBrowser"/>
    /// </summary>
    public FolderBrowser()
    {
        InitializeComponent();

        // Appends a configured suffix to the title that InitializeComponent set.
        Text += ResourceStrings.GetString(2132086231);

        // dataPath is already set here, because field initializers run before the constructor
        // body. GetDirectories on the next line throws if this folder does not exist.
        DirectoryInfo dataFolder = new DirectoryInfo(dataPath);

        DirectoryInfo[] subfolders = dataFolder.GetDirectories();

        big = false;
        doIt = false;

        foreach (DirectoryInfo directoryInfo in subfolders)
        {
            // The suffix is joined straight onto the folder path, so the setting itself must hold
            // any path separator. The same joined string is then used to load the icon.
            if (File.Exists(directoryInfo.FullName + ResourceStrings.GetString(2132086234)))
            {
                Icon icon = new Icon(directoryInfo.FullName + ResourceStrings.GetString(2132086234));

                // The icon and the item share the folder name as their key, which is how the item
                // finds its picture in imageList1, the list view's LargeImageList.
                imageList1.Images.Add(directoryInfo.Name, icon);
                lvFiles.Items.Add(directoryInfo.Name, directoryInfo.Name);
            }
            else
            {
                lvFiles.Items.Add(directoryInfo.Name);
            }
        }
    }

    /// <summary>
    /// Releases the resources used by the form
    /// </summary>
    /// <param name="disposing">Indicates if managed resources should be
    /// released</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates the controls that the form uses
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        imageList1 = new ImageList(components);
        lvFiles = new ListView();
        lvFiles.Dock = DockStyle.Fill;
        lvFiles.LargeImageList = imageList1;
        Controls.Add(lvFiles);
        Text = "FolderBrowser";
    }

    #endregion

    #region Members

    /// <summary>
    /// Holds the path of the folder whose subfolders are listed
    /// </summary>
    private string dataPath = Application.StartupPath + ResourceStrings.GetString(2132086051);

    private string loc = String.Empty;

    private string smallPreview = String.Empty;

    private string bigPreview = String.Empty;

    private string extraFolder = String.Empty;

    private string selectedName = String.Empty;

    private bool big;

    private bool doIt;

    private byte[] logo;

    private byte[] preview;

    private byte[] extraFolderData;

    private IContainer components;

    private ImageList imageList1;

    private ListView lvFiles;

    private ColumnHeader columnHeader1;

    private Label label1;

    private TextBox textBox1;

    private Button button1;

    private Button button2;

    private PictureBox pictureBox1;

    private Label label2;

    private Label label3;

    private Label label4;

    private Label label5;

    private ListView listView1;

    private ColumnHeader columnHeader2;

    private ListView listView2;

    private ColumnHeader columnHeader3;

    private ListView listView3;

    private ColumnHeader columnHeader4;

    private OpenFileDialog openFileDialog1;

    private SaveFileDialog saveFileDialog1;

    private Label label6;

    private Label label7;

    private ToolTip toolTip1;

    private Timer timer1;

    private PictureBox pictureBox2;

    #endregion
}
