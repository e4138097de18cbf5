/*
 * Declares a post upload type with no members.
 */
namespace Board2.Shared.Dto.Posts;

public class UploadPostDto
{
}
