/*
 * Builds the storage path or URL of a post moderation's file. The preview is always a jpg, and the
 * other file types use mp4 for videos and jpg for everything else.
 */
using Board2.Shared.Enums;
using Board2.Shared.Models.Moderation;
using Board2.Shared.Models.Posts;

namespace Board2.Shared.Extensions;

public static class RelativePathExtensions
{
    public static string GetFilePath(this PostModeration obj, PostModerationFileType fileType, bool isUrl = false)
    {
        var path = fileType switch
        {
            PostModerationFileType.Preview => $"{obj.Id}.preview.jpg",
            _ => $"{obj.Id}.{(obj.Type == PostType.Video ? "mp4" : "jpg")}"
        };

        // The URL form adds a leading slash. For Id 7 with a video, the URL is
        // "/post-moderation/7.mp4" and the path is "post-moderation/7.mp4".
        if (isUrl)
            return "/post-moderation/" + path;

        return "post-moderation/" + path;
    }
}
