/*
 * Groups arrays of tags by their tag type by deriving directly from a dictionary.
 */
using System.Collections.Generic;
using Board2.Shared.Enums;
using Board2.Shared.Models.Tags;

namespace Board2.Shared.Dto.Tags;

public class GetRelatedTagsResponse : Dictionary<TagType, Tag[]>
{

}
