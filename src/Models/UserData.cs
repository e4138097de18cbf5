/*
 * Per-user counters and details kept apart from User: likes, playlists, followers, following,
 * uploads, super likes, a Urls array and a description of up to 256 characters. The User
 * back-reference is skipped in JSON.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Board2.Shared.Models;

public class UserData
{
    public int UserId { get; set; }
    public DateTime Updated { get; set; }
    [JsonIgnore]
    public User? User { get; set; }
    public int Likes { get; set; }
    public string[]? Urls { get; set; }
    public int Playlists { get; set; }
    public int PublicPlaylists { get; set; }
    public DateTime? ProfileImageDate { get; set; }
    public int Followers { get; set; }
    public int Following { get; set; }
    public int FollowingPlaylists { get; set; }
    public int PostsUploaded { get; set; }
    public int SuperLikes { get; set; }
    public DateTime SubscriptionLastSeen { get; set; }
    [MaxLength(256)]
    public string? Description { get; set; }
}
