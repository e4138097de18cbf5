namespace Board2.Shared.Common.Enums;

/// <summary>
/// Desc is 0, the default; the "o" link key parses these numbers.
/// </summary>
public enum SortOrder
{
    Desc = 0,

    Asc = 1
}
