/*
 * Post entity with counters, size, duration, status and uploader link. Files is a jsonb column
 * mapping a file type's integer value to the ids of the storages holding that file, which the URL
 * resolver matches against read priorities. FilesDirect and Tags are NotMapped, so they are filled
 * outside the database mapping.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Board2.Shared.Models.Tags;
using Core.Models;

namespace Board2.Shared.Models.Posts;

public class Post : BaseEntry
{
    public DateTime? Posted { get; set; }
    public int Likes { get; set; }
    public long Views { get; set; }
    public int Comments { get; set; }
    public PostType Type { get; set; }
    public PostStatus Status { get; set; }
    public int UploaderId { get; set; }
    public User? Uploader { get; set; }
    public int Duration { get; set; }
    public string? Error { get; set; }
    public int Width { get; set; }
    public int Height { get; set; }
    [Column(TypeName = "jsonb")]
    public Dictionary<int, int[]>? Files { get; set; }
    [NotMapped]
    public Dictionary<int, string>? FilesDirect { get; set; }
    public int[]? TagIds { get; set; }
    [NotMapped]
    public Tag[]? Tags { get; set; }
    public PostData? Data { get; set; }

    /// <summary>
    /// Looks up the enum's integer value as the key; a null Files gives false.
    /// </summary>
    public bool Has(PostFileType type)
    {
        var key = (int)type;
        return Files?.ContainsKey(key) ?? false;
    }
}
