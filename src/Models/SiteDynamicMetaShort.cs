/*
 * Reduced view of site dynamic meta that carries only content and position.
 */
namespace Board2.Shared.Models;

public class SiteDynamicMetaShort
{
    public required string Content { get; init; }
    public required SiteDynamicMetaPosition Position { get; init; }
}
