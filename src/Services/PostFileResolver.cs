/*
 * Picks the URL for a post file by matching the storage ids in post.Files against configured read
 * priorities. GetUrl tries the per-type priority list first, then the default list, and passes the
 * first matching id to GetUrlByStorageId. That method builds a CDN address only for a Cdn storage
 * with a PullZoneName parameter. Every other path falls back to GetLocalPath, which uses the
 * post's own URL, prefixed with SiteUrl when withDomain is set.
 */
using Board2.Shared.Interfaces;
using Board2.Shared.Models.Posts;
using Board2.Shared.Settings;
using Board2.Shared.Enums.Storage;
using Board2.Shared.Extensions;

namespace Board2.Shared.Services;

public class PostFileResolver : IPostFileResolver
{
    private readonly ClientAppSettings _settings;

    public PostFileResolver(ClientAppSettings settings)
    {
        _settings = settings;
    }
    
    public string GetUrl(Post post, PostFileType type, bool withDomain = false)
    {
        var storageSettings = _settings.Storage;
        if (storageSettings == null || post.Files == null)
        {
            return GetLocalPath(post, type, withDomain);
        }
        post.Files.TryGetValue((int) type, out var repositories);
        // A post with Files but no entry for this type gets an empty string rather than a local
        // path.
        if (repositories == null)
        {
            return string.Empty;
        }
        // Example: type priorities [3, 1] and repositories [1, 2] give storage 1's URL; with no
        // overlap, the default list is tried next.
        if (storageSettings.ReadPriorityByType != null && storageSettings.ReadPriorityByType.TryGetValue(type, out var tPriority))
        {
            foreach (var priority in tPriority)
            {
                if (repositories.Contains(priority))
                {
                    return GetUrlByStorageId(post, type, priority, withDomain); 
                }
            }            
        }

        if (storageSettings.DefaultReadPriority != null)
        {
            foreach (var priority in storageSettings.DefaultReadPriority)
            {
                if (repositories.Contains(priority))
                {
                    return GetUrlByStorageId(post, type, priority, withDomain); 
                }
            }    
        }
        
        return GetLocalPath(post, type, withDomain);
    }

    private string GetUrlByStorageId(Post post, PostFileType type, int storageId, bool withDomain)
    {
        var clientStorageSetting = _settings.Storage?.Storages?.FirstOrDefault(p => p.Id == storageId);
        if (clientStorageSetting  == null)
        {
            return GetLocalPath(post, type, withDomain);
        }

        if (clientStorageSetting.Type == FileStorageType.Cdn)
        {
            // The CDN address is absolute already, so withDomain has no effect on this branch.
            if (clientStorageSetting.Parameters != null && clientStorageSetting.Parameters.TryGetValue("PullZoneName", out var pullZoneName))
            {
                var url = post.GetRelativePath(type);
                return $"https://{pullZoneName}.b-cdn.net{url}";
            }
        }
        return GetLocalPath(post, type, withDomain);
    }
    
    private string GetLocalPath(Post post, PostFileType type, bool withDomain)
    {
        return withDomain ? $"{_settings.SiteUrl}{post.GetUrl(type)}" : post.GetUrl(type);
    }
}
