/*
 * Checks startup sign-in: the server address the form uses, the user shown, the area list loaded
 * from the service, and what happens when the server cannot be reached.
 */
using System.Data;
using System.Linq;
using Xunit;

namespace CS_UpdateStock_MC3100_WCF.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_SignsInAndFillsAreas()
        {
            using (var app = new App())
            {
                var form = app.Start("U001");
                Assert.Equal("localhost:" + App.Port, form.DBServer);
                Assert.Equal("U001", form.LblUserID.Text);
                var areas = ((DataTable)form.CboSTArea.DataSource).Rows.Cast<DataRow>().Select(r => r["ST_AREA"]);
                // The area list starts with a blank entry ahead of the real areas.
                Assert.Equal(new[] { "", "A01", "A02", "B01" }, areas);
                Assert.Empty(app.Messages);
            }
        }

        [Fact]
        public void SignIn_RefusesEmptyAndUnknownIdAndTakesListedOne()
        {
            using (var app = new App())
            {
                // The IDs are offered in turn: the empty one and the unlisted one each add a
                // message, and the third is accepted.
                var form = app.Start("", "NOBODY", "U002");
                Assert.Equal(new[] { "Please input User ID.", "User ID not found." }, app.Messages);
                Assert.Equal("U002", form.UserID);
                Assert.Equal("U002", form.LblUserID.Text);
            }
        }

        [Fact]
        public void UnreachableServer_ShowsTheErrorAndCancelEndsTheProgram()
        {
            // Port 1 gives a failed connection, so one message appears, no users load and the form
            // ends up disposed.
            using (var app = new App { Server = "localhost:1" })
            {
                var form = app.Start();
                Assert.Single(app.Messages);
                Assert.Empty(form.UserList);
                Assert.True(form.IsDisposed);
            }
        }
    }
}
