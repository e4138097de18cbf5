/*
 * Moderation of uploaded posts: reading moderation records and models, listing records and votes
 * by range request, voting, setting status, rejecting with a message, and removal.
 */
using Board2.Shared.Dto.Moderation;
using Board2.Shared.Dto.Posts;
using Board2.Shared.Enums;
using Board2.Shared.Models.Moderation;
using Core.Models.Range;

namespace Board2.Shared.Interfaces;

public interface IPostModerationService
{
    Task<PostModeration> Get(int id);
    Task<PostModerationModel> GetModel(int id);
    Task<PostModerationVote> GetUserVote(int id, int userId);

    /// <summary>
    /// Takes no id, so it is not scoped to a single moderation record.
    /// </summary>
    Task ApproveAllArtistWorks();

    Task<RangeResponse<PostModerationVote>> ListVotes(ListPostModerationVotes request);

    Task<RangeResponse<PostModeration>> List(SearchPostModerationRequest request);

    Task<PostModeration> SetStatus(int id, PostModerationStatus status);

    Task<PostModeration> Reject(int id, string message);

    Task<PostModerationVote> Vote(int id, int userId, PostModerationVoteType type);

    Task Remove(int id);
}
