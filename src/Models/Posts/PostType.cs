/*
 * Kind of media in a post; Image is 0 and therefore the default.
 */
namespace Board2.Shared.Models.Posts;

public enum PostType
{
    Image,
    Video
}
