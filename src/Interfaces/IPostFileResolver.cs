/*
 * Turns a post and one of its file kinds into a URL, optionally with the domain.
 */
using Board2.Shared.Models.Posts;

namespace Board2.Shared.Interfaces;

public interface IPostFileResolver
{
    string GetUrl(Post post, PostFileType type, bool withDomain = false);
}
