// Stand-in for the LocalizationManager library: the plug-in ships no translation files, so there
// is nothing to load.
namespace LocalizationManager;

public static class Localizer
{
    public static void Load() { }
}
