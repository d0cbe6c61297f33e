using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Barcode;

namespace CS_UpdateStock_MC3100_WCF
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form1 : Form
    {
        private System.ComponentModel.IContainer components;
        private Label _LblCountFG;
        private DataGridTextBoxColumn _DataGridTextBoxColumn5;
        private Label _Label3;
        private DataGridTableStyle _DataGridTableStyle1;
        private DataGridTextBoxColumn _DataGridTextBoxColumn1;
        private DataGridTextBoxColumn _DataGridTextBoxColumn2;
        private DataGridTextBoxColumn _DataGridTextBoxColumn3;
        private DataGridTextBoxColumn _DataGridTextBoxColumn4;
        private Button _BtnDel;
        private DataGrid _DataGrid1;
        private Button _BtnClear;
        private Label _LblCountMC;
        private Label _LblUserID;
        private Label _LblChecker;
        private Button _BtnSubmit;
        private ComboBox _CboSTArea;
        private Label _Label2;
        private global::Barcode.Barcode _Barcode1;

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

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            LblCountFG = new Label();
            DataGridTextBoxColumn5 = new DataGridTextBoxColumn();
            Label3 = new Label();
            DataGridTableStyle1 = new DataGridTableStyle();
            DataGridTextBoxColumn1 = new DataGridTextBoxColumn();
            DataGridTextBoxColumn2 = new DataGridTextBoxColumn();
            DataGridTextBoxColumn3 = new DataGridTextBoxColumn();
            DataGridTextBoxColumn4 = new DataGridTextBoxColumn();
            BtnDel = new Button();
            DataGrid1 = new DataGrid();
            BtnClear = new Button();
            LblCountMC = new Label();
            LblUserID = new Label();
            LblChecker = new Label();
            BtnSubmit = new Button();
            CboSTArea = new ComboBox();
            Label2 = new Label();
            Barcode1 = new global::Barcode.Barcode();
            SuspendLayout();
            // 
            // LblCountFG
            // 
            LblCountFG.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            LblCountFG.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LblCountFG.Location = new System.Drawing.Point(280, 256);
            LblCountFG.Name = "LblCountFG";
            LblCountFG.Size = new System.Drawing.Size(34, 12);
            LblCountFG.Text = "0FG";
            LblCountFG.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DataGridTextBoxColumn5
            // 
            DataGridTextBoxColumn5.Format = "";
            DataGridTextBoxColumn5.FormatInfo = null;
            DataGridTextBoxColumn5.HeaderText = "Wt";
            DataGridTextBoxColumn5.MappingName = "WT";
            DataGridTextBoxColumn5.Width = 30;
            // 
            // Label3
            // 
            Label3.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            Label3.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label3.Location = new System.Drawing.Point(169, 256);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(60, 15);
            Label3.Text = "Scan Count";
            // 
            // DataGridTableStyle1
            // 
            DataGridTableStyle1.GridColumnStyles.Add(DataGridTextBoxColumn1);
            DataGridTableStyle1.GridColumnStyles.Add(DataGridTextBoxColumn2);
            DataGridTableStyle1.GridColumnStyles.Add(DataGridTextBoxColumn3);
            DataGridTableStyle1.GridColumnStyles.Add(DataGridTextBoxColumn4);
            DataGridTableStyle1.GridColumnStyles.Add(DataGridTextBoxColumn5);
            DataGridTableStyle1.MappingName = "CS_UPDATESTOCK";
            // 
            // DataGridTextBoxColumn1
            // 
            DataGridTextBoxColumn1.Format = "";
            DataGridTextBoxColumn1.FormatInfo = null;
            DataGridTextBoxColumn1.HeaderText = "No.";
            DataGridTextBoxColumn1.MappingName = "ITEM";
            DataGridTextBoxColumn1.Width = 25;
            // 
            // DataGridTextBoxColumn2
            // 
            DataGridTextBoxColumn2.Format = "";
            DataGridTextBoxColumn2.FormatInfo = null;
            DataGridTextBoxColumn2.HeaderText = "Type";
            DataGridTextBoxColumn2.MappingName = "TAG";
            DataGridTextBoxColumn2.Width = 30;
            // 
            // DataGridTextBoxColumn3
            // 
            DataGridTextBoxColumn3.Format = "";
            DataGridTextBoxColumn3.FormatInfo = null;
            DataGridTextBoxColumn3.HeaderText = "Pack/Mat No.";
            DataGridTextBoxColumn3.MappingName = "MAT_NO";
            DataGridTextBoxColumn3.Width = 150;
            // 
            // DataGridTextBoxColumn4
            // 
            DataGridTextBoxColumn4.Format = "";
            DataGridTextBoxColumn4.FormatInfo = null;
            DataGridTextBoxColumn4.HeaderText = "Qty";
            DataGridTextBoxColumn4.MappingName = "QTY";
            DataGridTextBoxColumn4.Width = 30;
            // 
            // BtnDel
            // 
            BtnDel.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            BtnDel.ForeColor = System.Drawing.Color.Maroon;
            BtnDel.Location = new System.Drawing.Point(168, 4);
            BtnDel.Name = "BtnDel";
            BtnDel.Size = new System.Drawing.Size(25, 17);
            BtnDel.TabIndex = 13;
            BtnDel.Text = "Del";
            // 
            // DataGrid1
            // 
            DataGrid1.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            DataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            DataGrid1.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DataGrid1.Location = new System.Drawing.Point(4, 28);
            DataGrid1.Name = "DataGrid1";
            DataGrid1.Size = new System.Drawing.Size(311, 225);
            DataGrid1.TabIndex = 15;
            DataGrid1.TableStyles.Add(DataGridTableStyle1);
            // 
            // BtnClear
            // 
            BtnClear.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            BtnClear.ForeColor = System.Drawing.Color.DarkRed;
            BtnClear.Location = new System.Drawing.Point(125, 4);
            BtnClear.Name = "BtnClear";
            BtnClear.Size = new System.Drawing.Size(39, 17);
            BtnClear.TabIndex = 11;
            BtnClear.Text = "Clear";
            // 
            // LblCountMC
            // 
            LblCountMC.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            LblCountMC.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LblCountMC.Location = new System.Drawing.Point(238, 256);
            LblCountMC.Name = "LblCountMC";
            LblCountMC.Size = new System.Drawing.Size(36, 12);
            LblCountMC.Text = "0MC";
            LblCountMC.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LblUserID
            // 
            LblUserID.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            LblUserID.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LblUserID.Location = new System.Drawing.Point(53, 257);
            LblUserID.Name = "LblUserID";
            LblUserID.Size = new System.Drawing.Size(108, 12);
            // 
            // LblChecker
            // 
            LblChecker.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            LblChecker.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LblChecker.Location = new System.Drawing.Point(4, 256);
            LblChecker.Name = "LblChecker";
            LblChecker.Size = new System.Drawing.Size(48, 12);
            LblChecker.Text = "Checker:";
            // 
            // BtnSubmit
            // 
            BtnSubmit.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            BtnSubmit.ForeColor = System.Drawing.Color.Lime;
            BtnSubmit.Location = new System.Drawing.Point(238, 3);
            BtnSubmit.Name = "BtnSubmit";
            BtnSubmit.Size = new System.Drawing.Size(77, 20);
            BtnSubmit.TabIndex = 14;
            BtnSubmit.Text = "SUBMIT";
            // 
            // CboSTArea
            // 
            CboSTArea.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            CboSTArea.Items.Add("A01");
            CboSTArea.Location = new System.Drawing.Point(54, 3);
            CboSTArea.Name = "CboSTArea";
            CboSTArea.Size = new System.Drawing.Size(65, 19);
            CboSTArea.TabIndex = 9;
            // 
            // Label2
            // 
            Label2.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label2.Location = new System.Drawing.Point(8, 5);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(44, 15);
            Label2.Text = "ST Area";
            // 
            // Barcode1
            // 
            Barcode1.BufferSize = 7905;
            Barcode1.DecoderParameters.CODABAR = DisabledEnabled.Enabled;
            Barcode1.DecoderParameters.CODABARParams.ClsiEditing = false;
            Barcode1.DecoderParameters.CODABARParams.NotisEditing = false;
            Barcode1.DecoderParameters.CODABARParams.Redundancy = true;
            Barcode1.DecoderParameters.CODE128 = DisabledEnabled.Enabled;
            Barcode1.DecoderParameters.CODE128Params.EAN128 = true;
            Barcode1.DecoderParameters.CODE128Params.ISBT128 = true;
            Barcode1.DecoderParameters.CODE128Params.Other128 = true;
            Barcode1.DecoderParameters.CODE128Params.Redundancy = false;
            Barcode1.DecoderParameters.CODE39 = DisabledEnabled.Enabled;
            Barcode1.DecoderParameters.CODE39Params.Code32Prefix = false;
            Barcode1.DecoderParameters.CODE39Params.Concatenation = false;
            Barcode1.DecoderParameters.CODE39Params.ConvertToCode32 = false;
            Barcode1.DecoderParameters.CODE39Params.FullAscii = false;
            Barcode1.DecoderParameters.CODE39Params.Redundancy = false;
            Barcode1.DecoderParameters.CODE39Params.ReportCheckDigit = false;
            Barcode1.DecoderParameters.CODE39Params.VerifyCheckDigit = false;
            Barcode1.DecoderParameters.CODE93 = DisabledEnabled.Disabled;
            Barcode1.DecoderParameters.CODE93Params.Redundancy = false;
            Barcode1.DecoderParameters.D2OF5 = default(DisabledEnabled);
            Barcode1.DecoderParameters.D2OF5Params.Redundancy = true;
            Barcode1.DecoderParameters.EAN13 = DisabledEnabled.Enabled;
            Barcode1.DecoderParameters.EAN8 = DisabledEnabled.Enabled;
            Barcode1.DecoderParameters.EAN8Params.ConvertToEAN13 = false;
            Barcode1.DecoderParameters.I2OF5 = DisabledEnabled.Enabled;
            Barcode1.DecoderParameters.I2OF5Params.CheckDigitScheme = default(Symbol.Barcode.I2OF5.CheckDigitSchemes);
            Barcode1.DecoderParameters.I2OF5Params.ConvertToEAN13 = false;
            Barcode1.DecoderParameters.I2OF5Params.Redundancy = true;
            Barcode1.DecoderParameters.I2OF5Params.ReportCheckDigit = false;
            Barcode1.DecoderParameters.KOREAN_3OF5 = DisabledEnabled.Enabled;
            Barcode1.DecoderParameters.MSI = DisabledEnabled.Enabled;
            Barcode1.DecoderParameters.MSIParams.CheckDigitCount = default(Symbol.Barcode.MSI.CheckDigitCounts);
            Barcode1.DecoderParameters.MSIParams.CheckDigitScheme = default(Symbol.Barcode.MSI.CheckDigitSchemes);
            Barcode1.DecoderParameters.MSIParams.Redundancy = true;
            Barcode1.DecoderParameters.MSIParams.ReportCheckDigit = false;
            Barcode1.DecoderParameters.UPCA = DisabledEnabled.Enabled;
            Barcode1.DecoderParameters.UPCAParams.Preamble = Symbol.Barcode.UPC.Preambles.SYSTEM_CHAR;
            Barcode1.DecoderParameters.UPCAParams.ReportCheckDigit = true;
            Barcode1.DecoderParameters.UPCE0 = DisabledEnabled.Enabled;
            Barcode1.DecoderParameters.UPCE0Params.ConvertToUPCA = false;
            Barcode1.DecoderParameters.UPCE0Params.Preamble = default(Symbol.Barcode.UPC.Preambles);
            Barcode1.DecoderParameters.UPCE0Params.ReportCheckDigit = false;
            Barcode1.DeviceName = null;
            Barcode1.EnableScanner = false;
            Barcode1.ReaderParameters.ReaderSpecific.ContactSpecific.InitialScanTime = -1;
            Barcode1.ReaderParameters.ReaderSpecific.ContactSpecific.PulseDelay = -1;
            Barcode1.ReaderParameters.ReaderSpecific.ContactSpecific.QuietZoneRatio = -1;
            Barcode1.ReaderParameters.ReaderSpecific.ImagerSpecific.AimDuration = -1;
            Barcode1.ReaderParameters.ReaderSpecific.ImagerSpecific.AimMode = (AIM_MODE)255;
            Barcode1.ReaderParameters.ReaderSpecific.ImagerSpecific.AimType = (AIM_TYPE)255;
            Barcode1.ReaderParameters.ReaderSpecific.ImagerSpecific.BeamTimer = -1;
            Barcode1.ReaderParameters.ReaderSpecific.ImagerSpecific.DPMMode = (DPM_MODE)255;
            Barcode1.ReaderParameters.ReaderSpecific.ImagerSpecific.FocusMode = (FOCUS_MODE)255;
            Barcode1.ReaderParameters.ReaderSpecific.ImagerSpecific.FocusPosition = (FOCUS_POSITION)255;
            Barcode1.ReaderParameters.ReaderSpecific.ImagerSpecific.IlluminationMode = (ILLUMINATION_MODE)255;
            Barcode1.ReaderParameters.ReaderSpecific.ImagerSpecific.ImageCaptureTimeout = -1;
            Barcode1.ReaderParameters.ReaderSpecific.ImagerSpecific.ImageCompressionTimeout = -1;
            Barcode1.ReaderParameters.ReaderSpecific.ImagerSpecific.Inverse1DMode = (INVERSE1D_MODE)255;
            Barcode1.ReaderParameters.ReaderSpecific.ImagerSpecific.LinearSecurityLevel = (LINEAR_SECURITY_LEVEL)255;
            Barcode1.ReaderParameters.ReaderSpecific.ImagerSpecific.PicklistMode = DisabledEnabled.Disabled;
            Barcode1.ReaderParameters.ReaderSpecific.ImagerSpecific.PicklistModeEx = (PICKLIST_MODE)255;
            Barcode1.ReaderParameters.ReaderSpecific.ImagerSpecific.PointerTimer = -1;
            Barcode1.ReaderParameters.ReaderSpecific.ImagerSpecific.PoorQuality1DMode = DisabledEnabled.Disabled;
            Barcode1.ReaderParameters.ReaderSpecific.ImagerSpecific.VFFeedback = (VIEWFINDER_FEEDBACK)255;
            Barcode1.ReaderParameters.ReaderSpecific.ImagerSpecific.VFFeedbackTime = -1;
            Barcode1.ReaderParameters.ReaderSpecific.ImagerSpecific.VFMode = (VIEWFINDER_MODE)255;
            Barcode1.ReaderParameters.ReaderSpecific.ImagerSpecific.VFPosition.Bottom = 0;
            Barcode1.ReaderParameters.ReaderSpecific.ImagerSpecific.VFPosition.Left = 0;
            Barcode1.ReaderParameters.ReaderSpecific.ImagerSpecific.VFPosition.Right = 0;
            Barcode1.ReaderParameters.ReaderSpecific.ImagerSpecific.VFPosition.Top = 0;
            Barcode1.ReaderParameters.ReaderSpecific.LaserSpecific.AimDuration = -1;
            Barcode1.ReaderParameters.ReaderSpecific.LaserSpecific.AimMode = (AIM_MODE)255;
            Barcode1.ReaderParameters.ReaderSpecific.LaserSpecific.AimType = (AIM_TYPE)255;
            Barcode1.ReaderParameters.ReaderSpecific.LaserSpecific.BeamTimer = -1;
            Barcode1.ReaderParameters.ReaderSpecific.LaserSpecific.BidirRedundancy = DisabledEnabled.Disabled;
            Barcode1.ReaderParameters.ReaderSpecific.LaserSpecific.ControlScanLed = DisabledEnabled.Disabled;
            Barcode1.ReaderParameters.ReaderSpecific.LaserSpecific.DBPMode = (DBP_MODE)255;
            Barcode1.ReaderParameters.ReaderSpecific.LaserSpecific.KlasseEinsEnable = DisabledEnabled.Disabled;
            Barcode1.ReaderParameters.ReaderSpecific.LaserSpecific.LinearSecurityLevel = (LINEAR_SECURITY_LEVEL)255;
            Barcode1.ReaderParameters.ReaderSpecific.LaserSpecific.NarrowBeam = DisabledEnabled.Disabled;
            Barcode1.ReaderParameters.ReaderSpecific.LaserSpecific.PointerTimer = -1;
            Barcode1.ReaderParameters.ReaderSpecific.LaserSpecific.RasterHeight = -1;
            Barcode1.ReaderParameters.ReaderSpecific.LaserSpecific.RasterMode = (RASTER_MODE)255;
            Barcode1.ReaderParameters.ReaderSpecific.LaserSpecific.ScanLedLogicLevel = DisabledEnabled.Disabled;
            Barcode1.ScanParameters.BeepFrequency = 2670;
            Barcode1.ScanParameters.BeepTime = 200;
            Barcode1.ScanParameters.CodeIdType = default(Barcode.CodeIdTypes);
            Barcode1.ScanParameters.LedTime = 3000;
            Barcode1.ScanParameters.ScanType = default(ScanTypes);
            Barcode1.ScanParameters.WaveFile = "";
            // 
            // Form1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            AutoScaleMode = AutoScaleMode.Dpi;
            AutoScroll = true;
            ClientSize = new System.Drawing.Size(318, 275);
            Controls.Add(LblCountFG);
            Controls.Add(Label3);
            Controls.Add(BtnDel);
            Controls.Add(DataGrid1);
            Controls.Add(BtnClear);
            Controls.Add(LblCountMC);
            Controls.Add(LblUserID);
            Controls.Add(LblChecker);
            Controls.Add(BtnSubmit);
            Controls.Add(CboSTArea);
            Controls.Add(Label2);
            Name = "Form1";
            Text = "CS UpdateStock MC3100 WCF";
            ResumeLayout(false);
        }

        internal virtual Label LblCountFG {
            [DebuggerNonUserCode]
            get { return _LblCountFG; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _LblCountFG = value; }
        }

        internal virtual DataGridTextBoxColumn DataGridTextBoxColumn5 {
            [DebuggerNonUserCode]
            get { return _DataGridTextBoxColumn5; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _DataGridTextBoxColumn5 = value; }
        }

        internal virtual Label Label3 {
            [DebuggerNonUserCode]
            get { return _Label3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label3 = value; }
        }

        internal virtual DataGridTableStyle DataGridTableStyle1 {
            [DebuggerNonUserCode]
            get { return _DataGridTableStyle1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _DataGridTableStyle1 = value; }
        }

        internal virtual DataGridTextBoxColumn DataGridTextBoxColumn1 {
            [DebuggerNonUserCode]
            get { return _DataGridTextBoxColumn1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _DataGridTextBoxColumn1 = value; }
        }

        internal virtual DataGridTextBoxColumn DataGridTextBoxColumn2 {
            [DebuggerNonUserCode]
            get { return _DataGridTextBoxColumn2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _DataGridTextBoxColumn2 = value; }
        }

        internal virtual DataGridTextBoxColumn DataGridTextBoxColumn3 {
            [DebuggerNonUserCode]
            get { return _DataGridTextBoxColumn3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _DataGridTextBoxColumn3 = value; }
        }

        internal virtual DataGridTextBoxColumn DataGridTextBoxColumn4 {
            [DebuggerNonUserCode]
            get { return _DataGridTextBoxColumn4; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _DataGridTextBoxColumn4 = value; }
        }

        internal virtual Button BtnDel {
            [DebuggerNonUserCode]
            get { return _BtnDel; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = BtnDel_Click;
                if (_BtnDel != null) {
                    _BtnDel.Click -= value_Click;
                }
                _BtnDel = value;
                if (_BtnDel != null) {
                    _BtnDel.Click += value_Click;
                }
            }
        }

        internal virtual DataGrid DataGrid1 {
            [DebuggerNonUserCode]
            get { return _DataGrid1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _DataGrid1 = value; }
        }

        internal virtual Button BtnClear {
            [DebuggerNonUserCode]
            get { return _BtnClear; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = BtnClear_Click;
                if (_BtnClear != null) {
                    _BtnClear.Click -= value_Click;
                }
                _BtnClear = value;
                if (_BtnClear != null) {
                    _BtnClear.Click += value_Click;
                }
            }
        }

        internal virtual Label LblCountMC {
            [DebuggerNonUserCode]
            get { return _LblCountMC; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _LblCountMC = value; }
        }

        internal virtual Label LblUserID {
            [DebuggerNonUserCode]
            get { return _LblUserID; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _LblUserID = value; }
        }

        internal virtual Label LblChecker {
            [DebuggerNonUserCode]
            get { return _LblChecker; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _LblChecker = value; }
        }

        internal virtual Button BtnSubmit {
            [DebuggerNonUserCode]
            get { return _BtnSubmit; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_Click = BtnSubmit_Click;
                if (_BtnSubmit != null) {
                    _BtnSubmit.Click -= value_Click;
                }
                _BtnSubmit = value;
                if (_BtnSubmit != null) {
                    _BtnSubmit.Click += value_Click;
                }
            }
        }

        internal virtual ComboBox CboSTArea {
            [DebuggerNonUserCode]
            get { return _CboSTArea; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler value_SelectedIndexChanged = CboSTArea_SelectedIndexChanged;
                if (_CboSTArea != null) {
                    _CboSTArea.SelectedIndexChanged -= value_SelectedIndexChanged;
                }
                _CboSTArea = value;
                if (_CboSTArea != null) {
                    _CboSTArea.SelectedIndexChanged += value_SelectedIndexChanged;
                }
            }
        }

        internal virtual Label Label2 {
            [DebuggerNonUserCode]
            get { return _Label2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label2 = value; }
        }

        internal virtual global::Barcode.Barcode Barcode1 {
            [DebuggerNonUserCode]
            get { return _Barcode1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                Barcode.Barcode.ScannerReadEventHandler value_OnRead = Barcode1_OnRead;
                if (_Barcode1 != null) {
                    _Barcode1.OnRead -= value_OnRead;
                }
                _Barcode1 = value;
                if (_Barcode1 != null) {
                    _Barcode1.OnRead += value_OnRead;
                }
            }
        }
    }
}
