using System.IO;
using Newtonsoft.Json;

namespace TraceabilityProduct.Lib
{
    /// <summary>
    /// Keeps the settings in a JSON config file beside the program.
    /// </summary>
    public static class SaveLoadParameter
    {
        public static string config_file = Path.Combine(MyDefine.PROGRAM_FOLDER, "config.json");

        public static void Save_Parameter(Parameter parameter)
        {
            File.WriteAllText(config_file, JsonConvert.SerializeObject(parameter, Formatting.Indented));
        }

        /// <summary>
        /// Fills the given object from the config file, so everything that holds it sees the
        /// loaded values; returns it.
        /// </summary>
        public static Parameter Load_Parameter(Parameter parameter)
        {
            if (File.Exists(config_file))
                JsonConvert.PopulateObject(File.ReadAllText(config_file), parameter);
            return parameter;
        }
    }
}
