using System.Runtime.CompilerServices;

[assembly : InternalsVisibleTo("ViewModels.Settings.Test")]
[assembly : InternalsVisibleTo("ViewModels.Settings.Mock")]

namespace DeepL.ViewModels.Settings;

internal class AssemblyInfo
{
}
