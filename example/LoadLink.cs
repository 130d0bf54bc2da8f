#:project ../src/Cyvavio.csproj
// Plays Unity's part: reads each link's saved fields from JSON, then loads its asset.
using System.Runtime.Serialization.Json;
using System.Text;
using Cyvavio.Assets;

foreach (var json in args) {
  var link = (GameObjectDataLink)new DataContractJsonSerializer(typeof(GameObjectDataLink)).ReadObject(new MemoryStream(Encoding.UTF8.GetBytes(json)));
  Console.WriteLine(link);
  link.LoadAssetData(asset => Console.WriteLine(asset == null ? "not found" : "loaded " + asset.name));
}
