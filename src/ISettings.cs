/*
 * Read-only contract for the server addresses, service routes, certificate flag and version the
 * app runs with; GetSettings returns either the injected original settings or a loaded SettingsDto
 * through this interface.
 */
using JetBrains.Annotations;

namespace DeepL.ViewModels.Settings;

[PublicAPI]
public interface ISettings
{
    public string Server { get; }

    public string SentryDSN { get; }
    
    public string SupportRoute { get; }

    public string Address { get; }
    
    public string AlternateAddress { get; }

    public string AccountServiceRoute { get; }

    public string DocTransRoute { get; }

    public string StatisticsRoute { get; }

    public string ABExperimentationRoute { get; }
    
    public bool ABExperimentationExplicitCertificates { get; }
    
    public string TextTranslationRoute { get; }

    public string TextTranslationProRoute { get; }

    public string SsoRoute { get; }

    public string GlossaryRoute { get; }
    
    public string NativeFeedbackRoute { get; }

    public int Version { get; }
}
