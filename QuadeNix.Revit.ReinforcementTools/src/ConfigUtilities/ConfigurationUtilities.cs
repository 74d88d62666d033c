using System;
using System.Reflection;

namespace QuadeNix.Revit.ReinforcementTools.ConfigUtilities
{
    public static class ConfigurationUtilities
    {
        /// <summary>
        /// Brings a configuration saved in an older layout to the current one: each part that it
        /// lacks gets its default, what it has stays. Wall and other configurations are converted
        /// alike.
        /// </summary>
        public static void CovertFromOldConfig(object config, bool isWallConfigBase)
        {
            foreach (PropertyInfo property in config.GetType().GetProperties())
            {
                // Parts are the configuration's own classes; names and chosen types are values.
                if (!property.CanWrite || property.PropertyType.Assembly != config.GetType().Assembly || !property.PropertyType.IsClass)
                {
                    continue;
                }

                object part = property.GetValue(config);
                if (part == null)
                {
                    part = Activator.CreateInstance(property.PropertyType);
                    property.SetValue(config, part);
                }

                CovertFromOldConfig(part, isWallConfigBase);
            }
        }
    }
}
