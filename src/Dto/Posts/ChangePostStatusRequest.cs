/*
 * Names a post by id and the status it should be moved to.
 */
using Board2.Shared.Models.Posts;

namespace Board2.Shared.Dto.Posts;

public class ChangePostStatusRequest
{
    public int PostId { get; set; }
    public PostStatus Status { get; set; }
}
