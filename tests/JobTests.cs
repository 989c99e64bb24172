using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// Tests the jobs of the two windows, as the program builds them, and
/// the strings they read
/// </summary>
public sealed class JobTests
{
    #region Methods

    /// <summary>
    /// The main window lists each subfolder of the configured data folder,
    /// with its icon where it has one, and ends its title as configured
    /// </summary>
    [Fact]
    public void FolderBrowserListsSubfoldersWithTheirIcons()
    {
        string dataPath = Application.StartupPath + "/data";
        Directory.CreateDirectory(dataPath + "/plain");
        Directory.CreateDirectory(dataPath + "/withIcon");
        using (FileStream stream = File.Create(dataPath + "/withIcon/folder.ico"))
        {
            SystemIcons.Application.Save(stream);
        }

        using (FolderBrowser form = new FolderBrowser())
        {
            ListView list = form.Controls.OfType<ListView>().Single();
            Assert.Equal(2, list.Items.Count);
            Assert.Equal("withIcon", list.Items.Cast<ListViewItem>().Single(item => item.Text == "withIcon").ImageKey);
            Assert.Equal(String.Empty, list.Items.Cast<ListViewItem>().Single(item => item.Text == "plain").ImageKey);
            Assert.True(list.LargeImageList.Images.ContainsKey("withIcon"));
            Assert.EndsWith(" - test", form.Text);
        }
    }

    /// <summary>
    /// An id that no setting holds gives an empty string
    /// </summary>
    [Fact]
    public void GetStringGivesEmptyWhereNoSettingHoldsTheId()
    {
        Assert.Equal(String.Empty, ResourceStrings.GetString(1));
    }

    /// <summary>
    /// The viewer shows the picture at the full path it is given
    /// </summary>
    [Fact]
    public void ImageViewerShowsThePictureAtItsPath()
    {
        string path = Path.Combine(Application.StartupPath, "picture.png");
        using (Bitmap bitmap = new Bitmap(30, 20))
        {
            bitmap.Save(path, ImageFormat.Png);
        }

        using (ImageViewer form = new ImageViewer(path))
        {
            form.Show();
            PictureBox box = form.Controls.OfType<PictureBox>().Single();
            for (int i = 0; i < 500 && (box.Image == null || box.Image == box.InitialImage); i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.Equal(new Size(30, 20), box.Image.Size);
        }
    }

    #endregion
}
