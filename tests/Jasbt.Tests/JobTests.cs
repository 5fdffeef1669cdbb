/*
 * Drives the main window through its handlers and real dialogs, then checks both the rows it shows
 * and what a restart reads back from the file. Each test builds data with NewProject and opens a
 * MainForm with Open or Run. It queues a dialog reply with Answer before the call that shows the
 * dialog, calls a handler by name, and asserts on Titles and Restart(). Parallel runs are turned
 * off because every test sets the static JasbtApp.Current and the base class's single static
 * unanswered handler, which two tests at once would overwrite.
 */
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Jasbt.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Jasbt.ComponentModel;
    using Xunit;

    /// <summary>
    /// One test for each job, through the main window and its real dialogs.
    /// </summary>
    public class JobTests : JasbtTest
    {
        /// <summary>
        /// Runs the window as Program.Main does; fails when it is still open after ten seconds.
        /// </summary>
        private static void Run(MainForm form)
        {
            bool stuck = false;
            // A Windows Forms timer ticks on the loop that Application.Run drives, so after 10000
            // ms it closes the form and Run returns. A window that never closes then fails the
            // assert instead of hanging the test run.
            Timer watchdog = new Timer { Interval = 10000 };
            watchdog.Tick += (sender, e) => { stuck = true; form.Close(); };
            watchdog.Start();
            Application.Run(form);
            watchdog.Dispose();
            Assert.False(stuck, "the window did not close");
        }

        /// <summary>
        /// Both buttons must end the same way: with nothing selected in the list, SelectedProject
        /// is null, so OK gives no project just as Cancel does.
        /// </summary>
        [Theory]
        [InlineData("Cancel")]
        [InlineData("OK")]
        public void StartShowsTheSelectorAndEndsWithoutAProject(string button)
        {
            NewProject("Demo");
            bool asked = false;
            // The reply is queued before Run because the selector is modal and shows inside the
            // message loop, where the Idle handler finds it.
            Answer("ProjectSelector", selector =>
            {
                asked = true;
                Press(selector, button);
            });

            // Run passes only if the window closes itself after the selector returns no project.
            Run(new MainForm());

            Assert.True(asked);
        }

        [Fact]
        public void CreatingAProjectInTheSelectorOpensIt()
        {
            MainForm form = new MainForm();
            Answer("ProjectSelector", selector =>
            {
                // Create adds the project to JasbtApp.Current.Projects, saves the file and selects
                // the new list entry, so OK then returns it as SelectedProject.
                Find<TextBox>(selector, "m_nameBox").Text = "Demo";
                Press(selector, "Create");
                Press(selector, "OK");
            });
            // Closing on Shown ends Run once the chosen project is open, so the title can be read.
            form.Shown += (sender, e) => form.Close();

            Run(form);

            Assert.Equal("Demo - Just A Simple Bugtracking Tool - Jasbt 1.0", form.Text);
            // A fresh JasbtApp reads the file, which shows that Create saved it.
            Assert.Equal("Demo", Restart().Single().Name);
        }

        [Fact]
        public void AddBugListsAndSavesIt()
        {
            MainForm form = Open(NewProject("Demo"));
            // The handler shows BugForm modally and returns only after the dialog closes, so the
            // reply must already be queued.
            Answer("BugForm", dialog =>
            {
                Find<TextBox>(dialog, "m_titleBox").Text = "Crash";
                Find<TextBox>(dialog, "m_descriptionBox").Text = "On save";
                Find<ComboBox>(dialog, "m_priorityBox").SelectedItem = BugPriority.AboveNormal;
                Press(dialog, "OK");
            });

            Handle(form, "m_addBug_Click");

            ListViewItem row = List(form).Items.Cast<ListViewItem>().Single();
            Bug bug = Restart().Single().Bugs.Single();
            // The row's columns run priority, title, created date, fixed; the date text must match
            // the bug read back from the file.
            Assert.Equal(new[] { "AboveNormal", "Crash", bug.CreatedDate.ToString(), "False" },
                row.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            Assert.Equal(1, row.ImageIndex);
            Assert.Equal("On save", bug.Description);
        }

        [Fact]
        public void EditChangesTheRowAndTheFile()
        {
            MainForm form = Open(NewProject("Demo", "Old"));
            // The edit handler acts on the selected row, so a row is selected first.
            Select(form, "Old");
            Answer("BugForm", dialog =>
            {
                // BugForm.OnLoad fills the boxes from the bug it was given, so the old title
                // shows.
                Assert.Equal("Old", Find<TextBox>(dialog, "m_titleBox").Text);
                Find<TextBox>(dialog, "m_titleBox").Text = "New";
                Press(dialog, "OK");
            });

            Handle(form, "m_edit_Click");

            Assert.Equal(new[] { "New" }, Titles(form));
            Assert.Equal("New", Restart().Single().Bugs.Single().Title);
        }

        [Fact]
        public void MarkAsFixedTogglesTheBugAndTheMenu()
        {
            MainForm form = Open(NewProject("Demo", "Crash"));
            ToolStripItem menu = List(form).ContextMenuStrip.Items["m_fixedMenu"];
            Select(form, "Crash");

            // The Opening handler is called directly, as the menu does before it shows, to set the
            // item's text from the selected bug.
            Call(form, "m_bugListContextMenu_Opening", form, new System.ComponentModel.CancelEventArgs());
            Assert.Equal("Mark As Fixed", menu.Text);
            Handle(form, "m_fixedMenu_Click");
            Call(form, "m_bugListContextMenu_Opening", form, new System.ComponentModel.CancelEventArgs());

            Assert.Equal("Mark As Unfixed", menu.Text);
            Assert.Equal("True", List(form).Items[0].SubItems[3].Text);
            Assert.True(Restart().Single().Bugs.Single().Fixed);

            // A second click sets Fixed back to false, and the row follows.
            Handle(form, "m_fixedMenu_Click");
            Assert.Equal("False", List(form).Items[0].SubItems[3].Text);
        }

        [Fact]
        public void DeleteRemovesTheBugOnlyOnYes()
        {
            Project project = NewProject("Demo", "Crash", "Slow");
            MainForm form = Open(project);
            Select(form, "Crash");

            // Answer matches the confirmation box by its type name; No must leave both the
            // project's bugs and the rows unchanged.
            Answer("MessageBoxForm", box => Press(box, "No"));
            Handle(form, "m_deleteMenu_Click");
            Assert.Equal(2, project.Bugs.Count);
            Assert.Equal(2, Titles(form).Length);

            Answer("MessageBoxForm", box => Press(box, "Yes"));
            Handle(form, "m_deleteMenu_Click");
            Assert.Equal(new[] { "Slow" }, Titles(form));
            Assert.Equal("Slow", Restart().Single().Bugs.Single().Title);
        }

        [Fact]
        public void SearchKeepsBugsWhoseTitleOrDescriptionHasTheText()
        {
            Project project = NewProject("Demo", "Crash", "Slow");
            // The lower-case search "ages" finds "Takes AGES", so the match ignores case and looks
            // at the description as well as the title.
            project.Bugs[1].Description = "Takes AGES";
            MainForm form = Open(project);
            TextBox search = Find<TextBox>(form, "m_searchBox");

            search.Text = "ages";
            Assert.Equal(new[] { "Slow" }, Titles(form));

            search.Text = string.Empty;
            // OrderBy is used because only the rows shown are checked here, not their order.
            Assert.Equal(new[] { "Crash", "Slow" }, Titles(form).OrderBy(t => t));
        }

        [Fact]
        public void UncheckingShowFixedHidesFixedBugsUntilCheckedAgain()
        {
            Project project = NewProject("Demo", "Crash", "Slow");
            project.Bugs[0].Fixed = true;
            MainForm form = Open(project);
            CheckBox showFixed = Find<CheckBox>(form, "m_showFixed");
            TextBox search = Find<TextBox>(form, "m_searchBox");

            // Crash is the fixed bug, so only Slow stays.
            showFixed.Checked = false;
            Assert.Equal(new[] { "Slow" }, Titles(form));

            // A search that the fixed bug passes must not bring it back.
            search.Text = "s";
            Assert.Equal(new[] { "Slow" }, Titles(form));
            search.Text = string.Empty;
            Assert.Equal(new[] { "Slow" }, Titles(form));

            showFixed.Checked = true;
            Assert.Equal(new[] { "Crash", "Slow" }, Titles(form).OrderBy(t => t));
        }

        [Fact]
        public void ClickingAColumnSortsByItIgnoringCaseAndAgainReverses()
        {
            // Mixed case tells an ordinal sort from a case-ignoring one: ordinal puts "D" (68)
            // before "a" (97), while ListViewColumnSorter, ignoring case, puts "a" first, as
            // ToLower does.
            string[] titles = "q W e R t Y u I o P a S d F g H j K l Z".Split(' ');
            string[] sorted = titles.OrderBy(t => t.ToLower()).ToArray();
            MainForm form = Open(NewProject("Demo", titles));
            // The sorter starts with Order None, which keeps the rows in the order they were
            // added.
            Assert.Equal(titles, Titles(form));

            // Column 1 holds the title; the first click sorts ascending and the second reverses
            // it.
            Call(form, "m_bugList_ColumnClick", form, new ColumnClickEventArgs(1));
            Assert.Equal(sorted, Titles(form));

            Call(form, "m_bugList_ColumnClick", form, new ColumnClickEventArgs(1));
            Assert.Equal(sorted.Reverse(), Titles(form));
        }

        [Fact]
        public void CloseProjectKeepsItWithNoSelectionAndOpensTheOneChosen()
        {
            Project first = NewProject("First", "a1");
            Project second = NewProject("Second", "b1");
            MainForm form = Open(first);

            // OK with nothing selected gives a null SelectedProject, and the current project must
            // stay.
            Answer("ProjectSelector", selector => Press(selector, "OK"));
            Handle(form, "m_closeProject_Click");
            Assert.Same(first, form.CurrentProject);

            Answer("ProjectSelector", selector =>
            {
                // The selector's list holds the same instances as JasbtApp.Current.Projects, so
                // setting SelectedItem to second finds its entry.
                Find<ListBox>(selector, "m_projectList").SelectedItem = second;
                Press(selector, "OK");
            });
            Handle(form, "m_closeProject_Click");

            Assert.Equal("Second - Just A Simple Bugtracking Tool - Jasbt 1.0", form.Text);
            Assert.Equal(new[] { "b1" }, Titles(form));
        }

        [Fact]
        public void StartingAgainReadsEveryProjectAndBugWithoutRewritingTheFile()
        {
            Bug bug = NewProject("First", "Crash").Bugs[0];
            bug.Description = "On save";
            bug.Priority = BugPriority.Low;
            bug.Fixed = true;
            NewProject("Second");
            // Setting bug properties and adding a project with no bugs write nothing by
            // themselves, so the whole state is saved once here.
            JasbtApp.Current.SaveChanges();
            string saved = File.ReadAllText(this.FileName);

            List<Project> projects = Restart();

            // An unchanged file shows that Load's loading flag kept the saves during reading from
            // rewriting it.
            Assert.Equal(saved, File.ReadAllText(this.FileName));
            Assert.Equal(new[] { "First", "Second" }, projects.Select(p => p.Name));
            Bug read = projects[0].Bugs.Single();
            Assert.Equal(new object[] { "Crash", "On save", BugPriority.Low, bug.CreatedDate, true },
                new object[] { read.Title, read.Description, read.Priority, read.CreatedDate, read.Fixed });
        }
    }
}
