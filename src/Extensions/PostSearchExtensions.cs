/*
 * Reads a post search request. It checks whether the filters and the sort are at their defaults
 * and whether a duration range applies. It also converts the sort enums to and from the URL values
 * latest, top_rated, most_viewed, asc and desc.
 */
using Board2.Shared.Common.Enums;
using Board2.Shared.Dto.Posts;
using Board2.Shared.Enums;
using Board2.Shared.Models.Posts;
using Core.Models;

namespace Board2.Shared.Extensions;

public static class PostSearchExtensions
{
    /// <summary>
    /// The default sort is newest first by id, so Id with any order other than Asc counts as empty.
    /// </summary>
    public static bool IsSortEmpty(this SearchPostsRequest model)
    {
        return model.SortBy == PostSortBy.Id && model.SortOrder != SortOrder.Asc;
    }

    /// <summary>
    /// Returns false for an inverted range such as min 60 and max 30. Otherwise it returns true
    /// only if at least one bound is above zero, so 0 and null both mean no limit.
    /// </summary>
    public static bool HasValidDuration(this SearchPostsRequest model)
    {
        if (model.MinDuration != null && model.MaxDuration != null && model.MinDuration > model.MaxDuration)
            return false;

        if ((model.MinDuration != null && model.MinDuration > 0) ||
            (model.MaxDuration != null && model.MaxDuration > 0))
            return true;

        return false;
    }

    /// <summary>
    /// Duration is not checked here, so a request with only duration bounds still counts as having
    /// no filter.
    /// </summary>
    public static bool IsFilterEmpty(this SearchPostsRequest model)
    {
        if (model.IncludeTags?.Count > 0)
            return false;

        if (model.ExcludeTags?.Count > 0)
            return false;

        if (model.Type != null)
            return false;

        return true;
    }

    public static bool IsEmpty(this SearchPostsRequest model)
    {
        return model.IsFilterEmpty() && model.IsSortEmpty();
    }
    
    /// <summary>
    /// Only the exact lowercase "desc" gives Desc. Anything else, including "DESC", falls back to
    /// Asc.
    /// </summary>
    public static SortOrder GetSortOrderFromValue(this string value)
    {
        return value switch
        {
            "desc" => SortOrder.Desc,
            _ => SortOrder.Asc
        };
    }
    
    /// <summary>
    /// Unknown values, including "latest", map to Id.
    /// </summary>
    public static PostSortBy GetSortByFromValue(this string value)
    {
        return value switch
        {
            "top_rated" => PostSortBy.Likes,
            "most_viewed" => PostSortBy.Views,
            _ => PostSortBy.Id
        };
    }
    
    /// <summary>
    /// Inverse of GetSortByFromValue: Id and any unlisted member become "latest", which maps back
    /// to Id.
    /// </summary>
    public static string GetSortByValue(this PostSortBy value)
    {
        return value switch
        {
            PostSortBy.Likes => "top_rated",
            PostSortBy.Views => "most_viewed",
            _ => "latest"
        };
    }
    
    public static string GetSortOrderValue(this SortOrder order)
    {
        return order switch
        {
            SortOrder.Desc => "desc",
            _ => "asc"
        };
    }
}
