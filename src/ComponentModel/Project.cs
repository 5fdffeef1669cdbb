namespace Jasbt.ComponentModel
{

    /// <summary>
    /// A project and its bugs.
    /// </summary>
    public class Project
    {
        public string Name { get; set; }

        public BugCollection Bugs { get; } = new BugCollection();
    }
}
