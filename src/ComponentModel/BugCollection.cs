/*
 * Holds a project's bugs and calls the application's SaveChanges after every insert, including
 * Add, so new bugs are persisted at once.
 */
namespace Jasbt.ComponentModel
{
    using System.Xml.Serialization;
    using System.Collections.ObjectModel;

    /// <summary>
    /// Collection of bugs.
    /// </summary>
    public class BugCollection : Collection<Bug>
    {

        protected override void InsertItem(int index, Bug item)
        {
            base.InsertItem(index, item);

            JasbtApp.Current.SaveChanges();
        }
    }
}
