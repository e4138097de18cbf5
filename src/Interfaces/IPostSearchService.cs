/*
 * Every search takes the same SearchPostsRequest and returns a SearchPostsResponse; all but
 * SearchRoot add one scope argument, either a user id, a hot-ranking type or a playlist id.
 */
using Board2.Shared.Dto.Posts;
using Board2.Shared.Enums;

namespace Board2.Shared.Interfaces;

public interface IPostSearchService
{
    Task<SearchPostsResponse> SearchRoot(SearchPostsRequest request);
    Task<SearchPostsResponse> SearchTagSubscriptions(SearchPostsRequest request, int userId);
    /// <summary>
    /// PostHotType selects which hot variant is searched.
    /// </summary>
    Task<SearchPostsResponse> SearchHot(SearchPostsRequest request, PostHotType type);
    Task<SearchPostsResponse> SearchLiked(SearchPostsRequest request, int userId);
    Task<SearchPostsResponse> SearchSuperLiked(SearchPostsRequest request, int userId);
    Task<SearchPostsResponse> SearchBookmarks(SearchPostsRequest request, int userId);
    Task<SearchPostsResponse> SearchPlaylistItem(SearchPostsRequest request, int playlistId);
}
