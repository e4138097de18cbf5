/*
 * Records a search id and returns recent ids; neither call takes a user.
 */
namespace Board2.Shared.Interfaces;

public interface IRecentSearchesService
{
    Task Save(int searchId);
    Task<List<int>> GetRecent();
}
