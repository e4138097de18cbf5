/*
 * Carries the text of a new comment, the id of the item it targets and an optional parent comment
 * id for replies.
 */
using System.ComponentModel.DataAnnotations;

namespace Board2.Shared.Dto;

public class CommentRequest
{

    [Required]
    public string Text { get; set; } = null!;

    public int TargetId { get; set; }

    public int? ParentId { get; set; }
}
