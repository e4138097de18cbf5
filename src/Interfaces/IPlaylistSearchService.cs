/*
 * Playlist searches that share one request type for text, sort and range. They differ only in
 * scope: the root search, the playlists for a post, a user's playlists, and a user's
 * subscriptions.
 */
using System.Threading.Tasks;
using Board2.Shared.Dto.Playlists;
using Board2.Shared.Models.Playlists;
using Core.Models.Range;

namespace Board2.Shared.Interfaces;

public interface IPlaylistSearchService
{
    Task<RangeResponse<Playlist>> SearchRoot(SearchPlaylistsRequest request);

    Task<RangeResponse<Playlist>> SearchForPost(SearchPlaylistsRequest request, int postId);

    Task<RangeResponse<Playlist>> SearchForUser(SearchPlaylistsRequest request, int userId);

    Task<RangeResponse<Playlist>> SearchSubscribed(SearchPlaylistsRequest request, int userId);
}
