/*
 * Carries a moderation entry id and the status to set on it; both are required.
 */
using Board2.Shared.Enums;

namespace Board2.Shared.Dto.Moderation;

public class SetPostModerationStatusDto
{
    public required int Id { get; init; }

    public required PostModerationStatus Status { get; init; }
}
