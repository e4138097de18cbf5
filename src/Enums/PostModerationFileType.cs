/*
 * Moderation file kinds: the file itself (0) or its preview.
 */
namespace Board2.Shared.Enums;

public enum PostModerationFileType
{
    File = 0,

    Preview,
}
