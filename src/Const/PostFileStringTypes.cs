/*
 * Maps each post file variant to the string that names it. The upload itself is "raw", the main
 * picture or video is a bare extension, and each derived file puts a role such as thumbnail,
 * thumbnailEx, preview, small or a size label such as 360 or 1080 ahead of its extension. Pictures
 * repeat their roles with "avif" in place of "jpg". Videos repeat theirs with "hevc." or "av1."
 * inserted before "mp4".
 */
using System.Collections.Generic;
using Board2.Shared.Models.Posts;

namespace Board2.Shared.Const;

public static class PostFileStringTypes
{
    /// <summary>
    /// No two entries share a string. Indexing with a PostFileType that has no entry here throws
    /// KeyNotFoundException, while TryGetValue returns false instead.
    /// </summary>
    public static Dictionary<PostFileType, string> Types = new()
    {
        { PostFileType.Raw, "raw" },
        { PostFileType.Pic, "jpg" },
        { PostFileType.PicThumbnail, "thumbnail.jpg" },
        { PostFileType.PicThumbnailEx, "thumbnailEx.jpg" },
        { PostFileType.PicPreview, "preview.jpg" },
        { PostFileType.PicSmall, "small.jpg" },

        { PostFileType.PicAvif, "avif" },
        { PostFileType.PicThumbnailAvif, "thumbnail.avif" },
        { PostFileType.PicThumbnailExAvif, "thumbnailEx.avif" },
        { PostFileType.PicPreviewAvif, "preview.avif" },
        { PostFileType.PicSmallAvif, "small.avif" },

        { PostFileType.Mov, "mp4" },
        { PostFileType.MovThumbnail, "thumbnail.mp4" },
        { PostFileType.MovThumbnailEx, "thumbnailEx.mp4" },
        { PostFileType.Mov360, "360.mp4" },
        { PostFileType.Mov480, "480.mp4" },
        { PostFileType.Mov720, "720.mp4" },
        { PostFileType.Mov1080, "1080.mp4" },

        { PostFileType.MovHevc, "hevc.mp4" },
        { PostFileType.MovThumbnailHevc, "thumbnail.hevc.mp4" },
        { PostFileType.MovThumbnailExHevc, "thumbnailEx.hevc.mp4" },
        { PostFileType.Mov360Hevc, "360.hevc.mp4" },
        { PostFileType.Mov480Hevc, "480.hevc.mp4" },
        { PostFileType.Mov720Hevc, "720.hevc.mp4" },
        { PostFileType.Mov1080Hevc, "1080.hevc.mp4" },

        { PostFileType.MovAv1, "av1.mp4" },
        { PostFileType.MovThumbnailAv1, "thumbnail.av1.mp4" },
        { PostFileType.MovThumbnailExAv1, "thumbnailEx.av1.mp4" },
        { PostFileType.Mov360Av1, "360.av1.mp4" },
        { PostFileType.Mov480Av1, "480.av1.mp4" },
        { PostFileType.Mov720Av1, "720.av1.mp4" },
        { PostFileType.Mov1080Av1, "1080.av1.mp4" }
    };
}
