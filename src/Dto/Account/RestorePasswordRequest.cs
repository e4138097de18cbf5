/*
 * Carries the email for a password restore, trimmed and lower-cased before the required and
 * pattern checks read it.
 */
using System.ComponentModel.DataAnnotations;

namespace Board2.Shared.Dto.Account;

public class RestorePasswordRequest
{
    [Required(ErrorMessage = "Required")]
    [RegularExpression(@"^[\w-\.+]+@([\w-]+\.)+[\w-]{2,}$", ErrorMessage = "Invalid email")]
    public string Email
    {
        get => _email.Trim().ToLower();
        init => _email = value;
    }

    private readonly string _email = string.Empty;
}
