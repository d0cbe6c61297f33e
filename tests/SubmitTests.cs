/*
 * Checks submitting scanned rows to the service stub, which appends each stored row as a
 * tab-separated line to its submissions file. It also checks the refusal of a blank area and the
 * prompt shown when the area changes while rows are present.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CS_UpdateStock_MC3100_WCF.Tests
{
    public class SubmitTests
    {
        [Fact]
        public void Submit_StoresTheRowsWithAreaAndUser()
        {
            using (var app = new App())
            {
                var form = app.Start("U002");
                // Index 2 is A02, because index 0 holds the blank entry.
                form.CboSTArea.SelectedIndex = 2;
                app.Scan(ScanTests.FG1D, ScanTests.MC2D);
                // The submissions file can already hold lines from earlier runs, so only the lines
                // added after this count are compared.
                int before = File.Exists(CSWCFServiceStub.Program.SubmissionsFile) ? File.ReadAllLines(CSWCFServiceStub.Program.SubmissionsFile).Length : 0;
                form.BtnSubmit.PerformClick();
                Assert.Equal(new[] { "Submit Successfully." }, app.Messages);
                // Each line holds the item number, raw label, material, area, kind, quantity,
                // weight, the area again and the user ID.
                Assert.Equal(new[]
                {
                    "1\t00100250ABC\tABC\tA02\tFG\t10\t250\tA02\tU002",
                    "2\tMAT2D;M-100;x;x;x;x;5;120\tM-100\tA02\tMC\t5\t120\tA02\tU002",
                }, File.ReadAllLines(CSWCFServiceStub.Program.SubmissionsFile).Skip(before));
            }
        }

        [Fact]
        public void Submit_WithBlankAreaShowsTheServiceErrorAndKeepsRows()
        {
            using (var app = new App())
            {
                var form = app.Start("U001");
                app.Scan(ScanTests.FG1D);
                form.BtnSubmit.PerformClick();
                Assert.Equal(new[] { "Please select ST Area." }, app.Messages);
                Assert.Equal(1, app.Rows.Count);
            }
        }

        [Fact]
        public void ChangeArea_NoClearsRows_CancelRestoresOldArea()
        {
            using (var app = new App())
            {
                var form = app.Start("U001");
                form.CboSTArea.SelectedIndex = 1;
                app.Scan(ScanTests.FG1D);
                // Cancel on the change-area prompt puts the combo back on A01 and keeps the row.
                // No accepts B01 but clears the rows and resets the FG count.
                app.Answers.Enqueue(DialogResult.Cancel);
                form.CboSTArea.SelectedIndex = 3;
                Assert.Equal("A01", form.CboSTArea.Text);
                Assert.Equal(1, app.Rows.Count);

                app.Answers.Enqueue(DialogResult.No);
                form.CboSTArea.SelectedIndex = 3;
                Assert.Equal("B01", form.CboSTArea.Text);
                Assert.Equal(0, app.Rows.Count);
                Assert.Equal("0FG", form.LblCountFG.Text);
            }
        }
    }
}
