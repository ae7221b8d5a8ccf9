using JetBrains.Annotations;

namespace DeepL.Models.App;

/// <summary>
/// Paths of the client's own files, handed in by the library's caller.
/// </summary>
[PublicAPI]
public interface IAppSpecificPaths
{
    /// <summary>
    /// The hidden menu's environment configuration, a JSON file in the shape of CustomEnvironmentConfiguration.
    /// </summary>
    string HiddenMenuEnvironmentConfigFile { get; }
}
