/*
 * Groups conversion steps by post type, each type mapping to a list of settings.
 */
using Board2.Shared.Models.Posts;

namespace Board2.Shared.Models;

public class ConversionSettings : Dictionary<PostType, List<ConversionSetting>>
{
}
