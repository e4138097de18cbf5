/*
 * A tag with its text value, popularity, count, optional type, and optional owner and creator
 * links. Popularity, Count and the user and creator fields are left out of JSON when they hold
 * their defaults, and IsSubscribed is never stored or serialized.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Board2.Shared.Enums;

namespace Board2.Shared.Models.Tags;

/// <summary>
/// Tag equality in hash sets goes by Id only, through Equals and GetHashCode.
/// </summary>
public class Tag
{
    public int Id { get; set; }
    [Required]
    public required string Value { get; init; }
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public int Popularity { get; set; }
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public int Count { get; set; }

    public TagType? Type { get; set; }
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public int? UserId { get; set; }
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public User? User { get; set; }
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    
    public int? CreatorId { get; set; }
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public User? Creator { get; set; }
    [JsonIgnore]
    [NotMapped]
    public bool IsSubscribed { get; set; }
    
    /// <summary>
    /// Tags with the same Id match even when Value differs; two unsaved tags, both with Id 0,
    /// compare equal, so a HashSet keeps only one of them.
    /// </summary>
    public override bool Equals(object? obj)
    {
        return obj is Tag tag && tag.Id == Id;
    }

    public override int GetHashCode()
    {
        return Id.GetHashCode();
    }
}
