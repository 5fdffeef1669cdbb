namespace Jasbt.ComponentModel
{
    using System;

    /// <summary>
    /// A bug of a project.
    /// </summary>
    public class Bug
    {
        public string Title { get; set; }

        public string Description { get; set; }

        public BugPriority Priority { get; set; }

        public DateTime CreatedDate { get; set; }

        public bool Fixed { get; set; }
    }
}
