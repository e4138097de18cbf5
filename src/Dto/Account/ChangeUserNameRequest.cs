/*
 * Carries a new user name, trimmed on read. The pattern needs a letter followed by 3 or more
 * letters, digits or underscores, and MaxLength caps the total at 32, so "a_b" fails and "ab_1"
 * passes.
 */
using System.ComponentModel.DataAnnotations;

namespace Board2.Shared.Dto.Account;

public class ChangeUserNameRequest
{
    [MinLength(3, ErrorMessage = "Minimum 3 characters")]
    [MaxLength(32, ErrorMessage = "Maximum 32 characters")]
    [RegularExpression(@"^[A-Za-z][A-Za-z0-9_]{3,32}$",
        ErrorMessage = "Only characters numbers and underscore")]
    [Required(ErrorMessage = "Required")]
    public string UserName
    {
        get => _username.Trim();
        init => _username = value;
    }

    private readonly string _username = string.Empty;
}
