/*
 * Exposes a user's subscription last-seen time, a new-post count, and marking subscriptions as
 * viewed.
 */
namespace Board2.Shared.Interfaces;

public interface IUserFeedService
{
    Task<DateTime> GetLastSeen(int userId);
    Task<int> CountNewPosts(int userId);
    Task MarkSubscriptionsAsViewed(int userId);
}
