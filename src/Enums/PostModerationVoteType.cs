/*
 * Moderation vote direction. Up is 1 and Down is 2, so 0 is neither.
 */
namespace Board2.Shared.Enums;

public enum PostModerationVoteType
{
    Up = 1,

    Down
}
