using System.Windows.Forms;

namespace showmysoft
{
    /// <summary>
    /// The message window of a network scan: it lists each address's ping result and any failure.
    /// UpdateChecker finds an open one by its Name and replaces its text through UpdateErrorMsg.
    /// </summary>
    public partial class frmMessage : Form
    {
        public frmMessage(string errorMessage)
        {
            InitializeComponent();
            UpdateErrorMsg(errorMessage);
        }

        public void UpdateErrorMsg(string errorMessage)
        {
            this.txtMessage.Text = errorMessage;
        }
    }
}
