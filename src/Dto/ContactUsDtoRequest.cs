/*
 * Holds a contact-form submission whose subject, email and message are checked by data-annotation
 * attributes, each with its own error text.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Board2.Shared.Dto;

public class ContactUsDtoRequest
{
    [MinLength(3, ErrorMessage="Minimum 3 characters")]
    [MaxLength(64, ErrorMessage = "Maximum 64 characters")]
    [Required(ErrorMessage = "Required")]
    public required string Subject { get; set; }

    [Required(ErrorMessage = "Required")]
    [RegularExpression(@"^[\w-\.+]+@([\w-]+\.)+[\w-]{2,}$", ErrorMessage = "Invalid email")]
    public required string Email { get; set; }
        
    [MaxLength(8192, ErrorMessage = "Maximum 8192 characters")]
    [Required(ErrorMessage = "Required")]
    public required string Message { get; set; }

    /// <summary>
    /// JsonIgnore keeps UserId out of JSON in both directions, so it can only be set in code.
    /// </summary>
    [JsonIgnore]
    public int? UserId { get; set; }
}
