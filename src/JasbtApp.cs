namespace Jasbt
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml.Serialization;
    using Jasbt.ComponentModel;

    /// <summary>
    /// The application's projects, kept in one XML file.
    /// </summary>
    public class JasbtApp
    {
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(List<Project>));

        private readonly string fileName;

        private bool loading;

        public JasbtApp(string fileName)
        {
            this.fileName = fileName;
        }

        public static JasbtApp Current { get; set; }

        public List<Project> Projects { get; private set; } = new List<Project>();

        /// <summary>
        /// Reads the projects from the file; a missing file gives no projects.
        /// </summary>
        public void Load()
        {
            if (!File.Exists(this.fileName))
            {
                return;
            }

            // The serializer fills each BugCollection through InsertItem, which saves; those saves
            // are skipped so that a half-read list never overwrites the file.
            this.loading = true;
            try
            {
                using (FileStream stream = File.OpenRead(this.fileName))
                {
                    this.Projects = (List<Project>)Serializer.Deserialize(stream);
                }
            }
            finally
            {
                this.loading = false;
            }
        }

        /// <summary>
        /// Writes all projects to the file.
        /// </summary>
        public void SaveChanges()
        {
            if (this.loading)
            {
                return;
            }

            Directory.CreateDirectory(Path.GetDirectoryName(this.fileName));
            using (FileStream stream = File.Create(this.fileName))
            {
                Serializer.Serialize(stream, this.Projects);
            }
        }
    }
}
