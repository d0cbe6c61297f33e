using System;
using System.Diagnostics;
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

        private bool painted;

        private void WaitDialog_Load(object sender, EventArgs e)
        {
            // The calls that follow block, so the wait cursor shows until this dialog closes.
            Cursor.Current = Cursors.WaitCursor;
        }

        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value);
            // The calls that follow Show block the UI thread, so the dialog is painted before
            // Show returns.
            var watch = Stopwatch.StartNew();
            while (value && !painted && watch.ElapsedMilliseconds < 1000)
                Application.DoEvents();
        }

        private void Label1_Paint(object sender, PaintEventArgs e)
        {
            painted = true;
        }

        private void WaitDialog_Closed(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.Default;
        }
    }
}
