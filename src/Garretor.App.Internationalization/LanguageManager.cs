/*
 * Loads one language's texts from a JSON file into a dictionary; the directory must be set through
 * the internal interface before a language is chosen.
 */
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;

namespace Garretor.Internationalization.Languages
{
    public interface ILanguageInternalManager
    {
        void SetLanguageDirectory(DirectoryInfo directory);
    }

    public class LanguageManager : ILanguageInternalManager
    {
        private DirectoryInfo _directory;

        /// <summary>
        /// Stays null until the first successful load.
        /// </summary>
        public Dictionary<string, string> Texts { get; private set; }

        void ILanguageInternalManager.SetLanguageDirectory(DirectoryInfo directory) => _directory = directory;

        /// <summary>
        /// Reads {directory}/{lang}.json and replaces Texts as a whole; a missing file faults the
        /// returned task.
        /// </summary>
        public async Task SetCurrentLanguage(string lang) => Texts = JsonSerializer.Deserialize<Dictionary<string, string>>(await File.ReadAllTextAsync($"{_directory.FullName}/{lang}.json"));
    }
}
