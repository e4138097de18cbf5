namespace Board2.Shared.Enums;

/// <summary>
/// Report state; Created is the default value 0.
/// </summary>
public enum PostReportStatus
{
    /// <summary>
    /// Waiting to be processed been posted 
    /// </summary>
    Created = 0,

    /// <summary>
    /// if ban - the post was deleted 
    /// </summary>
    Deleted,

    /// <summary>
    /// if an allow 
    /// </summary>
    Ignored,

    /// <summary>
    /// If additional clarification was needed 
    /// </summary>
    Postponed
}
