/*
 * Carries the id of the post that an action targets.
 */
namespace Board2.Shared.Dto.Posts;

public class PostActionRequest
{
    public int PostId { get; set; }
}
