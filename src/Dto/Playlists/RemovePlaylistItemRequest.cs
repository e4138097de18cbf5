/*
 * Names a post and the playlist to remove it from; both are required.
 */
namespace Board2.Shared.Dto.Playlists;

public class RemovePlaylistItemRequest
{
    public required int PostId { get; init; }

    public required int PlaylistId { get; init; }
}
