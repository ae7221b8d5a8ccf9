/*
 * Tests GetSettings by writing a hidden menu configuration and a selected settings file into a
 * fresh temporary folder, then checking whether Get returns the custom settings or the original
 * instance, and how many warnings were logged. The test class itself serves as paths and logger,
 * so warnings land in its own list. xUnit creates one instance per test, so each test gets its own
 * folder, which Dispose deletes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using DeepL.Models.App;
using DeepL.Utilities.Logging;
using Newtonsoft.Json;
using Xunit;

namespace DeepL.ViewModels.Settings.Test;

/// <summary>
/// Runs the real GetSettings on files in a temporary folder; the test itself is the caller's paths and logger.
/// </summary>
public sealed class GetSettingsTest : IAppSpecificPaths, ILogger, IDisposable
{
    private readonly string             folder   = Directory.CreateTempSubdirectory().FullName;
    private readonly List<string>       warnings = new();
    /// <summary>
    /// A proxy whose members all return null; tests compare it only by reference, so a fallback
    /// shows up as this very object.
    /// </summary>
    private readonly IOriginalSettings  original = DispatchProxy.Create<IOriginalSettings, UnreadSettings>();

    public string HiddenMenuEnvironmentConfigFile => Path.Combine(folder, "environment.json");

    void ILogger.Warning(string message) => warnings.Add(message);

    public void Dispose() => Directory.Delete(folder, true);

    [Fact]
    public void ReturnsTheSelectedValidSettings()
    {
        var settings = ValidSettings();
        // The test expects this non-address value to come back unchanged, so AlternateAddress is
        // not held to the absolute-address rule.
        settings["AlternateAddress"] = "not an address";
        Select(settings);

        var custom = Assert.IsType<SettingsDto>(Get());

        Assert.Equal("#ff8800", custom.Color);
        Assert.Equal("not an address", custom.AlternateAddress);
        Assert.Equal("https://texttranslationproroute.test/", custom.TextTranslationProRoute);
        Assert.Equal(3, custom.Version);
        Assert.Empty(warnings);
    }

    [Theory]
    [InlineData(null)]                                 // no config file
    [InlineData("{\"SelectedEnvironmentPath\":null}")] // nothing selected
    public void FallsBackWithoutWarning(string? config)
    {
        if (config != null)
            File.WriteAllText(HiddenMenuEnvironmentConfigFile, config);

        Assert.Same(original, Get());
        Assert.Empty(warnings);
    }

    [Theory]
    [InlineData(null)]                      // the selected file holds only JSON null
    [InlineData("TextTranslationProRoute")] // one route is relative
    public void FallsBackWithOneWarning(string? relativeRoute)
    {
        Dictionary<string, object>? settings = null;
        if (relativeRoute != null)
        {
            settings                = ValidSettings();
            // For example, TextTranslationProRoute becomes the relative "v2/translate" while every
            // other string setting stays absolute.
            settings[relativeRoute] = "v2/translate";
        }
        Select(settings);

        Assert.Same(original, Get());
        Assert.Single(warnings);
    }

    private ISettings Get() => new GetSettings(this, original, this).Get();

    private void Select(Dictionary<string, object>? settings)
    {
        var settingsFile = Path.Combine(folder, "staging" + CustomEnvironmentConfiguration.FileExtension);
        // A null dictionary serializes to the JSON literal null, which the first row of
        // FallsBackWithOneWarning relies on.
        File.WriteAllText(settingsFile, JsonConvert.SerializeObject(settings));
        File.WriteAllText(HiddenMenuEnvironmentConfigFile,
                          JsonConvert.SerializeObject(new CustomEnvironmentConfiguration(settingsFile, new[] { settingsFile })));
    }

    /// <summary>
    /// Every string setting as an absolute address, with a Color and a Version.
    /// </summary>
    private static Dictionary<string, object> ValidSettings()
    {
        var settings = typeof(ISettings).GetProperties()
                                        .Where(property => property.PropertyType == typeof(string))
                                        .ToDictionary(property => property.Name,
                                                      property => (object)$"https://{property.Name.ToLowerInvariant()}.test/");
        settings["Color"]   = "#ff8800";
        settings["Version"] = 3;
        return settings;
    }

    /// <summary>
    /// Original settings whose values no test reads; only their identity is checked.
    /// </summary>
    public class UnreadSettings : DispatchProxy
    {
        /// <summary>
        /// DispatchProxy.Create needs a non-sealed type with a parameterless constructor; every
        /// call on the proxy returns null.
        /// </summary>
        protected override object? Invoke(MethodInfo? targetMethod, object?[]? args) => null;
    }
}
