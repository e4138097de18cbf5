/*
 * One stored post file: its type, size, owning post, creation time and a Repositories int array.
 */
namespace Board2.Shared.Models.Posts;

public class PostFile
{
    public long Id { get; set; }
    public DateTime Created { get; set; }
    public PostFileType Type { get; set; }
    public int[] Repositories { get; set; }
    public int Size { get; set; }
    public int PostId { get; set; }
    public Post? Post { get; set; }
}
