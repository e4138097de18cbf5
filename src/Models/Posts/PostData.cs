/*
 * Extra per-post source strings; the Post back-reference uses the "id" foreign key and is skipped
 * in JSON.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Board2.Shared.Models.Posts;

public class PostData
{
    [JsonIgnore]
    [ForeignKey("id")]
    public Post? Post { get; set; }
    public string[]? Sources { get; set; }
}
