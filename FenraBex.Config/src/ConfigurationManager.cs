using System;
using System.IO;
using System.Text;
using Newtonsoft.Json;

namespace FenraBex.Config
{
    /// <summary>
    /// Configuration manager
    /// </summary>
    public class ConfigurationManager
    {
        private readonly string _configFilePath;

        /// <summary>
        /// Constructor with default config path
        /// </summary>
        public ConfigurationManager()
        {
            // The default path sits beside the running program, so the program folder must be
            // writable for saves to succeed.
            _configFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.json");
        }

        /// <summary>
        /// Constructor with custom config path
        /// </summary>
        /// <param name="configPath"></param>
        public ConfigurationManager(string configPath)
        {
            _configFilePath = configPath;
        }

        /// <summary>
        /// Loads the configuration from file
        /// </summary>
        /// <returns></returns>
        public ConfigurationItem LoadConfig()
        {
            try
            {
                if (File.Exists(_configFilePath))
                {
                    var jsonString = "";
                    using (var reader = new StreamReader(_configFilePath, Encoding.UTF8))
                    {
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            // Joined without line breaks; ReadLine drops them, so multi-line
                            // string values are merged.
                            jsonString += line;
                        }
                    }

                    return JsonConvert.DeserializeObject<ConfigurationItem>(jsonString);
                }
                // Null means no file was found; callers must handle it before reading settings.
                return null;
            }
            catch (Exception ex)
            {
                throw new Exception("Failed to load configuration: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Saves the configuration to file
        /// </summary>
        /// <param name="config"></param>
        /// <returns></returns>
        public bool SaveConfig(ConfigurationItem config)
        {
            try
            {
                // A null config is serialized as the JSON literal null and later loads back as
                // null.
                var jsonString = JsonConvert.SerializeObject(config);
                using (var fileStream = File.CreateText(_configFilePath + ".new"))
                {
                    fileStream.Write(jsonString);
                }

                if (File.Exists(_configFilePath))
                {
                    // Deleted only once the new file is written, so an interrupted write keeps the
                    // previous configuration.
                    File.Delete(_configFilePath);
                }
                File.Move(_configFilePath + ".new", _configFilePath);

                return true;
            }
            catch (Exception ex)
            {
                // Callers see one exception type; the underlying cause is available only through
                // InnerException.
                throw new Exception("Failed to save configuration: " + ex.Message, ex);
            }
        }
    }
}
