/*
 * A user following another user; Target pairs with the inherited TargetId.
 */
namespace Board2.Shared.Models.UserRelations;

public class UserFollow : UserRelation
{
    public User? Target { get; set; }
}
