// Stand-in for the maker's Core library (can't be had): the paging types that Board2.Shared uses.
namespace Core.Models.Range;

/// <summary>
/// Paging of a list request: a cursor or a skip, and how many to take.
/// </summary>
public class RangeRequest
{
    public long? Cursor { get; set; }

    public int Take { get; set; }

    public int Skip { get; set; }

    public bool CountTotal { get; set; }

    public RangeRequest()
    {
    }

    /// <summary>
    /// Copies the paging of another request.
    /// </summary>
    public RangeRequest(RangeRequest request)
    {
        Cursor = request.Cursor;
        Take = request.Take;
        Skip = request.Skip;
        CountTotal = request.CountTotal;
    }
}

/// <summary>
/// One page of a list.
/// </summary>
public class RangeResponse<T>
{
    public List<T> Items { get; set; } = new();
}
