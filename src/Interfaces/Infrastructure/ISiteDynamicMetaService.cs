/*
 * Site meta entries: listing all entries or filtered short forms, the domain list, removal by id,
 * and add-or-update.
 */
using Board2.Shared.Models;

namespace Board2.Shared.Interfaces.Infrastructure;

public interface ISiteDynamicMetaService
{
    List<SiteDynamicMeta> GetAll();
    List<SiteDynamicMetaShort> Get(GetSiteDynamicMetaRequest request);
    Task<List<SiteDynamicMeta>> GetAllAsync();
    ValueTask<string[]> GetDomains();
    Task Remove(int id);
    Task<SiteDynamicMeta> AddOrUpdate(SiteDynamicMeta model);
}
