/*
 * Pairs a post with a read-only long Cursor value.
 */
namespace Board2.Shared.Models.Posts;

public interface IPostLink
{
    public Post Post { get; set; }
    
    long Cursor { get; }
}
