/*
 * Stores tag ids under a string group id and reads them back as ids or tags.
 */
using Board2.Shared.Models.Tags;

namespace Board2.Shared.Interfaces.Tags;

public interface ITagGroupService
{
    Task<List<int>> Get(string id);
    Task<List<Tag>> GetTags(string id);
    Task Save(string id, List<int> tagIds);
}
