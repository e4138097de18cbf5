/*
 * A user's tag subscriptions: subscribe, unsubscribe, listing active tags or all subscription
 * records, per-tag state, and checking a set of given tag ids.
 */
using Board2.Shared.Dto.Tags;
using Board2.Shared.Models.Tags;

namespace Board2.Shared.Interfaces;

public interface ITagSubscriptionService
{
    Task<TagSubscribeResult> Subscribe(int tagId, int userId);
    Task Unsubscribe(int tagId, int userId);
    Task<List<Tag>> GetActiveSubscriptions(int userId);
    Task<List<TagSubscription>> GetAll(int userId);
    Task<TagSubscriptionStateDto> GetState(int tagId, int userId);
    Task<List<int>> GetSubscribedTagIds(int userId, ICollection<int> tagIds);
}
