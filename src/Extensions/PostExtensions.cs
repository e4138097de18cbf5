/*
 * Returns the URL of one of a post's files, or an empty string if the post has no files or lacks
 * that file type.
 */
using Board2.Shared.Models.Posts;

namespace Board2.Shared.Extensions;

public static class PostExtensions
{
    public static string GetUrl(this Post post, PostFileType type)
    {
        if (post.Files == null)
            return "";

        // Files is looked up by the integer value of the enum, so its keys are file-type numbers.
        if (!post.Files.TryGetValue((int)type, out _))
            return "";

        return post.GetRelativePath(type);
    }
}
