/*
 * Carries an optional reason for deleting an account, up to 1024 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Board2.Shared.Dto.Account;

public class DeleteAccountRequest
{
    [MaxLength(1024, ErrorMessage = "Maximum 1024 characters")]
    public string Reason { get; set; }
}
