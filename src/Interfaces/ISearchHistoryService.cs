/*
 * Stores search text per user and returns that user's latest entries.
 */
namespace Board2.Shared.Interfaces;

public interface ISearchHistoryService
{
    Task Add(string content, int userId);
    Task<List<string>> GetLatest(int userId);
}
