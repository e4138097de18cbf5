/*
 * Holds an array of suggested post ids, with a flag marking the entry permanent.
 */
using Core.Models;

namespace Board2.Shared.Models.Posts;

public class PostSuggestion : BaseEntry
{
    public int[] SuggestedPosts { get; set; }
    public bool IsPermanent { get; set; }
}
