/*
 * Comment operations shared by every comment kind, with T limited to a Comment subtype so one
 * contract serves each kind.
 */
using Board2.Shared.Dto.Comments;
using Board2.Shared.Models.Comments;
using Core.Models.Range;

namespace Board2.Shared.Interfaces.Comments;

public interface ICommentService<T> where T : Comment
{
    Task<RangeResponse<T>> List(CommentsRangeRequest request, int? targetId, int? parentId);

    Task<T> Add(int targetId, int? parentId, int userId, string text);

    Task Delete(int id);
    Task<int?> Like(int id, int userId);
    Task<int?> UnLike(int id, int userId);
}
