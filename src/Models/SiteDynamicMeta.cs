/*
 * A piece of site content with a description, an optional category of up to 20 characters, an
 * enabled flag, a position and an optional domain. Its user-attribute and country conditions each
 * live in their own jsonb column, pairing a condition mode with a nullable list.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Core.Enums;
using Core.Models;

namespace Board2.Shared.Models;

public class SiteDynamicMeta : BaseEntry
{
    [Required]
    public string Content { get; set; }
    [Required]
    public string Description { get; set; }
    
    [MaxLength(20)]
    public string? Category { get; set; }
    public bool IsEnabled { get; set; }
    
    public SiteDynamicMetaPosition Position { get; set; }
    [Column(TypeName = "jsonb")] 
    public SiteDynamicMetaConditions? Conditions { get; set; }
    [Column(TypeName = "jsonb")]
    public SiteDynamicMetaGeoConditions? GeoConditions { get; set; }
    public string? Domain { get; set; }

    /// <summary>
    /// MemberwiseClone is shallow, so the clone shares the Conditions and GeoConditions objects;
    /// changing their lists or modes affects both copies.
    /// </summary>
    public SiteDynamicMeta? Clone()
    {
        return MemberwiseClone() as SiteDynamicMeta;
    }
}

public class SiteDynamicMetaConditions
{
    public SiteDynamicMetaConditionMode UserAttributesMode { get; set; }
    public UserAttribute[]? UserAttributes { get; set; }
}

public class SiteDynamicMetaGeoConditions
{
    public SiteDynamicMetaConditionMode Mode { get; set; }
    public List<string>? Countries { get; set; }
}
