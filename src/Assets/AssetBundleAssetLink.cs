/*
 * Describes one asset inside an asset bundle through serialized fields and asks the bundle manager
 * to load it asynchronously. The bundle name is built from the serialized enum value plus an
 * optional variant suffix. That name and the asset name are then handed, with the caller's
 * callback, to the manager.
 */
using System;
using UnityEngine;

namespace Cyvavio.Assets {
  [Serializable]
  public class AssetBundleAssetLink<T> where T : UnityEngine.Object {
    [SerializeField]
    private SerializableAssetBundleNames _AssetBundle;
    [SerializeField]
    private string _AssetDataName;
    [SerializeField]
    private string _DefaultAssetBundleVariant = string.Empty;

    public string AssetBundle {
      get {
        string bundle = _AssetBundle.Value.ToString();

        string variant = string.Empty;
        // An empty variant leaves the bundle name bare, so bundle "ui" with variant "hd" gives
        // "ui.hd".
        if (!string.IsNullOrEmpty(_DefaultAssetBundleVariant)) {
          variant = "." + _DefaultAssetBundleVariant;
        }
        return bundle + variant;
      }
    }

    public void LoadAssetData(Action<T> dataLoadedCallback) {
      AssetBundleManager.Instance.LoadAssetAsync<T>(AssetBundle, _AssetDataName, dataLoadedCallback);
    }

    public override string ToString() {
      return string.Format("[AssetBundleAssetLink: AssetBundle={0} AssetDataName={1}]", AssetBundle, _AssetDataName);
    }
  }
}
