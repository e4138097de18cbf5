/*
 * Defines configuration key names for post storage on Bunny CDN, and the value of each constant
 * equals its own name.
 */
namespace Board2.Shared.Enums.Storage;

public class BunnyCdnPostStorageKeys
{
    public const string StorageZoneName = nameof(StorageZoneName);
    public const string PullZoneName = nameof(PullZoneName);
    public const string ApiAccessKey = nameof(ApiAccessKey);
}
