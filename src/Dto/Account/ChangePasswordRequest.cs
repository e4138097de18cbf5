/*
 * Carries a new password of 8 to 32 characters. The getter trims it, so surrounding spaces are
 * dropped from what callers read and from what the length checks count.
 */
using System.ComponentModel.DataAnnotations;

namespace Board2.Shared.Dto.Account;

public class ChangePasswordRequest
{
    [Required(ErrorMessage = "Required")]
    [MinLength(8, ErrorMessage = "Minimum 8 characters")]
    [MaxLength(32, ErrorMessage = "Maximum 32 characters")]
    public string Password
    {
        get => _password.Trim();
        init => _password = value;
    }

    private readonly string _password = string.Empty;
}
