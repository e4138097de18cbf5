/*
 * Post sort keys; these integer values 0–2 are what the "s" query key accepts.
 */
namespace Board2.Shared.Enums;

public enum PostSortBy
{
    Id = 0,

    Likes,

    Views
}
