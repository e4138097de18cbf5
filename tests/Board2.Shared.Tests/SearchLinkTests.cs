/*
 * Checks the search link format of SearchPostsRequest. It covers parsing from a URL or query
 * string, writing back with ToNavString and its variants, cache keys, and tag edits on clones. It
 * also covers emptiness and duration checks and the two-way sort and tag text mappings. The parser
 * takes short and long key names and drops unknown or out-of-range values, and the writer leaves
 * default values out.
 */
using Board2.Shared.Common.Enums;
using Board2.Shared.Dto.Posts;
using Board2.Shared.Enums;
using Board2.Shared.Extensions;
using Board2.Shared.Models.Posts;

namespace Board2.Shared.Tests;

public class SearchLinkTests
{
    [Fact]
    public void LinkIsReadAndWrittenBack()
    {
        var request = SearchPostsRequest.ParseFromUrl("https://example.org/posts?tags=red_fox|sky&type=video&sort=top_rated&o=1&pf=7");

        // Tags are split on | and underscores become spaces when read, then turn back into
        // underscores when written.
        Assert.Equal(new[] { "red fox", "sky" }, request.IncludeTags);
        Assert.Equal("tags=red_fox|sky&type=video&sort=top_rated&order=asc&pf=7", request.ToNavString());
    }

    [Theory]
    [InlineData("?t=A_b&tp=IMAGE&s=2&o=0", "tags=a_b&type=image&sort=most_viewed")]
    [InlineData("?tags=a_b&type=image&sort=most_viewed&order=desc", "tags=a_b&type=image&sort=most_viewed")]
    [InlineData("?sort=latest&order=up&md=5&mxd=60", "order=asc&md=5&mxd=60")]
    [InlineData("?pf=399", "pf=399")]
    [InlineData("?c=9&skip=2&tk=10", "c=9&skip=2&tk=10")]
    [InlineData("?pf=0&md=0&mxd=-1", "")]
    [InlineData("?pf=400&s=99&o=7&type=gif", "")]
    [InlineData("?tags=a=b&pf", "")]
    [InlineData("tags=a&pf=3", "")]
    public void ParserKeepsKnownKeysAndDropsBadValues(string query, string expected)
    {
        Assert.Equal(expected, SearchPostsRequest.ParseFromString(query).ToNavString());
    }

    [Fact]
    public void RelativeUrlIsRefused()
    {
        // ParseFromUrl needs an absolute URL, and a relative one throws UriFormatException.
        Assert.Throws<UriFormatException>(() => SearchPostsRequest.ParseFromUrl("posts?tags=a"));
    }

    [Fact]
    public void WritersRoundTripThroughTheParser()
    {
        var request = new SearchPostsRequest
        {
            IncludeTags = new() { "red fox" }, Type = PostType.Video, Cursor = 9, SortBy = PostSortBy.Views,
            SortOrder = SortOrder.Asc, PostedFromDays = 3, MinDuration = 5, MaxDuration = 60, Skip = 2, Take = 10,
        };

        // Keys come out in a fixed order: tags, type, c, sort, order, pf, md, mxd, skip, tk.
        Assert.Equal("tags=red_fox&type=video&c=9&sort=most_viewed&order=asc&pf=3&md=5&mxd=60&skip=2&tk=10", request.ToNavString());
        // A cursor argument replaces Cursor and leaves Take out, and passing null drops c as well.
        Assert.Equal("tags=red_fox&type=video&c=42&sort=most_viewed&order=asc&pf=3&md=5&mxd=60&skip=2", request.ToNavString(42));
        Assert.Equal("tags=red_fox&type=video&sort=most_viewed&order=asc&pf=3&md=5&mxd=60&skip=2", request.ToNavString(null));
        // This form removes sort, order, pf, skip and tk, but keeps c, md and mxd.
        Assert.Equal("tags=red_fox&type=video&c=9&md=5&mxd=60", request.ToNavStringWithoutSorting());

        // Reparsing the written link must give back the same tags, type, sort and ranges.
        var parsed = SearchPostsRequest.ParseFromString("?" + request.ToNavString(null));
        Assert.Equal(request.IncludeTags, parsed.IncludeTags);
        Assert.Equal((request.Type, request.SortBy, request.SortOrder), (parsed.Type, parsed.SortBy, parsed.SortOrder));
        Assert.Equal((3, 5, 60), (parsed.PostedFromDays, parsed.MinDuration, parsed.MaxDuration));
    }

    [Fact]
    public void DefaultTakeIsNotWrittenAndCacheKeyHoldsTheFilters()
    {
        var request = new SearchPostsRequest
        {
            IncludeTags = new() { "a" }, Take = SearchPostsRequest.DEFAULT_TAKE, WithTags = true, UploaderId = 7,
            BlacklistType = BlacklistType.Custom,
        };

        // A Take equal to DEFAULT_TAKE is not written.
        Assert.Equal("tags=a", request.ToNavString());
        // The key joins fixed fields with underscores, then the joined tags and excluded ids, then
        // the nav string. A null user id leaves its slot empty, as the next key shows.
        Assert.Equal("posts_Posted_True_False_5_7_Custom_False___tags=a", request.ToCacheString(5));

        request.IncludeTagsJoin = new() { "j" };
        request.ExcludeTags = new() { 3 };
        Assert.Equal("posts_Posted_True_False__7_Custom_False_j_3_tags=a", request.ToCacheString(null));
    }

    [Fact]
    public void IncludeAndRemoveTagLeaveACloneSourceAlone()
    {
        var original = new SearchPostsRequest();
        original.IncludeTag("a");
        var clone = original.CloneModel();

        clone.IncludeTag("b");
        // Adding b twice keeps one copy, and the clone's list is its own, so the original still
        // holds only a.
        clone.IncludeTag("b");
        Assert.Equal(new[] { "a" }, original.IncludeTags);
        Assert.Equal(new[] { "a", "b" }, clone.IncludeTags);

        clone.RemoveTag("a");
        Assert.Equal(new[] { "b" }, clone.IncludeTags);
        Assert.Equal(new[] { "a" }, original.IncludeTags);
    }

    [Fact]
    public void EmptinessChecks()
    {
        // MinDuration alone leaves the request empty, so IsEmpty ignores durations but counts a
        // sort field.
        Assert.True(new SearchPostsRequest { MinDuration = 5 }.IsEmpty());
        Assert.False(new SearchPostsRequest { SortOrder = SortOrder.Asc }.IsSortEmpty());
        Assert.False(new SearchPostsRequest { SortBy = PostSortBy.Likes }.IsEmpty());
        Assert.False(new SearchPostsRequest { ExcludeTags = new() { 1 } }.IsFilterEmpty());
        Assert.False(new SearchPostsRequest { Type = PostType.Image }.IsFilterEmpty());
        // An empty IncludeTags list counts as no filter.
        Assert.True(new SearchPostsRequest { IncludeTags = new() }.IsFilterEmpty());
    }

    /// <summary>
    /// A valid duration needs at least one bound above zero and a min no greater than max. 0 and 0
    /// counts as unset, and 10 to 5 is reversed.
    /// </summary>
    [Theory]
    [InlineData(null, null, false)]
    [InlineData(0, 0, false)]
    [InlineData(5, null, true)]
    [InlineData(null, 5, true)]
    [InlineData(10, 5, false)]
    public void DurationIsValidWhenABoundIsSetAndInOrder(int? min, int? max, bool expected)
    {
        Assert.Equal(expected, new SearchPostsRequest { MinDuration = min, MaxDuration = max }.HasValidDuration());
    }

    [Fact]
    public void SortValuesMapBothWays()
    {
        // Every sort value and every order must map to its text and back again.
        foreach (var sortBy in Enum.GetValues<PostSortBy>())
            Assert.Equal(sortBy, sortBy.GetSortByValue().GetSortByFromValue());
        foreach (var order in Enum.GetValues<SortOrder>())
            Assert.Equal(order, order.GetSortOrderValue().GetSortOrderFromValue());

        // Unknown sort text falls back to Id. Order text is matched by case, so DESC reads as
        // ascending while desc reads as descending.
        Assert.Equal(PostSortBy.Id, "unknown".GetSortByFromValue());
        Assert.Equal(SortOrder.Asc, "DESC".GetSortOrderFromValue());
    }

    [Fact]
    public void TagsAreFormattedForLinks()
    {
        // Spaces become underscores and + is percent-encoded. Reading reverses both, trims, and
        // lowers the text.
        Assert.Equal("c%2B%2B_lang", "c++ lang".FormatTagToUrl());
        Assert.Equal("c++ lang", " C%2B%2B_Lang ".FormatTagFromUrl());
    }
}
