/*
 * Site user built on UserBase, adding profile data, a display name, email verification, avatar
 * change time and an attribute list. Extras is a string map stored as jsonb and never written to
 * JSON.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Core.Enums;
using Core.Models.Auth;

namespace Board2.Shared.Models;

public class User : UserBase
{
    public UserData? Data { get; set; }
    [Required]
    public string? DisplayName { get; set; }
    public bool EmailVerified { get; set; }
    public DateTime? AvatarModifyDate { get; set; }
    public UserAttribute[]? Attributes { get; set; }
    [JsonIgnore]
    [Column(TypeName = "jsonb")]
    public Dictionary<string, string>? Extras { get; set; }
}
