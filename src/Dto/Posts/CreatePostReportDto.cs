/*
 * Carries a report against a post, with a required message of at most 4096 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Board2.Shared.Dto.Posts;

public class CreatePostReportDto
{
    public int PostId { get; set; }

    [MaxLength(4096)]
    [Required]
    public string Message { get; set; } = null!;
}
