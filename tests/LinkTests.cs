/*
 * Builds links from JSON the way Unity would restore them, then checks the bundle name each
 * reports, an enum wrapper round trip, and loading through the stub engine.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using Cyvavio.Assets;
using UnityEngine;
using Xunit;

namespace Cyvavio.Tests {
  public class LinkTests {
    private static GameObjectDataLink Link(string bundle, string asset, string variant) {
      // _EnumValue is 0 in every link, so the expected names show the bundle comes from the
      // string, with a non-empty variant appended after a dot.
      var json = "{\"_AssetBundle\":{\"_EnumValue\":0,\"_EnumValueAsString\":\"" + bundle + "\"},\"_AssetDataName\":\"" + asset + "\",\"_DefaultAssetBundleVariant\":\"" + variant + "\"}";
      return (GameObjectDataLink)new DataContractJsonSerializer(typeof(GameObjectDataLink)).ReadObject(new MemoryStream(Encoding.UTF8.GetBytes(json)));
    }

    [Fact]
    public void LinkNamesItsBundle() {
      Assert.Equal("[AssetBundleAssetLink: AssetBundle=prefabs.hd AssetDataName=Hero]", Link("prefabs", "Hero", "hd").ToString());
      Assert.Equal("[AssetBundleAssetLink: AssetBundle=sprites AssetDataName=Icon]", Link("sprites", "Icon", "").ToString());
      Assert.Throws<ArgumentException>(() => Link("music", "Hero", "").ToString());
    }

    [Fact]
    public void EnumValueReadsBackTheMemberSet() {
      var names = new SerializableAssetBundleNames { Value = AssetBundleNames.sprites };
      Assert.Equal(AssetBundleNames.sprites, names.Value);
    }

    [Fact]
    public void LinkLoadsItsAsset() {
      // Points the shared static path at a fresh folder; the stub reads a bundle as a folder, an
      // asset as a file.
      var root = Application.streamingAssetsPath = Directory.CreateTempSubdirectory().FullName;
      Directory.CreateDirectory(Path.Combine(root, "prefabs.hd"));
      File.WriteAllText(Path.Combine(root, "prefabs.hd", "Hero"), "");
      // The stub calls back at once; missing and noBundle start non-null, so null proves their
      // callbacks ran.
      GameObject hero = null, missing = new GameObject(), noBundle = new GameObject();
      Link("prefabs", "Hero", "hd").LoadAssetData(asset => hero = asset);
      Link("prefabs", "Villain", "hd").LoadAssetData(asset => missing = asset);
      Link("sprites", "Hero", "").LoadAssetData(asset => noBundle = asset);
      Assert.Equal("Hero", hero.name);
      Assert.Null(missing);
      Assert.Null(noBundle);
    }
  }
}
