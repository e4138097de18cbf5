/*
 * Range request for post moderation entries with one status. Status is not nullable, so it
 * defaults to Created, the zero value.
 */
using Board2.Shared.Enums;
using Core.Models.Range;

namespace Board2.Shared.Dto.Posts;

public class SearchPostModerationRequest : RangeRequest
{
    public PostModerationStatus Status { get; set; }

    public SearchPostModerationRequest(RangeRequest request) : base(request)
    {

    }

    public SearchPostModerationRequest() { }
}
