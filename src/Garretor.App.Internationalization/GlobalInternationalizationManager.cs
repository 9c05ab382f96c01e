/*
 * Exposes one shared LanguageManager, created once and never replaced because the property has no
 * setter.
 */
namespace Garretor.Internationalization
{
    public static class GlobalInternationalizationManager
    {
        public static Languages.LanguageManager Language { get; } = new();
    }
}
