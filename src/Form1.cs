/*
 * Collects barcode scans into an in-memory table, sorts each label into a finished-goods or
 * material type, shows running counts and sends the table to a WCF service. Form1_Load sets the
 * service URL from DBServer and runs the server and user dialogs. It then builds the scan table
 * and the area combo, binds the grid and turns the scanner on last. Each read goes
 * Barcode1_OnRead, then CheckLabelType (Is2D, then IsMcFG), then field parsing, then a new row
 * keyed by the raw scan text, then CountItem. DT_ScanMatNo and CboSTArea.Tag, which holds the last
 * accepted area index, are the state shared across handlers.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Barcode;
using CS_UpdateStock_MC3100_WCF.My;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Symbol;

namespace CS_UpdateStock_MC3100_WCF
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Proxy for the stock service; Form1_Load replaces its Url before GetUserList and every
        /// later call.
        /// </summary>
        private CSWCFService.CS_WCF_Service WCFclient = new CSWCFService.CS_WCF_Service();

        /// <summary>
        /// Load and Closed are hooked here, while button, combo and scanner events are hooked by
        /// the designer property setters as InitializeComponent assigns each control.
        /// </summary>
        public Form1()
        {
            Closed += Form1_Closed;
            Load += Form1_Load;
            InitializeComponent();
        }

        /// <summary>
        /// Entry point; runs the Form1 instance exposed by MyProject.Forms.
        /// </summary>
        public static void Main()
        {
            Application.Run(CS_UpdateStock_MC3100_WCF.My.MyProject.Forms.Form1);
        }

        /// <summary>
        /// Sends the whole scan table with the combo's area text and UserID. A false result shows
        /// the service's errMsg and an exception shows its message. The result is true only when
        /// the service reports success; the table is never cleared here, so callers decide what to
        /// do on success.
        /// </summary>
        private bool Submit()
        {
            bool returnValue = default;
            try
            {
                string errMsg = "";
                returnValue = WCFclient.UP_ST_Submit(DT_ScanMatNo, CboSTArea.Text, UserID, ref errMsg);
                if (returnValue == false)
                {
                    Interaction.MsgBox(errMsg);
                }

                return returnValue;
            }

            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message);
            }

            return returnValue;
        }

        /// <summary>
        /// Scan rows bound to DataGrid1; its columns and key exist only after InitScanDataTable has
        /// run.
        /// </summary>
        private DataTable DT_ScanMatNo = new DataTable();
        /// <summary>
        /// Used as the host part of the service URL built in Form1_Load.
        /// </summary>
        public string DBServer = "stock-server.example";
        public string DBName = "AlviRex_EVDANO";
        /// <summary>
        /// Shown in LblUserID and sent with every Submit.
        /// </summary>
        public string UserID = "";
        /// <summary>
        /// Filled by GetUserList with each row's ID value; entries are appended and never removed.
        /// </summary>
        public ArrayList UserList = new ArrayList();

        private void GetUserList()
        {
            try
            {
                var dtUser = WCFclient.GetUser();
                foreach (DataRow dr in dtUser.Rows)
                    UserList.Add(dr["ID"].ToString());
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Adds a blank row at index 0 so the first combo choice is an empty area. If the service
        /// returns duplicate areas or its own blank one, setting the primary key throws, the catch
        /// shows the message and the combo stays unbound.
        /// </summary>
        private void GenSTAreaCbo()
        {
            try
            {
                var dt = WCFclient.CH_ST_GetStockArea();
                DataRow newRow = dt.NewRow();
                newRow["ST_AREA"] = "";
                dt.Rows.InsertAt(newRow, 0);
                var pkColumn = new DataColumn[] { dt.Columns["ST_AREA"] };
                dt.PrimaryKey = pkColumn;
                CboSTArea.DataSource = dt;
                CboSTArea.DisplayMember = "ST_AREA";
                CboSTArea.ValueMember = "ST_AREA";
                if (CboSTArea.Items.Count > 0)
                    CboSTArea.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Interaction.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// The table name must match the grid table style's MappingName, CS_UPDATESTOCK, or the
        /// designer's column headers and widths are not applied. Calling this twice would throw,
        /// because the column names already exist.
        /// </summary>
        private void InitScanDataTable()
        {
            DT_ScanMatNo.TableName = "CS_UPDATESTOCK";
            DT_ScanMatNo.Columns.Add("ITEM", Type.GetType("System.Int32"));
            DT_ScanMatNo.Columns.Add("SCAN_DATA", Type.GetType("System.String"));
            DT_ScanMatNo.Columns.Add("MAT_NO", Type.GetType("System.String"));
            DT_ScanMatNo.Columns.Add("ST_AREA", Type.GetType("System.String"));
            DT_ScanMatNo.Columns.Add("TAG", Type.GetType("System.String"));
            DT_ScanMatNo.Columns.Add("QTY", Type.GetType("System.String"));
            DT_ScanMatNo.Columns.Add("WT", Type.GetType("System.String"));
            // Keying on the raw scan text lets Rows.Find in Barcode1_OnRead spot a label scanned
            // twice.
            var pkColumn = new DataColumn[] { DT_ScanMatNo.Columns["SCAN_DATA"] };
            DT_ScanMatNo.PrimaryKey = pkColumn;   // duplicate ScanData Pack/Mat
        }

        /// <summary>
        /// Rows tagged MC, MC2D or SEMI2D count as MC, and FG or FG2D count as FG; any other tag is
        /// not counted. For example, tags FG, MC, MC give "2MC" and "1FG".
        /// </summary>
        private void CountItem()
        {
            int fgCnt = 0;
            int mcCnt = 0;
            foreach (DataRow dr in DT_ScanMatNo.Rows)
            {
                if (Operators.CompareString(dr["TAG"].ToString(), "MC", false) == 0 | Operators.CompareString(dr["TAG"].ToString(), "MC2D", false) == 0 | Operators.CompareString(dr["TAG"].ToString(), "SEMI2D", false) == 0)
                {
                    mcCnt = checked(mcCnt + 1);
                }
                // FG
                else if (Operators.CompareString(dr["TAG"].ToString(), "FG", false) == 0 | Operators.CompareString(dr["TAG"].ToString(), "FG2D", false) == 0)
                {
                    fgCnt = checked(fgCnt + 1);
                }
            }

            LblCountMC.Text = mcCnt + "MC";
            LblCountFG.Text = fgCnt + "FG";
        }

        /// <summary>
        /// Numbers rows 1..n by position, skipping rows still marked deleted. BtnDel accepts
        /// changes first, so after removing the middle of three rows the other two become 1 and 2.
        /// </summary>
        private void RearrangeItem(DataTable Dt, string Col)
        {
            for (int i = 0; i < Dt.Rows.Count; i++)
            {
                if (Dt.Rows[i].RowState != DataRowState.Deleted)
                    Dt.Rows[i][Col] = checked(i + 1);
            }
        }

        /// <summary>
        /// Looks only at the text before the first ';'; a scan with no ';' is tested whole. For
        /// example, "MAT2D;..." gives MC2D, and any other prefix gives the sentinel "unknow" that
        /// CheckLabelType tests for.
        /// </summary>
        private string Is2D(string ScanData)
        {
            string FirstVal = ScanData.Split(';')[0];
            if (Operators.CompareString(FirstVal, "PACK2D", false) == 0)
                return "FG2D";
            if (Operators.CompareString(FirstVal, "MAT2D", false) == 0)
                return "MC2D";
            if (Operators.CompareString(FirstVal, "SEMI2D", false) == 0)
                return "SEMI2D";
            return "unknow";
        }

        /// <summary>
        /// Scans shorter than 10 characters are unknown, which also keeps the fixed substrings in
        /// Barcode1_OnRead in range. Characters 8 and 9 decide FG first: one P, T or S, or a pair
        /// equal to DA, DB, DK, DE or DN. Failing that, the label is MC only when it holds two or
        /// more of the marker symbols, so their first and last positions differ; none or one gives
        /// FG.
        /// </summary>
        private string IsMcFG(string ScanData)
        {
            if (ScanData.Length < 10)
                return "unknow";
            var chkStr = ScanData.Substring(8, 2);



            // FG TYPE
            if (chkStr.IndexOf("P") > -1 | chkStr.IndexOf("T") > -1 | chkStr.IndexOf("S") > -1 | chkStr.IndexOf("DA") > -1 | chkStr.IndexOf("DB") > -1 | chkStr.IndexOf("DK") > -1 | chkStr.IndexOf("DE") > -1 | chkStr.IndexOf("DN") > -1)
                return "FG";
            // MC TYPE
            string strChkList = "-+=*#$_@";
            var fIdx = ScanData.IndexOfAny(strChkList.ToCharArray());
            var rIdx = ScanData.LastIndexOfAny(strChkList.ToCharArray());
            if (fIdx != rIdx)
                return "MC";
            return "FG";
        }

        /// <summary>
        /// A recognised 2D prefix wins; otherwise the linear layout rules of IsMcFG decide.
        /// </summary>
        private string CheckLabelType(string ScanData)
        {
            // Check the label is MC or FG
            string chkType = Is2D(ScanData);
            if (Operators.CompareString(chkType, "unknow", false) != 0)
                return chkType;
            else
                return IsMcFG(ScanData);
        }

        /// <summary>
        /// Removes every row, so ITEM numbering restarts at 1 on the next scan.
        /// </summary>
        private void ClearForm()
        {
            DT_ScanMatNo.Clear();
            LblCountMC.Text = "0MC";
            LblCountFG.Text = "0FG";
        }

        /// <summary>
        /// The scanner is turned off before it is disposed, and the other forms from
        /// MyProject.Forms are disposed with this one.
        /// </summary>
        private void Form1_Closed(object sender, EventArgs e)
        {
            // ReleaseScanner
            Barcode1.EnableScanner = false;
            Barcode1.Dispose();
            CS_UpdateStock_MC3100_WCF.My.MyProject.Forms.WaitDialog.Dispose();
            CS_UpdateStock_MC3100_WCF.My.MyProject.Forms.SelectServerForm.Dispose();
            CS_UpdateStock_MC3100_WCF.My.MyProject.Forms.InputUserForm.Dispose();
            Dispose();
        }

        /// <summary>
        /// The server dialog runs first because the URL depends on DBServer, and the user list is
        /// loaded before the user dialog is shown. Cancelling either dialog closes the form. The
        /// table is built and bound before the scanner is enabled, so no read arrives before its
        /// schema exists.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                if (CS_UpdateStock_MC3100_WCF.My.MyProject.Forms.SelectServerForm.ShowDialog() != DialogResult.OK)
                {
                    Close();
                    return;
                }


                WCFclient.Url = "http://" + DBServer + "/CS%20WCF%20Service/CS%20WCF%20Service.svc";
                GetUserList();
                CS_UpdateStock_MC3100_WCF.My.MyProject.Forms.WaitDialog.Close();
                if (CS_UpdateStock_MC3100_WCF.My.MyProject.Forms.InputUserForm.ShowDialog() != DialogResult.OK)
                {
                    Close();
                    return;
                }

                InitScanDataTable();
                GenSTAreaCbo();
                DataGrid1.DataSource = DT_ScanMatNo;
                CS_UpdateStock_MC3100_WCF.My.MyProject.Forms.WaitDialog.Close();
                LblUserID.Text = UserID;
                Barcode1.EnableScanner = true;
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message);
                Close();
            }
        }

        /// <summary>
        /// Tag holds the last accepted index; a match means this event comes from restoring that
        /// index, so nothing is asked. On Yes, rows are cleared only if Submit succeeds, and on Yes
        /// or No the new index is recorded at the end.
        /// </summary>
        private void CboSTArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Operators.ConditionalCompareObjectEqual(CboSTArea.Tag, CboSTArea.SelectedIndex, false) == true)
                return;
            if (DT_ScanMatNo.Rows.Count > 0)
            {
                var result = MessageBox.Show("After change ST-Area, Data will be reset. Do you want to Submit Data before reset?", "Warning", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button3);
                switch (result)
                {
                    case DialogResult.Yes:
                        {
                            if (Submit() == true)
                            {
                                Interaction.MsgBox("Submit Successfully.");
                                ClearForm();
                            }

                            break;
                        }
                    case DialogResult.No:
                        {
                            ClearForm();
                            break;
                        }

                    case DialogResult.Cancel:
                        {
                            // Restoring the old index raises this handler again; that call matches
                            // Tag and returns at once.
                            CboSTArea.SelectedIndex = Conversions.ToInteger(CboSTArea.Tag);
                            return;
                        }
                }
            }

            CboSTArea.Tag = CboSTArea.SelectedIndex;
        }

        /// <summary>
        /// The confirmation defaults to No, so an accidental Enter keeps the data.
        /// </summary>
        private void BtnClear_Click(object sender, EventArgs e)
        {
            var result = MessageBox.Show("Clear All Data in Table?", "Action Confirmation.", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes)
            {
                ClearForm();
            }
        }

        private void BtnDel_Click(object sender, EventArgs e)
        {
            // With no rows the grid can still report row 0, so that is no selection either.
            if (DataGrid1.CurrentRowIndex == -1 | DataGrid1.CurrentRowIndex >= DT_ScanMatNo.Rows.Count)
                return;
            // Uses the grid's current row index as the row position in the bound table.
            var dr = ((DataTable)DataGrid1.DataSource).Rows[DataGrid1.CurrentRowIndex];
            dr.Delete();
            // Removes the deleted row from Rows at once, so the renumbering and counts that follow
            // see only the remaining rows.
            DT_ScanMatNo.AcceptChanges();
            RearrangeItem(DT_ScanMatNo, "ITEM");
            CountItem();
        }

        private void BtnSubmit_Click(object sender, EventArgs e)
        {
            if (Submit() == true)
            {
                Interaction.MsgBox("Submit Successfully.");
            }
        }

        /// <summary>
        /// Reads with any result other than SUCCESS are ignored.
        /// </summary>
        private void Barcode1_OnRead(object sender, Symbol.Barcode.ReaderData readerData)
        {
            if (readerData.Result == Results.SUCCESS)
            {
                string MatNo = "";
                int PackQty = 0;
                int PackWt = 0;
                // Check Type ###### Start ->
                string ScanData = readerData.Text;
                string chkType = CheckLabelType(ScanData);
                string Tag = "";
                // FG || MC
                // 2D labels with too few fields for their quantity and weight fall through to the
                // unknown label message.
                if (Operators.CompareString(chkType, "FG2D", false) == 0 & ScanData.Split(';').Length > 8)
                {
                    var PackData = ScanData.Split(';');
                    // Two FG2D layouts are told apart by field count. Fewer than 16 fields puts
                    // the material at 2 and quantity and weight at 7 and 8; 16 or more uses 1, 8
                    // and 9. Val reads the leading number and gives 0 for non-numeric text.
                    if (PackData.Length < 16)
                    {
                        MatNo = PackData[2];
                        PackQty = checked((int)Math.Round(Conversion.Val(PackData[7])));
                        PackWt = checked((int)Math.Round(Conversion.Val(PackData[8])));
                        Tag = "FG";
                    }
                    else
                    {
                        MatNo = PackData[1];
                        PackQty = checked((int)Math.Round(Conversion.Val(PackData[8])));
                        PackWt = checked((int)Math.Round(Conversion.Val(PackData[9])));
                        Tag = "FG";
                    }
                }
                else if ((Operators.CompareString(chkType, "MC2D", false) == 0 | Operators.CompareString(chkType, "SEMI2D", false) == 0) & ScanData.Split(';').Length > 7)
                {
                    // MC2D and SEMI2D share one layout (material at 1, quantity at 6, weight at 7)
                    // and are both stored with the tag MC.
                    var MatData = ScanData.Split(';');
                    MatNo = MatData[1];
                    PackQty = checked((int)Math.Round(Conversion.Val(MatData[6])));
                    PackWt = checked((int)Math.Round(Conversion.Val(MatData[7])));
                    Tag = "MC";
                }
                else if (Operators.CompareString(chkType, "FG", false) == 0 | Operators.CompareString(chkType, "MC", false) == 0)
                {
                    int matNoStartIdx;
                    int wtLen;
                    // Linear labels start with a 4-digit quantity, then the weight: 5 digits for
                    // MC, with the material from index 9, and 4 for FG, with the material from 8.
                    // For example, FG "00120250ABC123" gives quantity 12, weight 250 and material
                    // "ABC123".
                    if (Operators.CompareString(chkType, "MC", false) == 0)
                    {
                        matNoStartIdx = 9;
                        wtLen = 5;
                    }
                    else
                    {
                        matNoStartIdx = 8;
                        wtLen = 4;
                    }

                    MatNo = ScanData.Substring(matNoStartIdx, checked(ScanData.Length - matNoStartIdx));
                    PackQty = checked((int)Math.Round(Conversion.Val(ScanData.Substring(0, 4))));
                    PackWt = checked((int)Math.Round(Conversion.Val(ScanData.Substring(4, wtLen))));
                    Tag = chkType;
                }
                else
                {
                    // Label Type Error!
                    Interaction.MsgBox("Unknow Label Type.");
                    return;
                }
                // Check Label Type ###### End ->
                // Add to Table
                try
                {
                    // A match on the raw scan text only moves the grid to the existing row and
                    // warns; a new row gets the next ITEM number and the area currently shown in
                    // the combo.
                    var aRow = DT_ScanMatNo.Rows.Find(ScanData);
                    if (aRow is null)
                    {
                        var newRow = DT_ScanMatNo.NewRow();
                        newRow["ITEM"] = checked(DT_ScanMatNo.Rows.Count + 1);
                        newRow["SCAN_DATA"] = ScanData;
                        newRow["MAT_NO"] = MatNo;
                        newRow["ST_AREA"] = CboSTArea.Text;
                        newRow["QTY"] = PackQty;
                        newRow["WT"] = PackWt;
                        newRow["TAG"] = Tag;
                        DT_ScanMatNo.Rows.Add(newRow);
                        DataGrid1.CurrentRowIndex = checked(DT_ScanMatNo.Rows.Count - 1);
                    }
                    else
                    {
                        DataGrid1.CurrentRowIndex = DT_ScanMatNo.Rows.IndexOf(aRow);
                        Interaction.MsgBox("Duplicated Scan.");
                    }
                }
                catch (Exception ex)
                {
                    Interaction.MsgBox(ex.Message);
                }

                // Counts are refreshed after every successful read, including duplicates and reads
                // whose row insert failed.
                CountItem();
            }
        }
    }
}
