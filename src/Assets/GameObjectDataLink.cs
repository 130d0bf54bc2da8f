/*
 * Closes the generic asset link over GameObject as a non-generic serializable class.
 */
using System;
using UnityEngine;

namespace Cyvavio.Assets {
  [Serializable]
  public class GameObjectDataLink : AssetBundleAssetLink<GameObject> {}
}
