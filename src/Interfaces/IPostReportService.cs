/*
 * Post reporting: creating a report with an optional user id and a caller IP string, listing
 * reports, and changing a report's status.
 */
using Board2.Shared.Dto.Posts;
using Board2.Shared.Enums;
using Board2.Shared.Models.Posts;
using Core.Models.Range;

namespace Board2.Shared.Interfaces;

public interface IPostReportService
{
    Task Create(CreatePostReportDto model, int? userId, string ip);

    Task<RangeResponse<PostReport>> List(ListPostReportDto request);
    Task SetStatus(int reportId, PostReportStatus status);
}
