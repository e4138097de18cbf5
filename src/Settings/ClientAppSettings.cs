/*
 * Client-side site settings: title, URL, SEO text, images, feature switches, community links and
 * optional file storage settings that the post file resolver reads to build file URLs.
 */
using Board2.Shared.Models;
using Board2.Shared.Models.Posts;

namespace Board2.Shared.Settings;

public class ClientAppSettings
{
    public string? SiteTitle { get; set; }
    public required string SiteUrl { get; init; }
    public string? SeoDescription { get; set; }  
    public string? KeyWords { get; set; }
    public string? SiteImg { get; set; }
    public string? MySitePromoUrl { get; set; }
    public AppFeatures Features { get; set; }
    public ClientFileStorageSettings? Storage { get; set; }
    public List<CommunityLink> CommunityLinks { get; set; }

    /// <summary>
    /// Collects messages instead of throwing. An empty list means SiteTitle and SiteUrl both hold
    /// non-whitespace text, and no other property is checked.
    /// </summary>
    public List<string> Validate()
    {
        var validationErrors = new List<string>();
        
        if (string.IsNullOrWhiteSpace(SiteTitle))
        {
            validationErrors.Add("SiteTitle can't be empty");
        }
        
        if (string.IsNullOrWhiteSpace(SiteUrl))
        {
            validationErrors.Add("SiteUrl can't be empty");
        }
        return validationErrors;
    }
}
