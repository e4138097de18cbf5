/*
 * Stores a contact-form submission as a BaseEntry entity. The typed-in subject, email and message
 * carry data-annotation limits, while Status and Updated track handling. UserId is nullable but
 * must still be set at creation, and CountryIso is NotMapped, unlike the stored
 * CreatedInCountryIso.
 */
using Board2.Shared.Enums;
using Core.Models;

namespace Board2.Shared.Models;

using System.ComponentModel.DataAnnotations;

public class ContactRequest : BaseEntry
{
    public ContactUsRequestStatus Status { get; set; }

    public DateTime Updated { get; set; }

    [MinLength(3, ErrorMessage = "Minimum 3 characters")]
    [MaxLength(64, ErrorMessage = "Maximum 64 characters")]
    [Required(ErrorMessage = "Required")]
    public required string Subject { get; set; }

    [Required(ErrorMessage = "Required")]
    [RegularExpression(@"^[\w-\.+]+@([\w-]+\.)+[\w-]{2,}$", ErrorMessage = "Invalid email")]
    public required string Email { get; set; }

    [MaxLength(8192, ErrorMessage = "Maximum 8192 characters")]
    [Required(ErrorMessage = "Required")]
    public required string Message { get; set; }
    public required int? UserId { get; set; }
    public required string Ip { get; set; }
    public string? CreatedInCountryIso { get; set; }
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public string? CountryIso { get; set; }
    public User? User { get; set; }
}
