/*
 * Closes the serializable enum wrapper over AssetBundleNames as a non-generic serializable class.
 */
using System;
using UnityEngine;

namespace Cyvavio.Assets {
  [Serializable]
  public class SerializableAssetBundleNames : SerializableEnum<AssetBundleNames> {}
}
