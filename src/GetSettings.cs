/*
 * Chooses the settings the app runs with: the environment settings file named in the hidden menu
 * configuration, if it loads and its routes parse as URIs, otherwise the injected original
 * settings. Get reads the configuration file, then the selected settings file, and any exception
 * along that chain falls back to the original settings with a logged warning.
 */
using System;
using System.IO;
using DeepL.Models.App;
using DeepL.Utilities.Logging;
using Newtonsoft.Json;

namespace DeepL.ViewModels.Settings;

internal class GetSettings : IGetSettings
{
    private readonly IAppSpecificPaths   appSpecificPaths;
    private readonly IOriginalSettings   originalSettings;
    private readonly ILogger             logger;


    public GetSettings( IAppSpecificPaths   appSpecificPaths,
                        IOriginalSettings   originalSettings,
                        ILogger             logger
    )
    {
        this.appSpecificPaths = appSpecificPaths;
        this.originalSettings = originalSettings;
        this.logger           = logger;
    }

    #region public methods

    public ISettings Get()
    {
        try
        {
            // If the configuration file is absent or names no selected path, the original settings
            // are returned and no warning is logged.
            if (File.Exists(appSpecificPaths.HiddenMenuEnvironmentConfigFile))
            {
                var customEnvironmentConfiguration =
                    JsonConvert.DeserializeObject<CustomEnvironmentConfiguration>
                       (File.ReadAllText(appSpecificPaths.HiddenMenuEnvironmentConfigFile));

                if (customEnvironmentConfiguration?.SelectedEnvironmentPath is { } settingsFilePath)
                {
                    // JSON that deserializes to null, such as a lone null literal, is turned into
                    // an exception so the catch below handles it like any other failure.
                    var customSettings =
                        JsonConvert.DeserializeObject<SettingsDto>(File.ReadAllText(settingsFilePath))
                     ?? throw new Exception("Deserialization failed.");

                    // These constructions only validate and each Uri is discarded; a null or
                    // malformed route makes the constructor throw, which sends control to the
                    // catch block.
                    new Uri(customSettings.Address);
                    new Uri(customSettings.GlossaryRoute);
                    new Uri(customSettings.SsoRoute);
                    new Uri(customSettings.StatisticsRoute);
                    new Uri(customSettings.SupportRoute);
                    new Uri(customSettings.AccountServiceRoute);
                    new Uri(customSettings.DocTransRoute);
                    new Uri(customSettings.NativeFeedbackRoute);
                    new Uri(customSettings.TextTranslationRoute);
                    new Uri(customSettings.ABExperimentationRoute);
                    new Uri(customSettings.SentryDSN);
                    new Uri(customSettings.TextTranslationProRoute);

                    return customSettings;
                }
            }
        }
        catch (Exception)
        {
            logger.Warning("[GetSettings] Deserializing or sanity checking selected environment settings file "
                         + "didn't work. Falling back to original settings.");
        }

        return originalSettings;
    }

    #endregion
}
