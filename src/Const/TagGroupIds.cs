/*
 * String identifiers for two tag groups: the default blacklist and the prohibited tags.
 */
namespace Board2.Shared.Const;

public static class TagGroupIds
{
    public const string DefaultBlacklist = "blacklist-default";

    public const string ProhibitedTags = "prohibited";
}
