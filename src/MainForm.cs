/*
 * Main window that lists the current project's bugs in a details ListView and lets the user add,
 * edit, toggle fixed and delete them through dialogs and the row context menu. Each row keeps its
 * Bug in Tag, and that reference is how rows are matched back to bugs. LoadBugs rebuilds the whole
 * list, while UpdateBugs refreshes rows in place as the search text and show-fixed checkbox
 * dictate. CurrentProject must be set before either runs; OnShown asks for one through
 * ProjectSelector when none is preset.
 */
namespace Jasbt
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Jasbt.ComponentModel;
    using Jasbt.UI;

    public partial class MainForm : Form {

        /// <summary>
        /// Shared with m_bugList as its item sorter; the column-click handler changes its column
        /// and order and then calls Sort.
        /// </summary>
        private ListViewColumnSorter lvwColumnSorter;

        /// <summary>
        /// Initializes a new instance of the <see cref="MainForm"/> class.
        /// </summary>
        public MainForm() {
            InitializeComponent();

            // Created after InitializeComponent because m_bugList only exists once that call has
            // run.
            this.lvwColumnSorter = new ListViewColumnSorter();
            this.m_bugList.ListViewItemSorter = this.lvwColumnSorter;
        }

        public Project CurrentProject { get; set; }

        private Color[] PriorityColors = new Color[] { 
                                                        Color.FromArgb(255, 0, 0 ), 
                                                        Color.FromArgb(255, 105, 0 ), 
                                                        Color.FromArgb(255, 255, 0 ), 
                                                        Color.FromArgb(20, 250, 150 ), 
                                                        Color.FromArgb(0, 100, 255 )
                                                        };

        protected override void OnShown(EventArgs e)
        {
            // Show splash at startup.

            this.ShowSplash();
            // Show current project if not otherwise.

            if (this.CurrentProject == null)
            {
                ProjectSelector selector = new ProjectSelector();

                if (selector.ShowDialog() == DialogResult.OK)
                {
                    this.CurrentProject = selector.SelectedProject;

                    if (this.CurrentProject != null)
                    {
                        this.LoadProject();
                    }
                    else
                    {
                        // Execution continues past Application.Exit, so the selector is still
                        // disposed and base.OnShown still runs.
                        Application.Exit();
                    }
                }
                else
                {
                    Application.Exit();
                }

                selector.Dispose();
            }

            base.OnShown(e);
        }

        private void ShowSplash()
        {
            Splash splash = new Splash();
            // ShowDialog blocks, so project selection starts only after the splash is closed.
            splash.ShowDialog();
            splash.Dispose();
        }

        /// <summary>
        /// Loads the current project and lists bugs on screen.
        /// </summary>
        private void LoadProject()
        {
            // Load the text
            this.Text = this.CurrentProject.Name
                + " - Just A Simple Bugtracking Tool - Jasbt 1.0";

            // Load bugs.
            this.LoadBugs();
        }

        /// <summary>
        /// Loads the bugs.
        /// </summary>
        private void LoadBugs()
        {
            m_bugList.Items.Clear();

            // Only bugs that pass the search filter and the fixed filter are listed.
            foreach (Bug bug in this.CurrentProject.Bugs)
            {
                // A row is added when the search matches and the bug is either unfixed or fixed
                // bugs are shown; for example a fixed bug with the checkbox cleared is skipped.
                if (!ShouldBeRemoved(bug) && (!bug.Fixed || m_showFixed.Checked))
                {
                    m_bugList.Items.Add(CreateListViewItemFromBug(bug));
                }
            }
        }

        private ListViewItem CreateListViewItemFromBug(Bug b)
        {
            // Create listview item.

            ListViewItem item = new ListViewItem();
            // Sub-item order (priority, title, date, fixed) follows the column order and is what
            // UpdateListViewItemFromBug's indexes 0 to 3 rely on.
            item.Text = b.Priority.ToString();
            item.SubItems.Add(b.Title);
            item.SubItems.Add(b.CreatedDate.ToString());
            item.SubItems.Add(b.Fixed.ToString());
            // Tag holds the Bug itself, which UpdateBugs compares by reference and the menu
            // handlers read back.
            item.Tag = b;

            this.SetColor(item, b.Priority);

            return item;
        }

        private void m_addBug_Click(object sender, EventArgs e) {
            // Create a new bug form.
            BugForm bugform = new BugForm();
            if (bugform.ShowDialog() == DialogResult.OK) {
                // Nothing is added on cancel or a null Bug; otherwise UpdateBugs appends a row for
                // it only if it passes the current filters.
                if (bugform.Bug != null) {
                    // Add the bug to the current project.
                    this.CurrentProject.Bugs.Add(bugform.Bug);

                    // Update the list.
                    this.UpdateBugs();
                }
            }

            bugform.Dispose();
        }

        /// <summary>
        /// For each project bug, scans the rows for one tagged with it and refreshes or removes
        /// that row, or adds one for an unlisted bug that passes the filters; rows whose bug left
        /// the project are not touched.
        /// </summary>
        private void UpdateBugs()
        {
            // Update each bug in the list.

            foreach (Bug bug in this.CurrentProject.Bugs)
            {
                bool found = false;

                foreach (ListViewItem item in this.m_bugList.Items)
                {
                    if (bug == item.Tag as Bug)
                    {
                        this.UpdateListViewItemFromBug(item, bug);

                        found = true;

                        break;
                    }
                }

                // A bug with no row is added back only when it passes both the search filter and
                // the fixed filter.
                if (!found && !ShouldBeRemoved(bug) && (!bug.Fixed || m_showFixed.Checked))
                {
                    m_bugList.Items.Add(CreateListViewItemFromBug(bug));
                }
            }
        }

        private bool ShouldBeRemoved(Bug bug)
        {
            // Case-insensitive substring match on title or description; for example search text
            // "Crash" matches the title "app crash on save".
            bool textMatch = bug.Title.ToLower().Contains(m_searchBox.Text.ToLower()) ||
                bug.Description.ToLower().Contains(m_searchBox.Text.ToLower());
            
            // An empty search box never removes anything, whatever textMatch is.
            return (m_searchBox.Text != string.Empty && !textMatch);
        }

        private void UpdateListViewItemFromBug(ListViewItem item, Bug bug)
        {
            item.SubItems[0].Text = bug.Priority.ToString();
            item.SubItems[1].Text = bug.Title;
            item.SubItems[2].Text = bug.CreatedDate.ToString();
            item.SubItems[3].Text = bug.Fixed.ToString();

            // Bugs that are closed are not shown.
            if (bug.Fixed && !m_showFixed.Checked)
            {
                // Removing the row detaches it; UpdateBugs adds it back once the bug passes both
                // filters again, such as after the checkbox is ticked.
                item.Remove();
            }

            if (this.ShouldBeRemoved(bug))
            {
                item.Remove();
            }

            this.SetColor(item, bug.Priority);
        }

        private void SetColor(ListViewItem item, BugPriority bugPriority)
        {
            // The priority's enum position is the image index, so High (0) takes the first image
            // and Low (4) the fifth; enum order and image list order must stay aligned.
            item.ImageIndex = (int)bugPriority;
        }

        private void m_edit_Click(object sender, EventArgs e) {
            if (m_bugList.SelectedItems.Count > 0 && m_bugList.SelectedItems[0] != null) {
                // Create a new bug form.
                BugForm bugform = new BugForm();
                // The selected row's Bug is handed to the form; afterwards nothing is added to
                // CurrentProject.Bugs, and UpdateBugs only redraws rows from the project's
                // existing Bug objects.
                bugform.Bug = m_bugList.SelectedItems[0].Tag as Bug;

                if (bugform.ShowDialog() == DialogResult.OK) {
                    if (bugform.Bug != null) {
                        // Update the list.
                        this.UpdateBugs();

                        JasbtApp.Current.SaveChanges();
                    }
                }

                bugform.Dispose();
            }
        }

        private void m_fixedMenu_Click(object sender, EventArgs e) {
            if (m_bugList.SelectedItems.Count > 0 && m_bugList.SelectedItems[0] != null) {
                Bug bug = m_bugList.SelectedItems[0].Tag as Bug;
                // Toggles in both directions; with fixed bugs hidden, a bug just marked fixed
                // loses its row in the following UpdateBugs.
                bug.Fixed = !bug.Fixed;

                this.UpdateBugs();

                JasbtApp.Current.SaveChanges();
            }
        }

        private void m_deleteMenu_Click(object sender, EventArgs e) {
            if (m_bugList.SelectedItems.Count > 0 && m_bugList.SelectedItems[0] != null) {
                DialogResult result = MessageBox.Show("Are you sure you want to delete this bug?",
                    "Jasbt", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes) {
                    // The bug is removed from the project before the row, because once the row is
                    // removed SelectedItems[0] no longer refers to it.
                    this.CurrentProject.Bugs.Remove(m_bugList.SelectedItems[0].Tag as Bug);
                    m_bugList.SelectedItems[0].Remove();

                    JasbtApp.Current.SaveChanges();
                }
            }
        }

        private void m_bugListContextMenu_Opening(object sender, CancelEventArgs e) {
            if (m_bugList.SelectedItems.Count > 0 && m_bugList.SelectedItems[0] != null) {
                Bug bug = m_bugList.SelectedItems[0].Tag as Bug;
                if (bug != null) {
                    // Relabelled on each opening so the single menu item names the action its
                    // toggle will perform.
                    m_fixedMenu.Text = (bug.Fixed) ? "Mark As Unfixed" : "Mark As Fixed";
                }
            }
        }

        private void m_bugList_ColumnClick(object sender, ColumnClickEventArgs e) {
            if (e.Column == this.lvwColumnSorter.SortColumn) {
                // Reverse the current sort direction for this column.
                if (this.lvwColumnSorter.Order == SortOrder.Ascending) {
                    this.lvwColumnSorter.Order = SortOrder.Descending;
                }
                else {
                    this.lvwColumnSorter.Order = SortOrder.Ascending;
                }
            }
            else {
                // Set the column number that is to be sorted; default to ascending.
                this.lvwColumnSorter.SortColumn = e.Column;
                this.lvwColumnSorter.Order = SortOrder.Ascending;
            }

            // Perform the sort with these new sort options.
            this.m_bugList.Sort();
        }

        private void m_showFixed_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateBugs();
        }

        /// <summary>
        /// Runs on every keystroke, applying the new text incrementally instead of rebuilding the
        /// list.
        /// </summary>
        private void m_searchBox_TextChanged(object sender, EventArgs e)
        {
            this.UpdateBugs();
        }

        private void m_closeProject_Click(object sender, EventArgs e)
        {
            // Save if any changes.
            JasbtApp.Current.SaveChanges();

            // Create a project selector.
            ProjectSelector selector = new ProjectSelector();

            // Cancel or no selection leaves the current project loaded; the search text and
            // show-fixed setting carry over and filter the next project's list through LoadBugs.
            if (selector.ShowDialog() == DialogResult.OK)
            {
                if (selector.SelectedProject != null)
                {
                    this.CurrentProject = selector.SelectedProject;
                    this.LoadProject();
                }
            }

            selector.Dispose();
        }
    }
}
