namespace Jasbt.UI
{
    using System;
    using System.Windows.Forms;
    using Jasbt.ComponentModel;

    /// <summary>
    /// Dialog that lists the projects, creates new ones and returns the one selected.
    /// </summary>
    public partial class ProjectSelector : Form
    {
        public ProjectSelector()
        {
            InitializeComponent();

            foreach (Project project in JasbtApp.Current.Projects)
            {
                this.m_projectList.Items.Add(project);
            }
        }

        /// <summary>
        /// The selected project, or null when none is selected.
        /// </summary>
        public Project SelectedProject
        {
            get { return this.m_projectList.SelectedItem as Project; }
        }

        private void m_create_Click(object sender, EventArgs e)
        {
            Project project = new Project();
            project.Name = this.m_nameBox.Text;

            JasbtApp.Current.Projects.Add(project);
            JasbtApp.Current.SaveChanges();

            this.m_projectList.SelectedIndex = this.m_projectList.Items.Add(project);
        }
    }
}
