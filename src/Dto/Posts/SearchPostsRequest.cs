/*
 * Describes a post search and converts it to and from URL query strings and a cache key.
 * ParseFromString reads the text after "?" into a fresh request: it checks numeric ranges and the
 * enum values of "s" and "o", and it drops unknown or malformed pairs. ToNavString and its
 * variants write non-default fields back under the same keys and replace spaces with underscores.
 * ToCacheString puts filter fields that no query key carries in front of the navigation string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using System.Web;
using Board2.Shared.Common.Enums;
using Board2.Shared.Enums;
using Board2.Shared.Extensions;
using Board2.Shared.Models.Posts;
using Core.Models.Range;

namespace Board2.Shared.Dto.Posts;

public class SearchPostsRequest : RangeRequest
{
    /// <summary>
    /// Page size that ToNavString treats as the default and leaves out of the query.
    /// </summary>
    public const int DEFAULT_TAKE = 30;

    /// <summary>
    /// Defaults to Posted, and ParseFromString never sets it, so parsed requests always search
    /// posted items.
    /// </summary>
    public PostStatus? Status { get; set; } = PostStatus.Posted;

    /// <summary>
    /// Serialized only when non-null. ParseFromString fills it from "tags" or "t", and the nav
    /// strings write it back joined with "|".
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public List<string> IncludeTags { get; set; }

    /// <summary>
    /// Read in this class only by ToCacheString; no query key reads or writes it.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public List<string> IncludeTagsJoin { get; set; }

    /// <summary>
    /// REMOTE ONLY / BACKEND ONLY
    /// </summary>
    [JsonIgnore]
    public List<int> ExcludeTags { get; set; }

    /// <summary>
    /// Left out of JSON when it is Id, the zero value.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public PostSortBy SortBy { get; set; } = PostSortBy.Id;

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public SortOrder SortOrder { get; set; } = SortOrder.Desc;

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public PostType? Type { get; set; }

    /// <summary>
    /// REMOTE ONLY
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public bool SkipCache { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public bool WithTags { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public bool WithPostData { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public int? UploaderId { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public int? PostedFromDays { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public int? MinDuration { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public int? MaxDuration { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public BlacklistType BlacklistType { get; set; }

    /// <summary>
    /// Adds a tag once. A null list is created first, and a tag that is already present returns
    /// early, so this method never duplicates a tag.
    /// </summary>
    public void IncludeTag(string tag)
    {
        IncludeTags ??= new List<string>();

        if (IncludeTags.Contains(tag))
        {
            return;
        }

        RemoveTag(tag);
        IncludeTags.Add(tag);
    }

    /// <summary>
    /// Drops every copy of the tag by assigning a new filtered list rather than removing items in
    /// place. A null list stays null.
    /// </summary>
    public void RemoveTag(string tag)
    {
        if (IncludeTags != null)
        {
            IncludeTags = IncludeTags.Where(e => e != tag).ToList();
        }
    }

    /// <summary>
    /// Query keys shared by the parser and the nav strings. The parser also accepts "t" for tags
    /// and "tp" for type, plus "s" and "o", which take integer enum values; "sort" and "order" go
    /// through the GetSortBy and GetSortOrder value extensions.
    /// </summary>
    public const string IncludeTagsKey = "tags";

    public const string TypeKey = "type";

    public const string CursorKey = "c";

    public const string OrderByKey = "order";

    public const string SortByKey = "sort";

    public const string PostedFromDaysKey = "pf";

    public const string MinDurationKey = "md";

    public const string MaxDurationKey = "mxd";

    public const string TakeKey = "tk";

    public const string SkipKey = "skip";

    /// <summary>
    /// Uri's constructor throws for a string that isn't an absolute URI, and it runs before
    /// ParseFromString's try block. A URL with no query gives an empty Query, and so a default
    /// request.
    /// </summary>
    public static SearchPostsRequest ParseFromUrl(string url)
    {
        return ParseFromString(new Uri(url).Query);
    }

    /// <summary>
    /// Text up to the first "?" is ignored, and a string with no "?" gives a default request:
    /// "tags=a" alone sets nothing, while "?tags=a" sets one tag. A repeated key overwrites the
    /// earlier value.
    /// </summary>
    public static SearchPostsRequest ParseFromString(string str)
    {
        try
        {
            // Each key and value is decoded after splitting, so an encoded '&' or '=' in a tag stays
            // in the tag.
            string s = str;

            int index = s.IndexOf('?');
            if (index < 0)
            {
                return new SearchPostsRequest();
            }

            s = s.Substring(index + 1);
            
            string[] qs = s.Split('&');
            SearchPostsRequest req = new SearchPostsRequest();

            foreach (string param in qs)
            {
                string[] parts = param.Split('=').Select(HttpUtility.UrlDecode).ToArray();
                // Segments that don't split into exactly two parts are skipped, as with "a=b=c", a
                // bare "flag" or the empty piece left by "&&". UrlDecode also turns "+" into a
                // space. Unknown keys fall through the switch.
                if (parts.Length == 2)
                {
                    switch (parts[0])
                    {
                        case "t":
                        case IncludeTagsKey:
                        {
                            // Replaces any earlier tag list, so "tags=a&t=b" ends with only b.
                            req.IncludeTags = parts[1].Split('|').Select(e => e.FormatTagFromUrl()).ToList();
                            break;
                        }

                        case PostedFromDaysKey:
                        {
                            bool valid = int.TryParse(parts[1], out int pf);
                            // Only 1 to 399 days are accepted; "pf=0" or "pf=400" leaves
                            // PostedFromDays unset.
                            if (valid && pf > 0 && pf < 400)
                            {
                                req.PostedFromDays = pf;
                            }

                            break;
                        }

                        case TypeKey:
                        case "tp":
                        {
                            // Matched case-insensitively, so "VIDEO" sets Video; any other value
                            // leaves Type unchanged.
                            switch (parts[1].ToLower())
                            {
                                case "video":
                                {
                                    req.Type = PostType.Video;
                                    break;
                                }
                                
                                case "image":
                                {
                                    req.Type = PostType.Image;
                                    break;
                                }
                            }

                            break;
                        }

                        case CursorKey:
                        {
                            // Any value that parses as a long is taken, negatives included. Skip
                            // and Take below likewise accept any int.
                            bool valid = long.TryParse(parts[1], out long cursor);
                            if (valid)
                            {
                                req.Cursor = cursor;
                            }

                            break;
                        }

                        case SkipKey:
                        {
                            bool valid = int.TryParse(parts[1], out int skip);
                            if (valid)
                            {
                                req.Skip = skip;
                            }

                            break;
                        }

                        case TakeKey:
                        {
                            bool valid = int.TryParse(parts[1], out int take);
                            if (valid)
                            {
                                req.Take = take;
                            }

                            break;
                        }

                        case MinDurationKey:
                        {
                            bool valid = int.TryParse(parts[1], out int md);
                            // Durations must be positive; "md=0" or a non-number leaves
                            // MinDuration as it was. The maximum follows the same rule.
                            if (valid && md > 0)
                            {
                                req.MinDuration = md;
                            }

                            break;
                        }
                        
                        case MaxDurationKey:
                        {
                            bool valid = int.TryParse(parts[1], out int md);
                            if (valid && md > 0)
                            {
                                req.MaxDuration = md;
                            }

                            break;
                        }

                        case "s":
                        {
                            bool validSort = int.TryParse(parts[1], out int sort);
                            if (validSort == false)
                            {
                                break;
                            }

                            // The number is cast first and then checked, so "s=1" sets Likes and
                            // "s=7" is ignored.
                            var sortValue = (PostSortBy)sort;
                            if (Enum.IsDefined(sortValue) == false)
                            {
                                break;
                            }

                            req.SortBy = sortValue;
                            break;
                        }

                        case SortByKey:
                        {
                            // Unlike "s", the value from GetSortByFromValue is assigned with no
                            // IsDefined check here; "order" below works the same way.
                            req.SortBy = parts[1].GetSortByFromValue();
                            break;
                        }

                        case "o":
                        {
                            bool valid = int.TryParse(parts[1], out int order);
                            if (valid == false)
                            {
                                break;
                            }
                            
                            // An undefined number leaves SortOrder unchanged.
                            var orderValue = (SortOrder)order;
                            if (Enum.IsDefined(orderValue) == false)
                            {
                                break;
                            }

                            req.SortOrder = orderValue;
                            break;
                        }
                        
                        case OrderByKey:
                        {
                            req.SortOrder = parts[1].GetSortOrderFromValue();
                            break;
                        }
                    }
                }
            }

            return req;
        }
        catch (Exception ex)
        {
            // Any exception while parsing is written to the console and answered with a fresh
            // default request, so fields read before the failure are lost.
            Console.WriteLine($"{nameof(SearchPostsRequest)}->{nameof(ParseFromString)} : {ex.Message}");
            return new SearchPostsRequest();
        }
    }

    /// <summary>
    /// Cache key; each field that changes results must be in it. Example:
    /// "posts_Posted_False_False_5__None_False_j_3_tags=a".
    /// </summary>
    public string ToCacheString(int? userId)
    {
        // A null userId, null lists and null filters leave empty segments between the underscores.
        // Tags keep their given order, so a|b and b|a make different keys.
        string str = $"posts_{Status}_{WithTags}_{WithPostData}_{userId}_{UploaderId}_{BlacklistType}_{CountTotal}_{string.Join('|', IncludeTagsJoin ?? [])}_{string.Join(',', ExcludeTags ?? [])}_{ToNavString()}";
        return str;
    }

    /// <summary>
    /// Builds the query without a leading "?", in a fixed key order, writing only fields that
    /// differ from their defaults. For example, tags ["long hair", "x"], Type Video, Cursor 5, Take
    /// 30 and other fields at their defaults give "tags=long_hair|x&amp;type=video&amp;c=5". Tags
    /// are not URL-encoded.
    /// </summary>
    public string ToNavString()
    {
        List<string> parts = new List<string>();

        if (IncludeTags is { Count: > 0 })
        {
            parts.Add("tags=" + string.Join('|', IncludeTags));
        }
        
        if (Type != null)
        {
            // Lower-cased enum name, which the parser's "video" and "image" cases read back.
            parts.Add("type=" + Type?.ToString()?.ToLower());
        }
        
        if (Cursor != null)
        {
            parts.Add(CursorKey + "=" + Cursor);
        }

        AddSort(parts);

        if (PostedFromDays != null)
        {
            // Written whenever set, without the parser's 1–399 check.
            parts.Add($"{PostedFromDaysKey}={PostedFromDays}");
        }
        
        if (MinDuration is > 0)
        {
            parts.Add($"{MinDurationKey}={MinDuration}");
        }
        
        if (MaxDuration is > 0)
        {
            parts.Add($"{MaxDurationKey}={MaxDuration}");
        }

        if (Skip > 0)
        {
            parts.Add($"{SkipKey}={Skip}");
        }

        // 60 gives "tk=60", while 30 or 0 adds nothing.
        if (Take != SearchPostsRequest.DEFAULT_TAKE && Take != 0)
        {
            parts.Add($"{TakeKey}={Take}");
        }

        string val = string.Join('&', parts);
        // Every space becomes "_", inside tag names too.
        return val.Replace(" ", "_");
    }

    /// <summary>
    /// Gives the same output as ToNavString, except that the argument replaces Cursor (null omits
    /// it) and Take is never written. The request itself is not changed.
    /// </summary>
    public string ToNavString(long? cursor)
    {
        List<string> parts = new List<string>();

        if (IncludeTags is { Count: > 0 })
        {
            parts.Add("tags=" + string.Join('|', IncludeTags));
        }
        
        if (Type != null)
        {
            parts.Add("type=" + Type?.ToString()?.ToLower());
        }
        
        if (cursor.HasValue)
        {
            parts.Add($"{CursorKey}={cursor}");
        }

        AddSort(parts);

        if (PostedFromDays != null)
        {
            parts.Add($"{PostedFromDaysKey}={PostedFromDays}");
        }
        
        if (MinDuration is > 0)
        {
            parts.Add($"{MinDurationKey}={MinDuration}");
        }
        
        if (MaxDuration is > 0)
        {
            parts.Add($"{MaxDurationKey}={MaxDuration}");
        }

        if (Skip > 0)
        {
            parts.Add($"{SkipKey}={Skip}");
        }

        string val = string.Join('&', parts);
        return val.Replace(" ", "_");
    }

    /// <summary>
    /// Writes sort only when it isn't Id and order only when it isn't Desc.
    /// </summary>
    private void AddSort(List<string> parts)
    {
        if (SortBy != PostSortBy.Id)
        {
            parts.Add(SortByKey + "=" + SortBy.GetSortByValue());
        }

        if (SortOrder != SortOrder.Desc)
        {
            parts.Add(OrderByKey + "=" + SortOrder.GetSortOrderValue());
        }
    }

    /// <summary>
    /// Keeps tags, type, cursor and durations, and drops sort, order, posted-from days, skip and
    /// take.
    /// </summary>
    public string ToNavStringWithoutSorting()
    {
        List<string> parts = new List<string>();

        if (IncludeTags is { Count: > 0 })
        {
            parts.Add("tags=" + string.Join('|', IncludeTags));
        }

        if (Type != null)
        {
            parts.Add("type=" + Type?.ToString()?.ToLower());
        }

        if (Cursor != null)
        {
            parts.Add(CursorKey + "=" + Cursor);
        }

        if (MinDuration is > 0)
        {
            parts.Add($"{MinDurationKey}={MinDuration}");
        }
        
        if (MaxDuration is > 0)
        {
            parts.Add($"{MaxDurationKey}={MaxDuration}");
        }

        string val = string.Join('&', parts);
        return val.Replace(" ", "_");
    }

    public SearchPostsRequest CloneModel()
    {
        // MemberwiseClone copies field values, so the clone shares the original's tag lists.
        // IncludeTag's Add then shows in both, while RemoveTag's new list affects only its own
        // object.
        return MemberwiseClone() as SearchPostsRequest;
    }
}
