/*
 * Checks that each list request built from a RangeRequest copies its paging, and that the comments
 * cache key ignores the parent options.
 */
using Board2.Shared.Dto;
using Board2.Shared.Dto.Comments;
using Board2.Shared.Dto.Moderation;
using Board2.Shared.Dto.Playlists;
using Board2.Shared.Dto.Posts;
using Core.Models.Range;

namespace Board2.Shared.Tests;

public class RangeRequestTests
{
    private static readonly RangeRequest Paging = new() { Cursor = 5, Take = 10, Skip = 2, CountTotal = true };

    [Fact]
    public void EachRangeConstructorTakesThePaging()
    {
        RangeRequest[] requests =
        {
            new CommentsRangeRequest(Paging),
            new ContactRequestRangeRequest(Paging),
            new ListPostModerationVotes(Paging) { PostModerationId = 1 },
            new SearchPlaylistsRequest(Paging),
            new ListPostReportDto(Paging),
            new SearchPostModerationRequest(Paging),
        };

        Assert.All(requests, request =>
            Assert.Equal((5L, 10, 2, true), (request.Cursor, request.Take, request.Skip, request.CountTotal)));
    }

    [Fact]
    public void CommentsCacheKeyLeavesOutTheParentOptions()
    {
        var request = new CommentsRangeRequest(Paging) { IncludeTarget = true, IncludeParent = true };

        // After the leading flag come cursor, take, skip and CountTotal. IncludeParent and
        // IgnoreParentId leave the key unchanged, so requests that differ only in those share one
        // cache entry.
        Assert.Equal("True_5_10_2_True", request.ToStringCache());
        Assert.Equal(request.ToStringCache(), new CommentsRangeRequest(Paging) { IncludeTarget = true, IgnoreParentId = true }.ToStringCache());
    }
}
