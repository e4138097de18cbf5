/*
 * Takes an uploaded stream, type, tags and sources and yields a moderation record rather than a
 * post.
 */
using Board2.Shared.Models.Moderation;
using Board2.Shared.Models.Posts;

namespace Board2.Shared.Interfaces;

public interface IPostUploadService
{
    Task<PostModeration> Create(Stream stream, int creatorId, PostType type, string[] tags, string[] sources);
}
