using JetBrains.Annotations;

namespace DeepL.Utilities.Logging;

/// <summary>
/// The client's log, handed in by the library's caller.
/// </summary>
[PublicAPI]
public interface ILogger
{
    void Warning(string message);
}
