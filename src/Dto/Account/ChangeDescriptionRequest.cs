/*
 * Carries a new account description; reading it trims whitespace and gives null when nothing was
 * set.
 */
namespace Board2.Shared.Dto.Account;

public class ChangeDescriptionRequest
{
    private readonly string _description;

    public string Description
    {
        get => _description?.Trim();
        init => _description = value;
    }
}
