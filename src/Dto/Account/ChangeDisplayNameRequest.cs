/*
 * Carries a new display name of 3 to 32 characters. The getter trims, so the length checks see the
 * trimmed value, and an unset name reads as empty.
 */
using System.ComponentModel.DataAnnotations;

namespace Board2.Shared.Dto.Account;

public class ChangeDisplayNameRequest
{
    [MinLength(3, ErrorMessage = "Minimum 3 characters")]
    [MaxLength(32, ErrorMessage = "Maximum 32 characters")]
    [Required(ErrorMessage = "Required")]
    public string DisplayName
    {
        get => _displayName.Trim();
        init => _displayName = value;
    }

    private readonly string _displayName = string.Empty;
}
