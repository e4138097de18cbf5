/*
 * A user's like of a playlist; Target pairs with the inherited TargetId.
 */
using Board2.Shared.Models.Playlists;

namespace Board2.Shared.Models.UserRelations;

public class PlaylistLike : UserRelation
{
    public Playlist? Target { get; set; }
}
