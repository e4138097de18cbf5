// Stand-in for the maker's Commerce.Shared library (can't be had): the payment types that
// IPremiumService names in its signatures. Nothing here takes or checks a payment.
namespace Commerce.Shared.Dto
{
    public class CreatePaymentResponse
    {
    }
}

namespace Commerce.Shared.Models
{
    public class Payment
    {
    }
}
