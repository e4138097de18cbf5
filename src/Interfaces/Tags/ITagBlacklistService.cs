/*
 * Stores a user's blacklisted tag ids and returns them as ids or tags.
 */
using Board2.Shared.Models.Tags;

namespace Board2.Shared.Interfaces.Tags;

public interface ITagBlacklistService
{
    Task<List<Tag>> GetTags(int userId);
    Task<List<int>> Get(int userId);
    Task Save(int userId, List<int> tagIds);
}
