/*
 * Ties a post to a PostHotType with a ViewsDiff count; Cursor mirrors the Id as a long and is
 * neither mapped nor serialized.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Board2.Shared.Enums;
using Core.Models;

namespace Board2.Shared.Models.Posts;

public class PostHot : BaseEntry, IPostLink
{
    public int PostId { get; set; }
    public Post? Post { get; set; }
    [NotMapped]
    [JsonIgnore]
    public long Cursor => Id;
    public int ViewsDiff { get; set; }
    public PostHotType Type { get; set; }
}
