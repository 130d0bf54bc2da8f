// Stand-in for the Unity engine, with only the members this project calls.
// Each load finishes at once and, as Unity does for a finished operation, runs a handler as soon as it is added.
// A bundle is a folder; an asset is a file of that name in it.
using System;
using System.IO;

namespace UnityEngine {
  public class Object {
    public string name { get; set; }
  }

  public class GameObject : Object {}

  public class SerializeField : Attribute {}

  public static class Application {
    public static string streamingAssetsPath = "StreamingAssets";
  }

  public class AssetBundle : Object {
    private string _Path;

    public static AssetBundle LoadFromFile(string path) {
      return Directory.Exists(path) ? new AssetBundle { _Path = path } : null;
    }

    public AssetBundleRequest LoadAssetAsync<T>(string name) where T : Object {
      var request = new AssetBundleRequest();
      if (File.Exists(Path.Combine(_Path, name))) {
        request.asset = Activator.CreateInstance<T>();
        request.asset.name = name;
      }
      return request;
    }
  }

  public class AsyncOperation {
    public event Action<AsyncOperation> completed {
      add { value(this); }
      remove {}
    }
  }

  public class AssetBundleRequest : AsyncOperation {
    public Object asset { get; internal set; }
  }
}
