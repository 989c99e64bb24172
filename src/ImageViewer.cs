using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// Represents the viewer part
/// </summary>
public sealed partial class ImageViewer : Form
{
    #region Constructor and Destructor

    /// <summary>
    /// Creates a new instance of <see cref="ImageViewer"/>
    /// </summary>
    /// <param name="image">A string representing a full path to a
    /// picture</param>
    public ImageViewer(string image)
    {
        InitializeComponent();
        // pb is only touched after InitializeComponent, which sets up the form's controls; setting
        // ImageLocation makes the box load the picture from that path.
        pb.ImageLocation = image;
        // Update repaints invalidated areas at once instead of waiting for the message loop.
        Update();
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
    /// Creates the picture box that shows the whole picture
    /// </summary>
    private void InitializeComponent()
    {
        pb = new PictureBox();
        pb.Dock = DockStyle.Fill;
        pb.SizeMode = PictureBoxSizeMode.Zoom;
        Controls.Add(pb);
        Text = "ImageViewer";
    }

    #endregion

    #region Members

    private IContainer components;

    private PictureBox pb;

    #endregion
}
