/*
 * Builds storage paths and file names for post files, grouping posts into buckets of 1000 ids.
 * Paths have the form posts/{bucket}/{postId}/{postId}.{suffix}. The suffix comes from a map the
 * caller passes in, or from the shared PostFileStringTypes map if none is given.
 */
using System;
using System.Collections.Generic;
using Board2.Shared.Const;
using Board2.Shared.Models.Posts;

namespace Board2.Shared.Extensions;

public static class PostFileExtensions
{
    public static string GetRelativePath(this Post post, PostFileType type, Dictionary<PostFileType, string>? types = null)
    {
        // Integer division sets the bucket: post 12345 goes in bucket 12, and posts 0 through 999
        // go in bucket 0.
        var bucketId = post.Id / 1000;
        var filename = post.GetFileName(type, types);

        // This overload starts with a slash but the PostFile overload does not, so the two results
        // for the same file differ by that slash.
        return $"/posts/{bucketId}/{post.Id}/{filename}";
    }

    public static string GetRelativePath(this PostFile file, Dictionary<PostFileType, string>? types = null)
    {
        var filename = GetFileName(file.PostId, file.Type, types);
        var bucketId = file.PostId / 1000;

        return $"posts/{bucketId}/{file.PostId}/{filename}";
    }

    public static string GetFileName(this Post post, PostFileType type, Dictionary<PostFileType, string>? types = null)
    {
        return GetFileName(post.Id, type, types);
    }

    public static string GetFileName(int postId, PostFileType type, Dictionary<PostFileType, string>? types = null)
    {
        // Lower-cases the whole name, suffix included. For post 42 and a suffix "MP4" the result
        // is "42.mp4". An unknown type gives "42." with a trailing dot.
        return $"{postId}.{GetFileName(type, types)}".ToLower();
    }

    public static bool IsVideo(this PostFileType type)
    {
        // Decides by the member name: any member whose lower-cased name begins with "mov" counts
        // as video.
        return type.ToString().ToLower().StartsWith("mov");
    }

    private static string GetFileName(PostFileType type, Dictionary<PostFileType, string>? types = null)
    {
        types ??= PostFileStringTypes.Types;

        if (types.TryGetValue(type, out var value))
            return value;

        // An unknown type is written to the console and gives an empty suffix instead of throwing.
        Console.WriteLine($"Unknown datatype {type}");
        return "";
    }
}
