/*
 * Constant strings: one preference key and the values SD, HD and UHD.
 */
namespace Cyvavio.Build {
  public class BuildKeyConstants {
    public const string kAssetsPrefKey = "AssetsDefinitionPreference";
    public const string kSDAssetsValueKey = "SD";
    public const string kHDAssetsValueKey = "HD";
    public const string kUHDAssetsValueKey = "UHD";
  }
}
