/*
 * One entry of a user's search history, with optional text and its creation time.
 */
namespace Board2.Shared.Models;

public class SearchHistoryItem
{
    public long Id { get; set; }
    public DateTime Created { get; set; }
    public string? Content { get; set; }
    
    public int UserId { get; set; }
    public User? User { get; set; }
}
