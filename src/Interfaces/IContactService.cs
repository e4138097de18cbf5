/*
 * Contact requests: submitting one, setting the processed flag on one by id, and listing them by
 * range.
 */
using System.Threading.Tasks;
using Board2.Shared.Dto;
using Board2.Shared.Models;
using Core.Models.Range;

namespace Board2.Shared.Interfaces;

public interface IContactService
{
    Task Submit(ContactUsDtoRequest request);

    Task<ContactRequest> ChangeIsProcessed(int id, bool isProcessed);

    Task<RangeResponse<ContactRequest>> List(ContactRequestRangeRequest request);
}
