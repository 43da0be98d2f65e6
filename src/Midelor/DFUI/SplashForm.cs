/*
 * Builds a borderless, top-most splash window centred on screen at 480×340, with a stretched
 * start-up picture and three 20-pixel text rows docked at the bottom. The setters fill those rows
 * and the window title. FadeOut lowers the opacity in steps, pausing on the calling thread, and
 * then closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Midelor.DFUI
{
    /// <summary>
    /// The start-up picture with the status, version and copyright lines under it.
    /// </summary>
    public class SplashForm : Form, ISplashForm
    {
        private PictureBox picture;
        private Label lblStatus;
        private Label lblVersion;
        private Label lblCopyright;

        public SplashForm()
        {
            picture = new PictureBox();
            lblStatus = new Label();
            lblVersion = new Label();
            lblCopyright = new Label();
            SuspendLayout();
            picture.Image = SELNEDEX.DFResources.ScreenDFPro;
            picture.SizeMode = PictureBoxSizeMode.StretchImage;
            picture.Dock = DockStyle.Fill;
            foreach (Label label in new Label[] { lblCopyright, lblVersion, lblStatus })
            {
                label.Dock = DockStyle.Bottom;
                label.Height = 20;
                label.TextAlign = ContentAlignment.MiddleLeft;
                Controls.Add(label);
            }
            Controls.Add(picture);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(480, 340);
            ShowInTaskbar = true;
            TopMost = true;
            ResumeLayout(false);
        }

        public void SetTaskBarText(string formTitle)
        {
            Text = formTitle;
        }

        public void SetStatusInfo(string NewStatusInfo)
        {
            lblStatus.Text = NewStatusInfo;
        }

        public void SetCopyrightInfo(string cop)
        {
            lblCopyright.Text = cop;
        }

        public void SetVersion(string ver)
        {
            lblVersion.Text = ver;
        }

        public void FadeOut()
        {
            // Subtracting 0.1 ten times from 1.0 leaves about 1.4e-16 rather than zero, so the
            // loop runs eleven times, the last at a near-zero opacity. With the 20 ms pauses, the
            // fade holds the thread for roughly 0.22 s plus repaint time.
            for (double opacity = 1.0; opacity > 0.0; opacity -= 0.1)
            {
                Opacity = opacity;
                Refresh();
                System.Threading.Thread.Sleep(20);
            }
            Close();
        }
    }
}
