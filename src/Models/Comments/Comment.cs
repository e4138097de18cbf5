/*
 * Base comment entity, owned by a user and optionally linked to a parent comment for replies, with
 * counters for replies and likes. Post comments and playlist comments derive from it.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Core.Models;

namespace Board2.Shared.Models.Comments;

public class Comment : BaseEntry
{
    public int UserId { get; set; }
    public User User { get; set; } = null!;

    public int ChildrenCount { get; set; }
    public int Likes { get; set; }

    /// <summary>
    /// Null marks a top-level comment; otherwise this comment is a reply to the parent.
    /// </summary>
    public int? ParentId { get; set; }
    public Comment? Parent { get; set; }

    /// <summary>
    /// Validation keeps the content between 1 and 512 characters.
    /// </summary>
    [MinLength(1)]
    [MaxLength(512)]
    [Required]
    public string Content { get; set; } = null!;
}
