/*
 * Returns UserLimitationsStrict for an optional user id, sync or async, or for premium.
 */
using Board2.Shared.Models;

namespace Board2.Shared.Interfaces;

public interface IUserLimitationsService
{
    UserLimitationsStrict Get(int? userId);
    UserLimitationsStrict GetForPremium();

    Task<UserLimitationsStrict> GetAsync(int? userId);
}
