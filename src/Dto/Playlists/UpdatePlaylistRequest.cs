/*
 * Has the same fields and checks as playlist creation, plus the id of the playlist to update.
 */
namespace Board2.Shared.Dto.Playlists;

public class UpdatePlaylistRequest : CreatePlaylistRequest
{
    public int Id { get; set; }
}
