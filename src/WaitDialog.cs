using System;
using System.Windows.Forms;

namespace CS_UpdateStock_MC3100_WCF
{
    public partial class WaitDialog : Form
    {
        public WaitDialog()
        {
            Closed += WaitDialog_Closed;
            Load += WaitDialog_Load;
            InitializeComponent();
        }

        private void WaitDialog_Load(object sender, EventArgs e)
        {
            // The calls that follow block, so the wait cursor shows until this dialog closes.
            Cursor.Current = Cursors.WaitCursor;
        }

        private void WaitDialog_Closed(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.Default;
        }
    }
}
