/*
 * Flags telling whether a user liked, bookmarked or super-liked a post.
 */
namespace Board2.Shared.Models;

public class UserActionsState
{
    public bool IsLiked { get; set; }
    public bool IsBookmarked { get; set; }
    public bool IsSuperLiked { get; set; }

    public static UserActionsState Empty = new ();
}
