/*
 * Playlist sort keys. Id is 0, the default, and the others follow in order.
 */
namespace Board2.Shared.Enums;

public enum PlaylistSortBy
{
    Id = 0,

    Likes,

    Updated,

    Followers,

    Views
}
