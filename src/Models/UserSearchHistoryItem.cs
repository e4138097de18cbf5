/*
 * An id paired with an optional list of search strings.
 */
namespace Board2.Shared.Models;

public class UserSearchHistoryItem
{
    public int Id { get; set; }
    public List<string>? Items { get; set; }
}
