/*
 * A user's actions on a post, namely like, unlike, super-like, bookmark and unbookmark, each
 * returning the resulting UserActionsState, plus single and batched state lookups.
 */
using Board2.Shared.Models;

namespace Board2.Shared.Interfaces;

public interface IPostUserActionService
{
    Task<UserActionsState> GetState(int postId, int userId);
    Task<Dictionary<int,UserActionsState>> GetStates(List<int> postIds, int userId);
    
    Task<UserActionsState> SuperLike(int postId, int userId);
    Task<UserActionsState> Bookmark(int postId, int userId);
    Task<UserActionsState> UnBookmark(int postId, int userId);
    Task<UserActionsState> Like(int postId, int userId);
    Task<UserActionsState> Unlike(int postId, int userId);
}
