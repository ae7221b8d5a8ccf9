using System.Runtime.CompilerServices;

[assembly : InternalsVisibleTo("ViewModels.Settings.Test")]
[assembly : InternalsVisibleTo("ViewModels.Settings.Mock")]
[assembly : InternalsVisibleTo("ViewModels.Settings.Example")]

namespace DeepL.ViewModels.Settings;

internal class AssemblyInfo
{
}
