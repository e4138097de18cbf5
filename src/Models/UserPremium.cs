/*
 * A user's premium period from PremiumStart to PremiumEnd, with a last-update time.
 */
using Core.Models;

namespace Board2.Shared.Models;

public class UserPremium:BaseEntry
{
    public int UserId { get; set; }
    public User? User { get; set; }
    public DateTime PremiumStart { get; set; }
    public DateTime PremiumEnd { get; set; }
    public DateTime Updated { get; set; }
}
