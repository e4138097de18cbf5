/*
 * Tag categories, each valued as a distinct power of two: 1, 2, 4, 8.
 */
namespace Board2.Shared.Enums;

public enum TagType
{
    General = 1,

    Copyright = 2,

    Character = 4,

    Artist = 8
}
