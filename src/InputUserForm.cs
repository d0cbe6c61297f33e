using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace CS_UpdateStock_MC3100_WCF
{
    public partial class InputUserForm : Form
    {
        public InputUserForm()
        {
            InitializeComponent();
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            if (Operators.CompareString(TxtUserID.Text, "", false) == 0)
            {
                Interaction.MsgBox("Please input User ID.");
                TxtUserID.Focus();
                return;
            }

            // UserList is filled from the service after the server dialog.
            if (!CS_UpdateStock_MC3100_WCF.My.MyProject.Forms.Form1.UserList.Contains(TxtUserID.Text))
            {
                Interaction.MsgBox("User ID not found.");
                TxtUserID.Focus();
                return;
            }

            CS_UpdateStock_MC3100_WCF.My.MyProject.Forms.Form1.UserID = TxtUserID.Text;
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
