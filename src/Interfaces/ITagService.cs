/*
 * Tag lookups by value, singly or in batch, related and initial tags, text search, creation by a
 * user, and changes to a tag or its type.
 */
using Board2.Shared.Dto.Tags;
using Board2.Shared.Models.Tags;

namespace Board2.Shared.Interfaces;

public interface ITagService
{
    Task<Tag?> Get(string tagValue);
    Task<Tag[]> Get(string[] tagValues);
    Task<GetRelatedTagsResponse> GetRelatedTags(string tagValue);
    Task<List<Tag>> GetInitialTags();
    Task<List<Tag>> Search(string tag);

    Task<Tag> Create(CreateTagRequest request, int userId);
    Task Change(ChangeTagRequest request);
    Task ChangeType(ChangeTagTypeRequest request);
}
