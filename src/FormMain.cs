/*
 * Edits the settings of one reader instance. Settings copies a ReaderInstance into the controls,
 * and GetInstance builds a new ReaderInstance back from them, so the window holds no instance
 * object of its own between the two calls. The instance name is kept as the window title. The
 * constructor fills the controls from a fresh ReaderInstance.
 */
using System.Windows.Forms;

namespace TwitterReaderMulti
{
    public partial class FormMain : Form
    {
        public FormMain()
        {
            InitializeComponent();
            // Starts the controls from a default ReaderInstance rather than from the designer's
            // empty values.
            Settings(new ReaderInstance());
        }

        /// <summary>
        /// The name of the reader instance, which titles the window
        /// </summary>
        public string instance
        {
            // The name lives only in the window title, so anything that changes Text also renames
            // the instance.
            get { return this.Text; }
            set { this.Text = value; }
        }

        /// <summary>
        /// Shows the settings of a reader instance
        /// </summary>
        public void Settings(ReaderInstance i)
        {
            instance = i.name;
            textBoxMySQLServer.Text = i.MySQLServer;
            // Assigning a NumericUpDown value outside Minimum to Maximum throws
            // ArgumentOutOfRangeException, so a port must lie in 0 to 65535 and, below, a read
            // interval in 0 to 86400.
            numericMySQLPort.Value = i.MySQLPort;
            textBoxMySQLUserid.Text = i.MySQLUserid;
            textBoxMySQLPassword.Text = i.MySQLPassword;
            textBoxDatabaseName.Text = i.DatabaseName;
            numericReadInterval.Value = i.readInterval;
            textBoxFlowURL.Text = i.flowURL;
            checkBoxUseBlackList.Checked = i.useBlackList;
            checkBoxEnabled.Checked = i.enabled;
            checkBoxUseUserPool.Checked = i.useUserPool;
            checkBoxSafe.Checked = i.safe;
        }

        /// <summary>
        /// The reader instance with the settings the window holds now
        /// </summary>
        public ReaderInstance GetInstance()
        {
            // Each call returns a new object, so changing it later does not change what the window
            // shows.
            ReaderInstance i = new ReaderInstance();
            i.name = instance;
            i.MySQLServer = textBoxMySQLServer.Text;
            i.MySQLPort = (int)numericMySQLPort.Value;
            i.MySQLUserid = textBoxMySQLUserid.Text;
            i.MySQLPassword = textBoxMySQLPassword.Text;
            i.DatabaseName = textBoxDatabaseName.Text;
            i.readInterval = (int)numericReadInterval.Value;
            i.flowURL = textBoxFlowURL.Text;
            i.useBlackList = checkBoxUseBlackList.Checked;
            i.enabled = checkBoxEnabled.Checked;
            i.useUserPool = checkBoxUseUserPool.Checked;
            i.safe = checkBoxSafe.Checked;
            return i;
        }
    }
}
