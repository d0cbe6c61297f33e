using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace CS_UpdateStock_MC3100_WCF
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class InputUserForm : Form
    {
        private System.ComponentModel.IContainer components;
        private Label _Label1;
        private TextBox _TxtUserID;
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
            TxtUserID = new TextBox();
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
            Label1.Text = "User ID:";
            // 
            // TxtUserID
            // 
            TxtUserID.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TxtUserID.Location = new System.Drawing.Point(8, 26);
            TxtUserID.Name = "TxtUserID";
            TxtUserID.Size = new System.Drawing.Size(224, 19);
            TxtUserID.TabIndex = 0;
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
            // InputUserForm
            // 
            AcceptButton = BtnOK;
            AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            AutoScaleMode = AutoScaleMode.Dpi;
            CancelButton = BtnCancel;
            ClientSize = new System.Drawing.Size(240, 80);
            Controls.Add(Label1);
            Controls.Add(TxtUserID);
            Controls.Add(BtnOK);
            Controls.Add(BtnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "InputUserForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Input User";
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual Label Label1 {
            [DebuggerNonUserCode]
            get { return _Label1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label1 = value; }
        }

        internal virtual TextBox TxtUserID {
            [DebuggerNonUserCode]
            get { return _TxtUserID; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _TxtUserID = value; }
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
