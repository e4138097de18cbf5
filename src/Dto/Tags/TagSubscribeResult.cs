/*
 * Reports the outcome of a tag subscription as a result type plus the subscription state. Empty is
 * a shared instance with both flags false.
 */
namespace Board2.Shared.Dto.Tags;

public record TagSubscriptionStateDto(bool IsSubscribed, bool IsSubscriptionActive)
{
    public static TagSubscriptionStateDto Empty = new(false, false);
}

public class TagSubscribeResult
{
    public required TagSubscribeResultType Type { get; init; }
    public required TagSubscriptionStateDto State { get; init; }
}
