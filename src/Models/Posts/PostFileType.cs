/*
 * File variants are grouped in numbered blocks: raw 1, pictures 10, AVIF 30, video 100, HEVC 200
 * and AV1 300.
 */
namespace Board2.Shared.Models.Posts;

public enum PostFileType
{
  Raw = 1,
  
  Pic = 10,
  PicThumbnail,
  PicThumbnailEx,
  PicPreview,
  PicSmall,
  
  // Avif
  PicAvif = 30,
  PicThumbnailAvif,
  PicThumbnailExAvif,
  PicPreviewAvif,
  PicSmallAvif,
  
  
  Mov = 100,
  MovThumbnail,
  MovThumbnailEx,
  /// <summary>
  /// The explicit values skip 103 to 110; for example Mov720 is 113, mirrored as 213 and 313 in the
  /// codec blocks.
  /// </summary>
  Mov360 = 111,
  Mov480 = 112,
  Mov720 = 113,
  Mov1080 = 114,
  
  // Hevc
  MovHevc = 200,
  MovThumbnailHevc,
  MovThumbnailExHevc,
  Mov360Hevc = 211,
  Mov480Hevc = 212,
  Mov720Hevc = 213,
  Mov1080Hevc = 214,
  
  // Av1
  MovAv1 = 300,
  MovThumbnailAv1,
  MovThumbnailExAv1,
  Mov360Av1 = 311,
  Mov480Av1 = 312,
  Mov720Av1 = 313,
  Mov1080Av1 = 314
}
