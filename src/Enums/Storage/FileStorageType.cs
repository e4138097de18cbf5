/*
 * Where files are stored: locally (0, the default) or on a CDN.
 */
namespace Board2.Shared.Enums.Storage;

public enum FileStorageType
{
    Local = 0,

    Cdn
}
