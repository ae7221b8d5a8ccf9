/*
 * Adds a Color value to the settings contract.
 */
using JetBrains.Annotations;

namespace DeepL.ViewModels.Settings;

[PublicAPI]
public interface ICustomSettings : ISettings
{
    string Color { get; }
}
