// Plain stand-ins for BepInEx, Unity, Stratum, OtherLoader and H3VR, which no registry serves here.
using System;
using System.Collections;
using System.Collections.Generic;
using Stratum;

namespace UnityEngine {
}

namespace BepInEx {
public class BepInPlugin : Attribute {
/// <summary>
/// This stub ignores all three arguments, unlike BepInEx, whose attribute keeps the GUID, name and
/// version for loading.
/// </summary>
public BepInPlugin(string guid, string name, string version) {
}
}

[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public class BepInDependency : Attribute {
public BepInDependency(string guid, string minimumVersion = null) {
}
}
}

namespace Stratum {
public struct Empty {
}

public interface IStageContext<T> : IDictionary<string, Func<string, T>> {
}

public class StageContext<T> : Dictionary<string, Func<string, T>>, IStageContext<T> {
}

public abstract class StratumPlugin {
public abstract void OnSetup(IStageContext<Empty> ctx);
public abstract IEnumerator OnRuntime(IStageContext<IEnumerator> ctx);
}
}

namespace Stratum.Jobs {
public class AssetPipeline<T> : List<Func<IStageContext<T>, T>> {
public void AddAsset(string plugin, string loader, string path) {
Add(ctx => ctx[plugin + ":" + loader](path));
}
}
}

// The host: loads the plugin, runs its stages and OtherLoader's loaders.
static class Program {
static void Main() {
var plugin = new Plugin();
plugin.OnSetup(new StageContext<Empty>());
var ctx = new StageContext<IEnumerator>();
foreach (var loader in new[] { "item_data", "item_unordered_late" }) {
ctx["h3vr.otherloader:" + loader] = path => {
Console.WriteLine(loader + " " + path);
return null;
};
}
var runtime = plugin.OnRuntime(ctx);
while (runtime.MoveNext()) {
}
}
}
