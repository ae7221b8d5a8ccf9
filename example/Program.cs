using System;
using System.IO;
using DeepL.Models.App;
using DeepL.Utilities.Logging;
using DeepL.ViewModels.Settings;
using Newtonsoft.Json;

// The library's caller: dotnet run --project example -- CONFIG ORIGINAL
// CONFIG is the hidden menu's environment configuration, ORIGINAL the built-in settings as JSON.
var originalSettings = new OriginalSettings(JsonConvert.DeserializeObject<SettingsDto>(File.ReadAllText(args[1]))!);
IGetSettings getSettings = new GetSettings(new AppSpecificPaths(args[0]), originalSettings, new ConsoleLogger());

Console.WriteLine(JsonConvert.SerializeObject(getSettings.Get(), Formatting.Indented));

internal record AppSpecificPaths(string HiddenMenuEnvironmentConfigFile) : IAppSpecificPaths;

internal class ConsoleLogger : ILogger
{
    public void Warning(string message) => Console.Error.WriteLine(message);
}

/// <summary>
/// The built-in settings, read in the shape of SettingsDto; without a Color in ORIGINAL, Color stays null.
/// </summary>
internal record OriginalSettings : SettingsDto, IOriginalSettings
{
    public OriginalSettings(SettingsDto settings) : base(settings)
    {
    }
}
