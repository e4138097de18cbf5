/*
 * Comment attached to a playlist through its id and navigation property.
 */
using Board2.Shared.Models.Playlists;

namespace Board2.Shared.Models.Comments;

public class PlaylistComment : Comment
{
    public int PlaylistId { get; set; }
    public Playlist Playlist { get; set; } = null!;
}
