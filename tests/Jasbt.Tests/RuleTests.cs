/*
 * Checks three rules: the list column sorter orders date text by date and reverses that order when
 * set to descending, restarting with no saved file gives an empty project list, and cancelling the
 * bug edit dialog leaves both the stored bug and the form's list untouched.
 */
namespace Jasbt.Tests
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using Jasbt.UI;
    using Xunit;

    /// <summary>
    /// The rules that the jobs rest on.
    /// </summary>
    public class RuleTests : JasbtTest
    {
        [Fact]
        public void SorterComparesDatesAsDatesAndDescendingReverses()
        {
            // As text, 1/1/2026 comes before 12/31/2025 in every usual date format.
            ListViewItem lastYear = new ListViewItem(new DateTime(2025, 12, 31).ToString());
            ListViewItem newYear = new ListViewItem(new DateTime(2026, 1, 1).ToString());
            ListViewColumnSorter sorter = new ListViewColumnSorter { Order = SortOrder.Ascending };
            // Ascending order puts the earlier date first, so the comparison is negative.
            Assert.True(sorter.Compare(lastYear, newYear) < 0);

            sorter.Order = SortOrder.Descending;
            // With the same pair, descending order makes the sign positive.
            Assert.True(sorter.Compare(lastYear, newYear) > 0);
        }

        [Fact]
        public void AMissingFileGivesNoProjects()
        {
            Assert.Empty(Restart());
        }

        [Fact]
        public void CancellingAnEditChangesNothing()
        {
            MainForm form = Open(NewProject("Demo", "Crash"));
            Select(form, "Crash");
            // The dialog's response is set up before the edit handler runs at the click.
            Answer("BugForm", dialog =>
            {
                Find<TextBox>(dialog, "m_titleBox").Text = "Changed";
                Press(dialog, "Cancel");
            });

            Handle(form, "m_edit_Click");

            // The stored title and the list shown in the form are both checked.
            Assert.Equal("Crash", JasbtApp.Current.Projects.Single().Bugs.Single().Title);
            Assert.Equal(new[] { "Crash" }, Titles(form));
        }
    }
}
