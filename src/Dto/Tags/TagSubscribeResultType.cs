/*
 * Result of a tag subscription: success, or the limit was reached.
 */
namespace Board2.Shared.Dto.Tags;

public enum TagSubscribeResultType
{
    Ok,

    LimitReached
}
