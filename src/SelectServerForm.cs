using System;
using System.Windows.Forms;

namespace CS_UpdateStock_MC3100_WCF
{
    public partial class SelectServerForm : Form
    {
        public SelectServerForm()
        {
            Load += SelectServerForm_Load;
            InitializeComponent();
        }

        private void SelectServerForm_Load(object sender, EventArgs e)
        {
            TxtServer.Text = CS_UpdateStock_MC3100_WCF.My.MyProject.Forms.Form1.DBServer;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // Host or host:port; Form1 builds the service URL from it.
            CS_UpdateStock_MC3100_WCF.My.MyProject.Forms.Form1.DBServer = TxtServer.Text;
            DialogResult = DialogResult.OK;
            // Hidden first, so that it does not cover the wait dialog while the UI thread blocks.
            Hide();
            CS_UpdateStock_MC3100_WCF.My.MyProject.Forms.WaitDialog.Show();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
