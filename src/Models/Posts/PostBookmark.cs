/*
 * A user's bookmark of a post; Cursor mirrors the Id and is neither mapped to a column nor written
 * to JSON.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Core.Models;

namespace Board2.Shared.Models.Posts;

public class PostBookmark : BaseEntryL, IPostLink
{
    public int PostId { get; set; }
    public Post? Post { get; set; }
    [NotMapped]
    [JsonIgnore]
    public long Cursor => Id;
    public int UserId { get; set; }
    public User? User { get; set; }
}
