using System.Drawing;
using System.Windows.Forms;

namespace CDRViewer.View
{
    /// <summary>
    /// Modal form shown while a folder is scanned or a preview is read.
    /// </summary>
    public class Processing : Form
    {
        public Processing()
        {
            Label lbl_Message = new Label();
            lbl_Message.Dock = DockStyle.Fill;
            lbl_Message.Font = new Font("Tahoma", 9.75F);
            lbl_Message.ForeColor = Color.FromArgb(61, 80, 138);
            lbl_Message.Text = "Processing, please wait...";
            lbl_Message.TextAlign = ContentAlignment.MiddleCenter;

            this.BackColor = Color.FromArgb(228, 237, 254);
            this.ClientSize = new Size(260, 70);
            this.ControlBox = false;
            this.Controls.Add(lbl_Message);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = CDRViewer.Classes.CommonMessageClass.ProductName;
        }
    }
}
