using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace CS_UpdateStock_MC3100_WCF
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class SelectServerForm : Form
    {
        private System.ComponentModel.IContainer components;
        private Label _Label1;
        private TextBox _TxtServer;
        private Button _BtnOK;
        private Button _BtnCancel;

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
            TxtServer = new TextBox();
            BtnOK = new Button();
            BtnCancel = new Button();
            SuspendLayout();
            // 
            // Label1
            // 
            Label1.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label1.Location = new System.Drawing.Point(8, 8);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(224, 15);
            Label1.Text = "Server (host or host:port):";
            // 
            // TxtServer
            // 
            TxtServer.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TxtServer.Location = new System.Drawing.Point(8, 26);
            TxtServer.Name = "TxtServer";
            TxtServer.Size = new System.Drawing.Size(224, 19);
            TxtServer.TabIndex = 0;
            // 
            // BtnOK
            // 
            BtnOK.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            BtnOK.Location = new System.Drawing.Point(76, 52);
            BtnOK.Name = "BtnOK";
            BtnOK.Size = new System.Drawing.Size(75, 20);
            BtnOK.TabIndex = 1;
            BtnOK.Text = "OK";
            // 
            // BtnCancel
            // 
            BtnCancel.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            BtnCancel.Location = new System.Drawing.Point(157, 52);
            BtnCancel.Name = "BtnCancel";
            BtnCancel.Size = new System.Drawing.Size(75, 20);
            BtnCancel.TabIndex = 2;
            BtnCancel.Text = "Cancel";
            // 
            // SelectServerForm
            // 
            AcceptButton = BtnOK;
            AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            AutoScaleMode = AutoScaleMode.Dpi;
            CancelButton = BtnCancel;
            ClientSize = new System.Drawing.Size(240, 80);
            Controls.Add(Label1);
            Controls.Add(TxtServer);
            Controls.Add(BtnOK);
            Controls.Add(BtnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "SelectServerForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Select Server";
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual Label Label1 {
            [DebuggerNonUserCode]
            get { return _Label1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label1 = value; }
        }

        internal virtual TextBox TxtServer {
            [DebuggerNonUserCode]
            get { return _TxtServer; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _TxtServer = value; }
        }

        internal virtual Button BtnOK {
            [DebuggerNonUserCode]
            get { return _BtnOK; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = BtnOK_Click;
                if (_BtnOK != null) {
                    _BtnOK.Click -= value_Click;
                }
                _BtnOK = value;
                if (_BtnOK != null) {
                    _BtnOK.Click += value_Click;
                }
            }
        }

        internal virtual Button BtnCancel {
            [DebuggerNonUserCode]
            get { return _BtnCancel; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = BtnCancel_Click;
                if (_BtnCancel != null) {
                    _BtnCancel.Click -= value_Click;
                }
                _BtnCancel = value;
                if (_BtnCancel != null) {
                    _BtnCancel.Click += value_Click;
                }
            }
        }
    }
}
