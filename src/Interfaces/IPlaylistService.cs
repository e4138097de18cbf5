/*
 * Playlist management: reading, creating, updating and deleting playlists, and adding or removing
 * posts in them, with most calls taking the acting user's id.
 */
using Board2.Shared.Dto.Playlists;
using Board2.Shared.Models.Playlists;

namespace Board2.Shared.Interfaces;

public interface IPlaylistService
{
    /// <summary>
    /// The user id is nullable, so a playlist can be requested without an acting user.
    /// </summary>
    Task<Playlist> Get(int id, int? userId);
    Task<Playlist> Create(CreatePlaylistRequest request, int userId);

    Task<Playlist> Update(UpdatePlaylistRequest request, int userId);
    Task Delete(int id, int userId);

    Task<List<int>> IsPostIncluded(IsPostIncludedInPlaylistsRequest request);
    Task<bool> AddItem(int postId, int playlistId, int userId, bool rewrite);
    Task RemoveItem(RemovePlaylistItemRequest request, int userId);
}
