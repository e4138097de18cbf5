/*
 * A group with a string id that lists member tag ids, plus creation and update times.
 */
namespace Board2.Shared.Models.Tags;

public class TagGroup
{
    public required string Id { get; set; }
    public DateTime Created { get; set; }
    public DateTime Updated { get; set; }
    public required List<int> TagIds { get; set; }
}
