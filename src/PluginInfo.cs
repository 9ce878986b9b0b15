/// <summary>
/// Holds constant identifier, name and version strings fixed at compile time.
/// </summary>
public static class PluginInfo {
public const string GUID = "program";
public const string NAME = "Program";
public const string VERSION = "1.0.0";
}
