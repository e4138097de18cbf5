/*
 * Range request for post reports. Results can be narrowed by an optional status, by an optional
 * user id, or to anonymous reports only.
 */
using Board2.Shared.Enums;
using Core.Models.Range;

namespace Board2.Shared.Dto.Posts;

public class ListPostReportDto : RangeRequest
{
    public PostReportStatus? Status { get; set; }

    public int? UserId { get; set; }

    public bool SearchOnlyAnonymous { get; set; }

    public ListPostReportDto()
    {
    }

    public ListPostReportDto(RangeRequest request) : base(request)
    {
    }
}
