/*
 * A report filed against a post, with a required message of up to 4096 characters and a status.
 * UserId and Ip are both nullable, and TotalReports is a count stored alongside.
 */
using System.ComponentModel.DataAnnotations;
using Board2.Shared.Enums;
using Core.Models;

namespace Board2.Shared.Models.Posts;

public class PostReport : BaseEntry
{
    public int PostId { get; set; }
    [MaxLength(4096)]
    [Required]
    public string Message { get; set; } 
    public PostReportStatus Status { get; set; }
    public Post? Post { get; set; }
    public int? UserId { get; set; }
    public User? User { get; set; }
    public string? Ip { get; set; }
    public int TotalReports { get; set; }
}
