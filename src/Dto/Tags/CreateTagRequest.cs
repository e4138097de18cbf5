/*
 * Carries the value and type of a new tag, and both must be set when it is created.
 */
using Board2.Shared.Enums;

namespace Board2.Shared.Dto.Tags;

public class CreateTagRequest
{
    public required string Value { get; init; }
    public required TagType Type { get; init; }
}
