/*
 * Tests that the group-adding form saves a named group to the nhom table and refuses one without a
 * name. Each test types into controls by name, clicks butghi, counts what Ui.Click returns, then
 * queries the table.
 */
namespace PellaLio.Tests
{
    /// <summary>Adding a user group: frmnhomnguoidung opens frmnguoidung_nhom_them with new and ShowDialog.</summary>
    [Collection("Database")]
    public class UserGroupTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this call runs before every test.
        /// </summary>
        public UserGroupTests(StandInServer server)
        {
            server.PointSettingsHere();
        }

        [Fact]
        public void SavingAGroupAddsItsRow()
        {
            using (frmnguoidung_nhom_them form = new frmnguoidung_nhom_them())
            {
                form.Show();
                Ui.Type(form, "txttennhom_them", "Thu ngân");
                Ui.Type(form, "txtmotanhom_them", "Ca sáng");
                // An empty click result is the successful save.
                Assert.Empty(Ui.Click(form, "butghi"));
                // After a save the boxes are cleared for the next group.
                Assert.Equal("", Ui.Find<Control>(form, "txttennhom_them").Text);
            }
            // Rows[0] throws if the save wrote no matching row.
            DataTable rows = new ConnectionSettings().GetDataTable("SELECT Motanhom FROM nhom WHERE Tennhom = N'Thu ngân'");
            Assert.Equal("Ca sáng", rows.Rows[0]["Motanhom"]);
        }

        [Fact]
        public void AGroupNeedsAName()
        {
            using (frmnguoidung_nhom_them form = new frmnguoidung_nhom_them())
            {
                form.Show();
                Ui.Type(form, "txtmotanhom_them", "Không tên");
                // With no name typed, exactly one item comes back.
                Assert.Single(Ui.Click(form, "butghi"));
            }
            Assert.Equal(0, new ConnectionSettings().GetDataTable("SELECT * FROM nhom WHERE Motanhom = N'Không tên'").Rows.Count);
        }
    }
}
