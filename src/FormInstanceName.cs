/*
 * Asks for a name; only the OK click copies the typed text into Tag, so a cancel leaves Tag null.
 */
using System;
using System.Windows.Forms;

namespace TwitterReaderMulti
{
    public partial class FormInstanceName : Form
    {
        public FormInstanceName()
        {
            InitializeComponent();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.Tag = textBoxName.Text;
        }
    }
}
