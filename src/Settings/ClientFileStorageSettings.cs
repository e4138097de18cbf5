/*
 * Storage configuration: each storage has an id, a type and optional string parameters. Read
 * priorities list storage ids per file type, plus a default order tried afterwards.
 */
using Board2.Shared.Enums.Storage;
using Board2.Shared.Models;
using Board2.Shared.Models.Posts;

namespace Board2.Shared.Settings;

public class ClientFileStorageSetting
{
    public int Id { get; init; }
    public FileStorageType Type { get; init; }
    public Dictionary<string, string>? Parameters { get; init; }    
}

public class ClientFileStorageSettings
{
    public List<ClientFileStorageSetting>? Storages { get; set; }
    public Dictionary<PostFileType, int[]>? ReadPriorityByType { get; set; }
    public int[]? DefaultReadPriority { get; set; }
}
