using BepInEx;
using Stratum;
using Stratum.Jobs;
using UnityEngine;

/// <summary>
/// Stratum must be at least this version; OtherLoader has no minimum.
/// </summary>
[BepInDependency("nrgill28.Stratum", "2.5.1")]
[BepInDependency("h3vr.otherloader")]
[BepInPlugin(PluginInfo.GUID, PluginInfo.NAME, PluginInfo.VERSION)]
public sealed class Plugin : StratumPlugin {
#region Load Stages

/// <summary>
/// Left empty; all registration happens through the pipeline methods below.
/// </summary>
public override void OnSetup(IStageContext<Empty> ctx) {
}

/// <summary>
/// Runs the item data job, then the late item job, yielding what each loader returns.
/// </summary>
public override System.Collections.IEnumerator OnRuntime(IStageContext<System.Collections.IEnumerator> ctx) {
var pipeline = new AssetPipeline<System.Collections.IEnumerator>();
ItemDataPipeline(pipeline);
LateItemPipeline(pipeline);
foreach (var job in pipeline) {
yield return job(ctx);
}
}
#endregion

#region Stratum Jobs

/// <summary>
/// Registers the item data asset with OtherLoader.
/// </summary>
/// <param name="pipeline">The asset pipeline the item data is added to</param>
internal void ItemDataPipeline(AssetPipeline<System.Collections.IEnumerator> pipeline) {
pipeline.AddAsset("h3vr.otherloader", "item_data", "any_ash12");
}

/// <summary>
/// Registers the late, unordered item asset with OtherLoader.
/// </summary>
/// <param name="pipeline">The asset pipeline the late item data is added to</param>
internal void LateItemPipeline(AssetPipeline<System.Collections.IEnumerator> pipeline) {
// Uses the late, unordered OtherLoader stage, separate from the item data registered in
// ItemDataPipeline, so this entry is added after that earlier stage.
pipeline.AddAsset("h3vr.otherloader", "item_unordered_late", "late_any_ash12");
}
#endregion
}
