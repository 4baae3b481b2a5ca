/*
 * Lets the user pick a file, starting in the data folder, and shows its contents in a monospaced,
 * unwrapped, scrollable text box that fills the form. The dialog is disposed before the form is
 * sized and shown without blocking.
 */
using System.IO;
using System.Windows.Forms;

namespace LapCounter
{
    /// <summary>
    /// Asks for a race file in the data folder and shows its text, read-only. A cancelled dialog
    /// shows nothing.
    /// </summary>
    public class OpenFileDialogForm : Form
    {
        public OpenFileDialogForm()
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.InitialDirectory = MyFiles.myDataPath;
                openFileDialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                // Returning here skips the sizing and Show below, so on cancel the form is built
                // but never displayed.
                if (openFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // The title bar shows the full path of the chosen file.
                Text = openFileDialog.FileName;
                // The whole file is read at once; a read failure throws out of the constructor
                // before Show.
                Controls.Add(new TextBox
                {
                    Dock = DockStyle.Fill,
                    Font = new System.Drawing.Font("Courier New", 10F),
                    Multiline = true,
                    ReadOnly = true,
                    ScrollBars = ScrollBars.Both,
                    Text = File.ReadAllText(openFileDialog.FileName),
                    WordWrap = false
                });
            }
            ClientSize = new System.Drawing.Size(800, 500);
            Show();
        }
    }
}
