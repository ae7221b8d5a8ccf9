/*
 * Contract for resolving the settings instance the app should use.
 */
using JetBrains.Annotations;

namespace DeepL.ViewModels.Settings;

[UsedImplicitly]
internal interface IGetSettings
{
    ISettings Get();
}
