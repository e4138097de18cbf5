/*
 * Post operations: a lookup that may return null, per-id setters for status, error text, size,
 * duration and tags, and creation from a file stream.
 */
using Board2.Shared.Models.Posts;

namespace Board2.Shared.Interfaces;

public interface IPostService
{
    Task<Post?> Get(int id);

    Task SetError(int id, string error);
    Task ChangeStatus(int id, PostStatus status);
    Task ChangeSize(int id, int width, int height);
    Task ChangeDuration(int id, int duration);
    Task ChangeTags(int id, string[] tags);
    Task<Post> CreateWithFile(Stream stream, int creatorId, PostType type, string[] tags, string[] sources);
}
