/*
 * Range request for a playlist search, sorted by Updated in descending order by default. SearchStr
 * reads back trimmed, so "  cats " becomes "cats", and a blank or whitespace-only value reads as
 * null.
 */
using Board2.Shared.Common.Enums;
using Board2.Shared.Enums;
using Core.Models.Range;

namespace Board2.Shared.Dto.Playlists;

public class SearchPlaylistsRequest : RangeRequest
{
    private string _searchStr;

    public string SearchStr
    {
        get => string.IsNullOrWhiteSpace(_searchStr) ? null : _searchStr.Trim();
        set => _searchStr = value;
    }

    public SortOrder SortOrder { get; set; } = SortOrder.Desc;

    public PlaylistSortBy SortBy { get; set; } = PlaylistSortBy.Updated;

    public SearchPlaylistsRequest(RangeRequest request) : base(request)
    {

    }

    public SearchPlaylistsRequest()
    {

    }
}
