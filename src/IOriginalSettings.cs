using JetBrains.Annotations;

namespace DeepL.ViewModels.Settings;

/// <summary>
/// The built-in settings, handed in by the library's caller and used whenever no custom environment is taken.
/// </summary>
[PublicAPI]
public interface IOriginalSettings : ISettings
{
}
