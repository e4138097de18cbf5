/*
 * Relations between a user and a target: add, remove and existence checks for a target and user
 * pair, and ranged listings by either side.
 */
using Board2.Shared.Models.UserRelations;
using Core.Models.Range;

namespace Board2.Shared.Interfaces;

public interface IUserRelationService<T> where T : UserRelation
{
    Task Add(int targetId, int userId);
    Task Remove(int targetId, int userId);
    Task<bool> Exists(int targetId, int userId);

    Task<RangeResponse<T>> ListTarget(int targetId, RangeRequest request);
    Task<RangeResponse<T>> ListUser(int userId, RangeRequest request);
}
