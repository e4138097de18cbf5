/*
 * Base for user-to-target links on a BaseEntryL entry, holding the owning user and target ids.
 */
using Core.Models;

namespace Board2.Shared.Models.UserRelations;

public abstract class UserRelation : BaseEntryL
{
    public int UserId { get; set; }
    public User? User { get; set; }
    public int TargetId { get; set; }
}
