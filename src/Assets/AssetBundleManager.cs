using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Cyvavio.Assets {
  public class AssetBundleManager {
    public static readonly AssetBundleManager Instance = new AssetBundleManager();

    private readonly Dictionary<string, AssetBundle> _LoadedBundles = new Dictionary<string, AssetBundle>();

    /// <summary>
    /// Loads the bundle from Application.streamingAssetsPath once and keeps it; calls back with null
    /// when the bundle or the asset is missing.
    /// </summary>
    public void LoadAssetAsync<T>(string assetBundleName, string assetName, Action<T> callback) where T : UnityEngine.Object {
      AssetBundle bundle;
      if (!_LoadedBundles.TryGetValue(assetBundleName, out bundle)) {
        bundle = AssetBundle.LoadFromFile(Path.Combine(Application.streamingAssetsPath, assetBundleName));
        if (bundle == null) {
          callback(null);
          return;
        }
        _LoadedBundles[assetBundleName] = bundle;
      }
      var request = bundle.LoadAssetAsync<T>(assetName);
      request.completed += operation => callback(request.asset as T);
    }
  }
}
