/*
 * Adds an optional contact-request status to the shared range request. One constructor passes an
 * existing range request to the base constructor, and the other builds an empty one.
 */
using Board2.Shared.Enums;
using Core.Models.Range;

namespace Board2.Shared.Dto;

public class ContactRequestRangeRequest : RangeRequest
{
    public ContactRequestRangeRequest(RangeRequest request) : base(request)
    {
    }

    public ContactRequestRangeRequest()
    {
    }

    public ContactUsRequestStatus? Status { get; set; }
}
