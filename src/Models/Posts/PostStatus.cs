/*
 * Values are implicit from 0, so Created is the default status.
 */
namespace Board2.Shared.Models.Posts;

public enum PostStatus
{
    Created,
    InReview,
    Posted,
    Deleted,
    Error
}
