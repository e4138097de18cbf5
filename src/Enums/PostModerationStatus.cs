namespace Board2.Shared.Enums;

/// <summary>
/// Created is 0, so it is the default for an unset status.
/// </summary>
public enum PostModerationStatus
{
    Created = 0,

    Error,

    /// <summary>
    /// Deleted by user or admin
    /// </summary>
    Deleted,

    Approved,

    Rejected
}
