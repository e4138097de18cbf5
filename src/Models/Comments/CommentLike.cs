/*
 * Links one user to one comment they liked, by both id and navigation property.
 */
using Core.Models;

namespace Board2.Shared.Models.Comments;

public class CommentLike : BaseEntryL
{
    public Comment Comment { get; set; } = null!;
    public int CommentId { get; set; }

    public User User { get; set; } = null!;
    public int UserId { get; set; }
}
