/*
 * Names a tag by id, with an optional new type and an optional user id.
 */
using Board2.Shared.Enums;

namespace Board2.Shared.Dto.Tags;

public class ChangeTagRequest
{
    public required int TagId { get; init; }
    public TagType? Type { get; set; }
    public int? UserId { get; set; }
}
