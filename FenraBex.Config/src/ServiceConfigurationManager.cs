using System;
using System.IO;
using System.Text;
using Newtonsoft.Json;

namespace FenraBex.Config
{
    /// <summary>
    /// Configuration manager for the service
    /// </summary>
    public class ServiceConfigurationManager
    {
        private readonly string _configFilePath;

        /// <summary>
        /// Constructor with default config path
        /// </summary>
        public ServiceConfigurationManager()
        {
            _configFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "serviceconfig.json");
        }

        /// <summary>
        /// Constructor with custom config path
        /// </summary>
        /// <param name="configPath"></param>
        public ServiceConfigurationManager(string configPath)
        {
            _configFilePath = configPath;
        }

        /// <summary>
        /// Loads the configuration from file
        /// </summary>
        /// <returns></returns>
        public ServiceConfigurationItem LoadConfig()
        {
            try
            {
                // A missing file yields null rather than an exception, so callers must null-check
                // and supply defaults themselves.
                if (File.Exists(_configFilePath))
                {
                    var jsonString = "";
                    using (var reader = new StreamReader(_configFilePath, Encoding.UTF8))
                    {
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            // ReadLine strips line breaks, so lines are joined without them; JSON
                            // tolerates this, but a string value spanning lines would lose its
                            // break.
                            jsonString += line;
                        }
                    }

                    // Deserializing an empty file yields null as well, the same as a missing one.
                    return JsonConvert.DeserializeObject<ServiceConfigurationItem>(jsonString);
                }
                return null;
            }
            catch (Exception ex)
            {
                // Every failure, including malformed JSON, is rewrapped as a plain Exception with
                // the original kept as InnerException.
                throw new Exception("Failed to load service configuration: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Saves the configuration to file
        /// </summary>
        /// <param name="config"></param>
        /// <returns></returns>
        public bool SaveConfig(ServiceConfigurationItem config)
        {
            try
            {
                var jsonString = JsonConvert.SerializeObject(config);
                // The new file is written beside the old one before the old one is deleted, so a
                // failure while writing leaves the service configuration on disk.
                using (var fileStream = File.CreateText(_configFilePath + ".new"))
                {
                    fileStream.Write(jsonString);
                }

                if (File.Exists(_configFilePath))
                {
                    File.Delete(_configFilePath);
                }
                File.Move(_configFilePath + ".new", _configFilePath);

                // Failures throw instead of returning false, so the result is always true when it
                // returns.
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("Failed to save service configuration: " + ex.Message, ex);
            }
        }
    }
}
