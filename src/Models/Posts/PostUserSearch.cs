/*
 * A user's saved search with a title of 1 to 32 characters, privacy, visibility and subscription
 * flags, and the full SearchPostsRequest stored in a jsonb column. ToShort projects only the id,
 * title and subscription flag into PostUserSearchShort, leaving out the stored request and the
 * other flags.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Board2.Shared.Dto.Posts;
using Core.Models;

namespace Board2.Shared.Models.Posts;

public class PostUserSearch : BaseEntry
{
    public DateTime Updated { get; set; }
    public bool IsPrivate { get; set; }
    public bool IsSubscriptionActive { get; set; }
    public bool IsVisible { get; set; }
    public int UserId { get; set; }
    public User? User { get; set; }
    [MaxLength(32)]
    [MinLength(1)]
    [Required]
    public string Title { get; set; }
    [Column(TypeName = "jsonb")]
    public SearchPostsRequest Data { get; set; }

    public PostUserSearchShort ToShort() => new PostUserSearchShort
    {
        Id = Id,
        Title = Title,
        IsSubscriptionActive = IsSubscriptionActive,
    };
}

public class PostUserSearchShort
{
    public int Id { get; set; }
    public string Title { get; set; }
    public bool IsSubscriptionActive { get; set; }
}
