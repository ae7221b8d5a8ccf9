/*
 * Pairs the selected settings file path with a list of environment settings file paths.
 */
using System.Collections.Generic;

namespace DeepL.ViewModels.Settings;

public record CustomEnvironmentConfiguration( string                  SelectedEnvironmentPath,
                                              IReadOnlyList<string>   EnvironmentPaths
)
{
    public const string FileExtension = ".settings.json";
}
