/*
 * Range request for the votes on one post moderation entry. PostModerationId is required, so every
 * object initializer must set it.
 */
using Core.Models.Range;

namespace Board2.Shared.Dto.Moderation;

public class ListPostModerationVotes : RangeRequest
{
    public required int PostModerationId { get; init; }

    public ListPostModerationVotes(RangeRequest request) : base(request)
    {
        
    }

    public ListPostModerationVotes()
    {
        
    }
}
