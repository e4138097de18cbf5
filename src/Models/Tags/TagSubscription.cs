/*
 * Joins a user to a tag with creation and update times; the row carries its own
 * IsSubscriptionActive flag.
 */
namespace Board2.Shared.Models.Tags;

public class TagSubscription
{
    public int UserId { get; set; }
    public User? User { get; set; }

    public int TagId { get; set; }
    public Tag? Tag { get; set; }
    public DateTime Created { get; set; }
    public DateTime Updated { get; set; }
    public bool IsSubscriptionActive { get; set; }
}
