/*
 * Premium subscriptions: creating a payment for a premium request, handling a payment for a user
 * and tier, reading a user's premiums, and paging their payments.
 */
using Board2.Shared.Dto.Commerce;
using Board2.Shared.Models;
using Commerce.Shared.Dto;
using Commerce.Shared.Models;
using Core.Models.Range;

namespace Board2.Shared.Interfaces;

public interface IPremiumService
{
    Task<CreatePaymentResponse> Create(CreatePremiumRequest request, int userId);
    Task HandlePayment(int userId, int tierId);
    Task<UserPremium[]> GetUserPremiums(int userId);
    Task<UserPremium?> GetPremium(int userId);

    Task<RangeResponse<Payment>> ListUserPayments(RangeRequest request, int userId);
}
