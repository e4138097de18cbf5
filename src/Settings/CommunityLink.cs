/*
 * A community link entry whose title, image, icon, URL and style text are all nullable.
 */
using System.ComponentModel.DataAnnotations;
using Board2.Shared.Models;

namespace Board2.Shared.Settings;

public class CommunityLink
{
    public string? Title { get; set; }
    public string? Img { get; set; }
    public string? Icon { get; set; }
    public string? Url { get; set; }
    public string? Style { get; set; }
}
