/*
 * Range request for comments with three extra flags. ToStringCache joins IncludeTarget, Cursor,
 * Take, Skip and CountTotal with underscores, and a null cursor leaves an empty segment.
 */
using Core.Models.Range;

namespace Board2.Shared.Dto.Comments;

public class CommentsRangeRequest : RangeRequest
{
    public bool IncludeTarget { get; set; }

    public bool IncludeParent { get; set; }

    public bool IgnoreParentId { get; set; }

    public CommentsRangeRequest(RangeRequest request) : base(request)
    {
    }

    public CommentsRangeRequest()
    {
    }

    public string ToStringCache()
    {
        return $"{IncludeTarget}_{Cursor}_{Take}_{Skip}_{CountTotal}";
    }
}
