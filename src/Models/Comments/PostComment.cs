/*
 * Comment attached to a post through its id and navigation property.
 */
using System.Text.Json.Serialization;

namespace Board2.Shared.Models.Comments;

public class PostComment : Comment
{
    public int PostId { get; set; }
    public Posts.Post Post { get; set; } = null!;
}
