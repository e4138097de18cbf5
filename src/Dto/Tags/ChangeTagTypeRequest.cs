/*
 * Names a tag by its value text and gives the type to assign to it.
 */
using Board2.Shared.Enums;

namespace Board2.Shared.Dto.Tags;

public class ChangeTagTypeRequest
{
    public required string TagValue { get; init; }
    public required TagType Type { get; init; }
}
