/*
 * Carries one Up or Down moderation vote for a post.
 */
using Board2.Shared.Enums;

namespace Board2.Shared.Dto.Moderation;

public class PostModerationVoteDto
{
    public int PostId { get; set; }

    public PostModerationVoteType Type { get; set; }
}
