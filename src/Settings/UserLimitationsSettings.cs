/*
 * Limitation settings with a required default set and overrides keyed by user attribute.
 */
using System.ComponentModel.DataAnnotations;
using Board2.Shared.Models;
using Core.Enums;

namespace Board2.Shared.Settings;

public class UserLimitationsSettings
{
    [Required]
    public UserLimitations Default { get; set; }
    [Required]
    public Dictionary<UserAttribute, UserLimitations> ByAttributes { get; set; }

    /// <summary>
    /// Only Default.MaxTagSubscriptions and Default.CanViewPrivatePlaylists are checked;
    /// ByAttributes entries are not examined, and Default must be set before calling.
    /// </summary>
    public List<string> Validate()
    {
        var errors = new List<string>();
        
        if (!Default.MaxTagSubscriptions.HasValue)
        {
            errors.Add($"{nameof(UserLimitationsSettings)}.Default.MaxTagSubscriptions must be not null");
        }

        if (!Default.CanViewPrivatePlaylists.HasValue)
        {
            errors.Add($"{nameof(UserLimitationsSettings)}.Default.CanViewPrivatePlaylists must be not null");
        }

        return errors;
    }
}
