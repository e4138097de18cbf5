/*
 * Carries the tier id for creating a premium.
 */
namespace Board2.Shared.Dto.Commerce;

public class CreatePremiumRequest
{
    public int TierId { get; set; }
}
