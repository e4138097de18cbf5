/*
 * A user following a playlist; Target pairs with the inherited TargetId.
 */
using Board2.Shared.Models.Playlists;

namespace Board2.Shared.Models.UserRelations;

public class PlaylistFollow : UserRelation
{
    public Playlist? Target { get; set; }
}
