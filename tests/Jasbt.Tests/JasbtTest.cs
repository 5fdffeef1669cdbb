namespace Jasbt.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using Jasbt.ComponentModel;
    using Xunit;

    /// <summary>
    /// Base of the tests: a JasbtApp on a temporary file is JasbtApp.Current, as Program.Main makes it.
    /// </summary>
    public abstract class JasbtTest : IDisposable
    {
        protected readonly string FileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");

        private static EventHandler unanswered;

        protected JasbtTest()
        {
            JasbtApp.Current = new JasbtApp(this.FileName);
        }

        public void Dispose()
        {
            // A dialog that a failing test never opened must not be answered in the next test.
            Application.Idle -= unanswered;
            File.Delete(this.FileName);
        }

        /// <summary>
        /// Starts again on the same file, as Program.Main does, and returns the projects read.
        /// </summary>
        protected List<Project> Restart()
        {
            JasbtApp.Current = new JasbtApp(this.FileName);
            JasbtApp.Current.Load();
            return JasbtApp.Current.Projects;
        }

        protected static Project NewProject(string name, params string[] titles)
        {
            Project project = new Project { Name = name };
            JasbtApp.Current.Projects.Add(project);
            foreach (string title in titles)
            {
                project.Bugs.Add(new Bug { Title = title, Description = string.Empty, CreatedDate = DateTime.Now });
            }

            return project;
        }

        /// <summary>
        /// A main window showing the project as the start leaves it; the list gets its handle, which
        /// selecting and sorting rows need, without the window being shown.
        /// </summary>
        protected static MainForm Open(Project project)
        {
            MainForm form = new MainForm { CurrentProject = project };
            _ = List(form).Handle;
            Call(form, "LoadProject");
            return form;
        }

        protected static void Call(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        /// <summary>
        /// Calls a MainForm handler as its control or menu does.
        /// </summary>
        protected static void Handle(MainForm form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        /// <summary>
        /// Answers the next modal dialog of the given type once it shows.
        /// </summary>
        protected static void Answer(string dialogType, Action<Form> answer)
        {
            EventHandler idle = null;
            idle = (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(
                    f => f.GetType().Name == dialogType && f.Visible);
                if (dialog != null)
                {
                    Application.Idle -= idle;
                    unanswered = null;
                    answer(dialog);
                }
            };
            unanswered = idle;
            Application.Idle += idle;
        }

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        protected static void Press(Form dialog, string text)
        {
            dialog.Controls.OfType<Button>().Single(b => b.Text == text).PerformClick();
        }

        protected static ListView List(MainForm form)
        {
            return Find<ListView>(form, "m_bugList");
        }

        /// <summary>
        /// The titles of the rows, top to bottom.
        /// </summary>
        protected static string[] Titles(MainForm form)
        {
            return List(form).Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
        }

        protected static void Select(MainForm form, string title)
        {
            List(form).Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == title).Selected = true;
        }
    }
}
