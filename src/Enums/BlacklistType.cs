using Board2.Shared.Const;

namespace Board2.Shared.Enums;

/// <summary>
/// None is 0, so an unset value applies no blacklist.
/// </summary>
public enum BlacklistType
{
    /// <summary>
    /// The blacklist is not applied
    /// </summary>
    None = 0,

    /// <summary>
    /// Is used only predefined unwanted tags
    /// </summary>
    Default,

    /// <summary>
    /// Use selected tags (Blacklist page or settings)
    /// </summary>
    Custom
}
