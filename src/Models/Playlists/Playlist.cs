/*
 * Playlist entity owned by a user. It has a validated title and description and stored counters
 * for views, likes, comments, followers and items. It also has a privacy flag, a custom-image flag
 * and an optional link to its last post.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Core.Models;

namespace Board2.Shared.Models.Playlists;

public class Playlist : BaseEntry
{
    public int UserId { get; set; }
    public User User { get; set; } = null!;

    /// <summary>
    /// Validation keeps the title between 3 and 64 characters.
    /// </summary>
    [MinLength(3)]
    [MaxLength(64)]
    [Required]
    public required string Title { get; set; }

    public long Views { get; set; }
    public int Likes { get; set; }
    public int Comments { get; set; }
    public int Followers { get; set; }
    public bool IsPrivate { get; set; }
    public int Items { get; set; }
    public bool UseCustomImage { get; set; }

    [MaxLength(256)]
    public string? Description { get; set; }

    public DateTime Updated { get; set; }

    /// <summary>
    /// Optional; it is null when no last post is linked.
    /// </summary>
    public int? LastPostId { get; set; }
    public Posts.Post? LastPost { get; set; }
}
