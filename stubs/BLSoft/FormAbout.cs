// Stand-in for BLSoft, the maker's own library (no registry serves it): the about dialog.
using System.Drawing;
using System.Windows.Forms;

namespace BLSoft
{
    public class FormAbout : Form
    {
        public FormAbout()
        {
            Text = "About " + Application.ProductName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(300, 110);
            Controls.Add(new Label
            {
                Text = string.Format("{0}\nVersion {1}\n{2}", Application.ProductName, Application.ProductVersion, Application.CompanyName),
                Location = new Point(12, 12),
                Size = new Size(276, 55)
            });
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(213, 75) };
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
