/*
 * Drives the scanner form through the App harness: each test signs in, feeds raw label strings
 * through app.Scan, then checks the grid rows, the FG and MC count labels and any messages shown.
 * The constants are sample labels, one per label kind, and the submit tests reuse them. Row reads
 * a grid row as its ITEM, TAG, MAT_NO, QTY and WT columns, turned to strings.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CS_UpdateStock_MC3100_WCF.My;
using Xunit;

namespace CS_UpdateStock_MC3100_WCF.Tests
{
    public class ScanTests
    {
        /// <summary>
        /// The two PACK2D forms place fields differently: the short one has the material third,
        /// with quantity and weight eighth and ninth, and the long one has the material second,
        /// with them ninth and tenth.
        /// </summary>
        public const string FG2DShort = "PACK2D;x;PK-001;x;x;x;x;12;340";
        public const string FG2DLong = "PACK2D;PK-002;x;x;x;x;x;x;7;90;x;x;x;x;x;x";
        public const string MC2D = "MAT2D;M-100;x;x;x;x;5;120";
        public const string SEMI2D = "SEMI2D;S-100;x;x;x;x;3;60";
        /// <summary>
        /// The expected rows read 00100250ABC as quantity 10, weight 250 and material ABC, and
        /// 002000150M-1-2 as 20, 150 and M-1-2.
        /// </summary>
        public const string FG1D = "00100250ABC";
        public const string MC1D = "002000150M-1-2";

        internal static string[] Row(DataRow row) =>
            new[] { "ITEM", "TAG", "MAT_NO", "QTY", "WT" }.Select(c => row[c].ToString()).ToArray();

        [Fact]
        public void Scan_EachLabelKindGivesItsRowAndCounts()
        {
            using (var app = new App())
            {
                var form = app.Start("U001");
                app.Scan(FG2DShort, FG2DLong, MC2D, FG1D, MC1D, SEMI2D);
                Assert.Empty(app.Messages);
                Assert.Equal(new[] { "1", "FG", "PK-001", "12", "340" }, Row(app.Rows[0]));
                Assert.Equal(new[] { "2", "FG", "PK-002", "7", "90" }, Row(app.Rows[1]));
                Assert.Equal(new[] { "3", "MC", "M-100", "5", "120" }, Row(app.Rows[2]));
                Assert.Equal(new[] { "4", "FG", "ABC", "10", "250" }, Row(app.Rows[3]));
                Assert.Equal(new[] { "5", "MC", "M-1-2", "20", "150" }, Row(app.Rows[4]));
                // SEMI2D rows are tagged MC, so the MC count of 3 covers MAT2D, the MC 1D label
                // and this one.
                Assert.Equal(new[] { "6", "MC", "S-100", "3", "60" }, Row(app.Rows[5]));
                Assert.Equal("3MC", form.LblCountMC.Text);
                Assert.Equal("3FG", form.LblCountFG.Text);
            }
        }

        [Fact]
        public void Scan_DuplicateAndUnknownLabelsAddNoRow()
        {
            using (var app = new App())
            {
                app.Start("U001");
                // 2D labels with too few fields for their quantity and weight are unknown too.
                app.Scan(FG1D, FG1D, "ABC", "MAT2D;M-9", "PACK2D;x;PK-9");
                Assert.Equal(new[] { "Duplicated Scan.", "Unknow Label Type.", "Unknow Label Type.", "Unknow Label Type." }, app.Messages);
                Assert.Equal(1, app.Rows.Count);
            }
        }

        [Fact]
        public void DelRenumbersAndRecounts_ClearYesEmptiesTheGrid()
        {
            using (var app = new App())
            {
                var form = app.Start("U001");
                app.Scan(FG1D, MC2D, MC1D);
                // Deleting row 0, the FG row, renumbers the rest from 1 and drops the FG count to
                // zero.
                form.DataGrid1.CurrentRowIndex = 0;
                form.BtnDel.PerformClick();
                Assert.Equal(new[] { "1", "MC", "M-100", "5", "120" }, Row(app.Rows[0]));
                Assert.Equal(new[] { "2", "MC", "M-1-2", "20", "150" }, Row(app.Rows[1]));
                Assert.Equal("2MC", form.LblCountMC.Text);
                Assert.Equal("0FG", form.LblCountFG.Text);

                // Yes answers the clear prompt, and the Del click that follows runs on an empty
                // grid and must leave it empty.
                app.Answers.Enqueue(DialogResult.Yes);
                form.BtnClear.PerformClick();
                form.BtnDel.PerformClick();
                Assert.Equal(0, app.Rows.Count);
                Assert.Equal("0MC", form.LblCountMC.Text);
            }
        }

        [Fact]
        public void Close_StopsReadsAndDisposesTheDialogs()
        {
            using (var app = new App())
            {
                var form = app.Start("U001");
                var dialogs = new Form[] { MyProject.Forms.SelectServerForm, MyProject.Forms.InputUserForm };
                int reads = 0;
                form.Barcode1.OnRead += (s, e) => reads++;
                app.Scan(FG1D);
                // Once closed, the form must raise no further OnRead, so the label typed next and
                // the 300 ms pump leave one read counted, and the dialogs taken before closing
                // must end up disposed.
                form.Close();
                app.Type(MC1D);
                App.Pump(() => false, 300);
                Assert.Equal(1, reads);
                Assert.True(form.IsDisposed);
                Assert.All(dialogs, d => Assert.True(d.IsDisposed));
            }
        }
    }
}
