/*
 * Immutable record that pairs a report id with the report status to set.
 */
using Board2.Shared.Enums;

namespace Board2.Shared.Dto;

public record SetPostReportStatus(int ReportId, PostReportStatus Status);
