/*
 * UserLimitations holds nullable caps and a Priority; UserLimitationsStrict copies one into
 * non-null values, turning a missing cap into 0 and a missing flag into false. Patch trims a
 * search request's IncludeTags, IncludeTagsJoin and ExcludeTags lists in place, the last against
 * MaxBlockTags and the join list against MaxTagSubscriptions. The IsExceeds checks compare a count
 * with a cap. In both, a negative cap means no limit.
 */
namespace Board2.Shared.Models;

public class UserLimitations
{
    public int? MaxTagSubscriptions { get; set; }
    public int? MaxIncludeTags { get; set; }
    public int? MaxBlockTags { get; set; }
    public bool? CanViewPrivatePlaylists { get; set; }
    public int Priority { get; set; }
}

public class UserLimitationsStrict
{
    public int MaxTagSubscriptions { get; set; }
    public int MaxIncludeTags { get; set; }
    public int MaxBlockTags { get; set; }
    public bool CanViewPrivatePlaylists { get; set; }

    public UserLimitationsStrict(UserLimitations obj)
    {
        MaxTagSubscriptions = obj.MaxTagSubscriptions ?? 0;
        MaxIncludeTags = obj.MaxIncludeTags ?? 0;
        MaxBlockTags = obj.MaxBlockTags ?? 0;
        CanViewPrivatePlaylists = obj.CanViewPrivatePlaylists ?? false;   
    }

    public void Patch(Dto.Posts.SearchPostsRequest request)
    {
        // RemoveRange keeps the first MaxIncludeTags items: with a cap of 3 and 5 tags, it removes
        // 2 starting at index 3, and a cap of 0 empties the list. A null list is skipped because
        // the null-conditional Count makes the comparison false.
        if (MaxIncludeTags >= 0 && request.IncludeTags?.Count > MaxIncludeTags)
        {
            request.IncludeTags.RemoveRange(MaxIncludeTags, request.IncludeTags.Count - MaxIncludeTags);
        }

        if (MaxTagSubscriptions >= 0 && request.IncludeTagsJoin?.Count > MaxTagSubscriptions)
        {
            request.IncludeTagsJoin.RemoveRange(MaxTagSubscriptions, request.IncludeTagsJoin.Count - MaxTagSubscriptions);
        }
        
        if (MaxBlockTags >= 0 && request.ExcludeTags?.Count > MaxBlockTags)
        {
            request.ExcludeTags.RemoveRange(MaxBlockTags, request.ExcludeTags.Count - MaxBlockTags);
        }
    }
    
    public bool IsExceedsTagBlockLimit(int count)
    {
        if (MaxBlockTags < 0)
        {
            return false;
        }

        return count > MaxBlockTags;
    }   
    
    
    public bool IsExceedsTagIncludeLimit(int count)
    {
        if (MaxIncludeTags < 0)
        {
            return false;
        }

        return count > MaxIncludeTags;
    }

    public UserLimitationsStrict()
    {
    }
}
