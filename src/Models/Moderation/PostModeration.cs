/*
 * Entity for an upload awaiting moderation. It holds the author, the proposed tags and sources,
 * media metadata stored in jsonb columns, vote tallies, the status and, when set, the linked post.
 * GetMediaInfoAsString summarises the metadata that matches the media type and adds a
 * human-readable size.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Board2.Shared.Enums;
using Board2.Shared.Models.Posts;
using CoreUtils.Extensions;
using MediaUtils.Common.Models;
using Core.Models;

namespace Board2.Shared.Models.Moderation;

public class PostModeration : BaseEntry
{
    /// <summary>
    /// Nullable, so a moderation entry can exist without a linked post.
    /// </summary>
    public int? PostId { get; set; }
    public Posts.Post? Post { get; set; }
    public DateTime Updated { get; set; }
    public Posts.PostType Type { get; set; }
    public int AuthorId { get; set; }
    public User Author { get; set; } = null!;

    public string? Error { get; set; }
    public string[] Tags { get; set; } = null!;
    public string[]? Sources { get; set; }

    /// <summary>
    /// The jsonb column type stores this object as JSON in a single column.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public ImageInfo? ImageInfo { get; set; }

    [Column(TypeName = "jsonb")]
    public VideoInfo? VideoInfo { get; set; }

    public PostModerationStatus Status { get; set; }

    public int VotesUp { get; set; }
    public int VotesDown { get; set; }

    public int Size { get; set; }

    /// <summary>
    /// Uses the info object that matches Type. A video without VideoInfo, an image without
    /// ImageInfo, or any other type gives an empty string instead of a partial summary.
    /// </summary>
    public string GetMediaInfoAsString()
    {
        return Type switch
        {
            PostType.Video when VideoInfo != null => VideoInfo.GetMediaInfoAsString() + ", " + Size.ToHumanSize(),
            PostType.Image when ImageInfo != null => ImageInfo.GetMediaInfoAsString() + ", " + Size.ToHumanSize(),
            _ => string.Empty
        };
    }
}
