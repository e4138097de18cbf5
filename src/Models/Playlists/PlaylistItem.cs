/*
 * Places one post in one playlist and implements IPostLink.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Core.Models;

namespace Board2.Shared.Models.Playlists;

public class PlaylistItem : BaseEntry, Posts.IPostLink
{
    /// <summary>
    /// Cursor just returns Id. NotMapped keeps it out of the database schema, and JsonIgnore keeps
    /// it out of JSON output.
    /// </summary>
    [NotMapped]
    [JsonIgnore]
    public long Cursor => Id;

    public int PostId { get; set; }
    public Posts.Post Post { get; set; } = null!;

    public int PlaylistId { get; set; }
    public Playlist Playlist { get; set; } = null!;
}
