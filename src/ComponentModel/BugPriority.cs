namespace Jasbt.ComponentModel
{

    /// <summary>
    /// Priority of a bug.
    /// </summary>
    public enum BugPriority
    {
        /// <summary>
        /// Order is used as the image index; keep it matching the icon list.
        /// </summary>
        High,
        AboveNormal,
        Normal,
        BelowNormal,
        Low
    }
}
