/*
 * Media conversion methods, numbered from one, so a zero value matches no member.
 */
namespace Board2.Shared.Models;

public enum ConversionAlgorithm
{
    Inside = 1,
    Scale = 2,
    ExtractPicFromMov = 3,
    VideoConvert = 4,
    ImageToAvif = 5,
    Copy = 6
}
