/*
 * Holds one environment's settings as read from a JSON settings file; Newtonsoft.Json fills it
 * through the positional constructor, matching JSON properties to parameter names.
 */
using JetBrains.Annotations;
using Newtonsoft.Json;

namespace DeepL.ViewModels.Settings;

/// <summary>
/// Each positional parameter becomes a public property whose name matches an ISettings or
/// ICustomSettings member, which is how the record implements both interfaces with an empty body;
/// renaming a parameter breaks that match.
/// </summary>
[PublicAPI]
public record SettingsDto(
                          string                    Server,
                          string                    SentryDSN,
                          string                    SupportRoute,
                          string                    Address,
                          string                    AlternateAddress,
                          string                    AccountServiceRoute,
                          string                    DocTransRoute,
                          string                    StatisticsRoute,
                          string                    ABExperimentationRoute,
                          bool                      ABExperimentationExplicitCertificates,
                          string                    TextTranslationRoute,
                          string                    TextTranslationProRoute,
                          string                    SsoRoute,
                          string                    GlossaryRoute,
                          string                    NativeFeedbackRoute,
                          int                       Version,
                          string                    Color
) : ICustomSettings
{
}
