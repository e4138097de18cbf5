/*
 * Returns a list of suggested posts for the given post id.
 */
using Board2.Shared.Models.Posts;

namespace Board2.Shared.Interfaces;

public interface IPostSuggestionsService
{
    Task<List<Post>> Get(int postId);
}
