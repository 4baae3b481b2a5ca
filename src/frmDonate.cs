/*
 * Shows a thank-you label and a link whose click opens the website with Process.Start.
 */
using System.Diagnostics;
using System.Windows.Forms;

namespace LapCounter
{
    /// <summary>
    /// Thanks the user and links to the website the status bar names.
    /// </summary>
    public class frmDonate : Form
    {
        private Label lblThanks;
        private LinkLabel lnkWeb;

        public frmDonate()
        {
            InitializeComponent();
        }

        private void lnkWeb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Any failure to open the page is swallowed, so the click then does nothing.
                Process.Start("http://www.lap-timing.example/");
            }
            catch
            { }
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblThanks = new System.Windows.Forms.Label();
            this.lnkWeb = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // lblThanks
            // 
            this.lblThanks.Location = new System.Drawing.Point(20, 20);
            this.lblThanks.Name = "lblThanks";
            this.lblThanks.Size = new System.Drawing.Size(360, 40);
            this.lblThanks.Text = "Thank you for supporting the RC Lap Counter. Donations are welcome on our website:";
            // 
            // lnkWeb
            // 
            this.lnkWeb.Location = new System.Drawing.Point(20, 70);
            this.lnkWeb.Name = "lnkWeb";
            this.lnkWeb.Size = new System.Drawing.Size(360, 23);
            this.lnkWeb.Text = "lap-timing.example";
            this.lnkWeb.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWeb_LinkClicked);
            // 
            // frmDonate
            // 
            this.ClientSize = new System.Drawing.Size(400, 110);
            this.Controls.Add(this.lblThanks);
            this.Controls.Add(this.lnkWeb);
            this.Name = "frmDonate";
            this.Text = "Donate";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
