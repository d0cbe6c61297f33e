using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace CS_UpdateStock_MC3100_WCF
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class WaitDialog : Form
    {
        private System.ComponentModel.IContainer components;
        private Label _Label1;

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Label1 = new Label();
            SuspendLayout();
            // 
            // Label1
            // 
            Label1.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label1.Location = new System.Drawing.Point(8, 20);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(224, 20);
            Label1.Text = "Please wait...";
            Label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // WaitDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(240, 60);
            ControlBox = false;
            Controls.Add(Label1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "WaitDialog";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Please wait";
            ResumeLayout(false);
        }

        internal virtual Label Label1 {
            [DebuggerNonUserCode]
            get { return _Label1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                PaintEventHandler value_Paint = Label1_Paint;
                if (_Label1 != null) {
                    _Label1.Paint -= value_Paint;
                }
                _Label1 = value;
                if (_Label1 != null) {
                    _Label1.Paint += value_Paint;
                }
            }
        }
    }
}
