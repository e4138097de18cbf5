using System.ComponentModel.DataAnnotations;

namespace Board2.Shared.Dto.Account;

/// <summary>
/// Read back trimmed and lower-cased, so regex validation sees the normalized form.
/// </summary>
public class ChangeEmailRequest
{
    [Required(ErrorMessage = "Required")]
    [RegularExpression(@"^[\w-\.+]+@([\w-]+\.)+[\w-]{2,}$", ErrorMessage = "Invalid email")]
    public string Email
    {
        // Setting null through init makes this getter throw.
        get => _email.Trim().ToLower();
        init => _email = value;
    }

    private readonly string _email = string.Empty;
}
