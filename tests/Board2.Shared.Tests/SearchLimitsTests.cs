/*
 * Checks how UserLimitationsStrict trims a search request to a user's limits and answers limit
 * queries, and which limits settings validation demands. A positive limit keeps the first items of
 * each list. A negative limit means unlimited, and an unset one acts as zero.
 */
using Board2.Shared.Dto.Posts;
using Board2.Shared.Models;
using Board2.Shared.Settings;

namespace Board2.Shared.Tests;

public class SearchLimitsTests
{
    /// <summary>
    /// There are three include tags, two joined tags and three excluded ids, so each limit below
    /// cuts a list.
    /// </summary>
    private static SearchPostsRequest Request() => new()
    {
        IncludeTags = new() { "a", "b", "c" },
        IncludeTagsJoin = new() { "d", "e" },
        ExcludeTags = new() { 1, 2, 3 },
    };

    [Fact]
    public void PatchKeepsTheFirstTagsWithinLimits()
    {
        var limits = new UserLimitationsStrict(new UserLimitations { MaxIncludeTags = 2, MaxTagSubscriptions = 1, MaxBlockTags = 1 });
        var request = Request();

        limits.Patch(request);

        // IncludeTags is cut to the first two by MaxIncludeTags, and the other two lists keep
        // their first item under the limits set to 1.
        Assert.Equal(new[] { "a", "b" }, request.IncludeTags);
        Assert.Equal(new[] { "d" }, request.IncludeTagsJoin);
        Assert.Equal(new[] { 1 }, request.ExcludeTags);
        // Only a count above the limit exceeds it: 3 exceeds 2 but 2 does not, and 2 blocked tags
        // exceed a limit of 1.
        Assert.True(limits.IsExceedsTagIncludeLimit(3));
        Assert.False(limits.IsExceedsTagIncludeLimit(2));
        Assert.True(limits.IsExceedsTagBlockLimit(2));
    }

    [Fact]
    public void NegativeLimitIsUnlimited()
    {
        var limits = new UserLimitationsStrict(new UserLimitations { MaxIncludeTags = -1, MaxTagSubscriptions = -1, MaxBlockTags = -1 });
        var request = Request();

        limits.Patch(request);

        Assert.Equal(3, request.IncludeTags.Count);
        Assert.Equal(2, request.IncludeTagsJoin.Count);
        Assert.Equal(3, request.ExcludeTags.Count);
        Assert.False(limits.IsExceedsTagIncludeLimit(1000));
        Assert.False(limits.IsExceedsTagBlockLimit(1000));
    }

    [Fact]
    public void UnsetLimitIsZeroAndEmptiesTheLists()
    {
        var limits = new UserLimitationsStrict(new UserLimitations());
        var request = Request();

        limits.Patch(request);
        // Patching a fresh request with nothing to cut must not throw.
        limits.Patch(new SearchPostsRequest());

        Assert.Empty(request.IncludeTags);
        Assert.Empty(request.IncludeTagsJoin);
        Assert.Empty(request.ExcludeTags);
        Assert.False(limits.CanViewPrivatePlaylists);
        // Under a zero limit any tag exceeds it, while zero blocked tags stay within it.
        Assert.True(limits.IsExceedsTagIncludeLimit(1));
        Assert.False(limits.IsExceedsTagBlockLimit(0));
    }

    [Fact]
    public void SettingsNeedTheDefaultSubscriptionAndPlaylistLimits()
    {
        var empty = new UserLimitationsSettings { Default = new UserLimitations(), ByAttributes = new() };
        var full = new UserLimitationsSettings
        {
            Default = new UserLimitations { MaxTagSubscriptions = 5, CanViewPrivatePlaylists = false },
            ByAttributes = new() { [Core.Enums.UserAttribute.Premium] = new UserLimitations() },
        };

        // Default must set MaxTagSubscriptions and CanViewPrivatePlaylists, and the messages come
        // back in that order. An attribute entry with nothing set is not held to that rule.
        Assert.Equal(new[]
        {
            "UserLimitationsSettings.Default.MaxTagSubscriptions must be not null",
            "UserLimitationsSettings.Default.CanViewPrivatePlaylists must be not null",
        }, empty.Validate());
        Assert.Empty(full.Validate());
    }
}
