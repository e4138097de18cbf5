/*
 * Holds the current post moderation entry, which is required, and optional entries before and
 * after it.
 */
using Board2.Shared.Models.Moderation;

namespace Board2.Shared.Dto.Moderation;

public class PostModerationModel
{
    public required PostModeration Current { get; init; }

    public PostModeration Next { get; set; }

    public PostModeration Prev { get; set; }
}
