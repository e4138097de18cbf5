/*
 * Records one user's vote of a given type on a post moderation entry, keeping both the foreign
 * keys and the navigation properties.
 */
using System;
using Board2.Shared.Enums;
using Core.Models;

namespace Board2.Shared.Models.Moderation;

public class PostModerationVote : BaseEntryL
{
    public int UserId { get; set; }
    public User User { get; set; } = null!;

    public int PostModerationId { get; set; }
    public PostModeration PostModeration { get; set; } = null!;

    public PostModerationVoteType Type { get; set; }
}
