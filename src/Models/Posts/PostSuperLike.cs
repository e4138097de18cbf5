/*
 * A user's super like of a post that also records an Ip and a country code; Cursor mirrors the Id
 * and is neither mapped nor serialized.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Core.Models;

namespace Board2.Shared.Models.Posts;

public class PostSuperLike : BaseEntryL, IPostLink
{
    public int UserId { get; set; }
    public User? User { get; set; }
    
    public int PostId { get; set; }
    public Post? Post { get; set; }
    [NotMapped]
    [JsonIgnore]
    public long Cursor => Id;
    public string Ip { get; set; }
    public string CountryIso { get; set; }
}
