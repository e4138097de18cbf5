/*
 * Range response of posts. Empty is one shared static instance whose item list starts empty.
 */
using System.Collections.Generic;
using Board2.Shared.Models.Posts;
using Core.Models.Range;

namespace Board2.Shared.Dto.Posts;

public class SearchPostsResponse : RangeResponse<Post>
{
    public static SearchPostsResponse Empty = new SearchPostsResponse()
    {
        Items = new List<Post>()
    };
}
