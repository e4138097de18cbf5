namespace Board2.Shared.Enums;

/// <summary>
/// Periods for hot posts: day, week and month, valued 10, 20 and 30.
/// </summary>
public enum PostHotType
{
    ByDay = 10,

    ByWeek = 20,

    ByMonth = 30
}
