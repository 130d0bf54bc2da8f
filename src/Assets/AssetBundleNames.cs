/*
 * Names the two bundles, prefabs and sprites, as enum members.
 */
namespace Cyvavio.Assets {
  public enum AssetBundleNames {
    prefabs,
    sprites
  }
}
