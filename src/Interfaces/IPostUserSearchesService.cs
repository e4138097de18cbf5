/*
 * A user's saved searches: create, update either the whole record or only its search data, delete,
 * and read as full or short lists or by id.
 */
using Board2.Shared.Dto.Posts;
using Board2.Shared.Models.Posts;

namespace Board2.Shared.Interfaces;

public interface IPostUserSearchesService
{
    Task<PostUserSearch> Create(PostUserSearch model, int userId);
    Task<PostUserSearch> UpdateData(SearchPostsRequest data, int searchId, int userId);
    Task<PostUserSearch> Update(PostUserSearch model, int userId);

    Task Delete(int searchId, int userId);
    Task<List<PostUserSearchShort>> GetShortShort(int userId);
    
    Task<List<PostUserSearch>> GetForUser(int userId);
    /// <summary>
    /// The result is nullable, so a lookup by id and user may find nothing.
    /// </summary>
    Task<PostUserSearch?> Get(int id, int userId);
}
