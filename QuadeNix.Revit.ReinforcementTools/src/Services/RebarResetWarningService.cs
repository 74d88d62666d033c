using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Ac.Mui;
using Autodesk.Revit.UI;
using QuadeNix.Revit.ReinforcementTools.ReinforcementParameters;

namespace QuadeNix.Revit.ReinforcementTools.Services
{
    public static class RebarResetWarningService
    {
        /// <summary>
        /// Finds the bar type settings in the configuration whose bar type was reset, and warns
        /// once, naming each owner and bar type.
        /// </summary>
        public static void ShowWarningsForConfiguration(object configuration)
        {
            var resetSettings = new List<IRebarBarType>();
            CollectResetSettings(configuration, resetSettings, new HashSet<object>());
            if (resetSettings.Count == 0)
            {
                return;
            }

            string settings = string.Join(Environment.NewLine, resetSettings.Select(s => $"{s.Owner}: {s.RebarBarType?.Name}"));
            TaskDialog.Show(
                Localization.GetString("labelWarning", "Warning"),
                Localization.GetString("msgRebarTypesReset", "These bar types were reset:") + Environment.NewLine + settings);
        }

        private static void CollectResetSettings(object value, List<IRebarBarType> resetSettings, HashSet<object> visited)
        {
            if (value == null || value is string || value.GetType().IsValueType || !visited.Add(value))
            {
                return;
            }

            if (value is IRebarBarType { IsRebarReset: true } barType)
            {
                resetSettings.Add(barType);
            }

            if (value is IEnumerable items)
            {
                foreach (object item in items)
                {
                    CollectResetSettings(item, resetSettings, visited);
                }
                return;
            }

            foreach (var property in value.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0))
            {
                CollectResetSettings(property.GetValue(value), resetSettings, visited);
            }
        }
    }

    public static class MessageGenerator
    {
        /// <summary>
        /// The name of the configuration that the settings tree showed last.
        /// </summary>
        public static string PreviewConigurationName { get; set; }
    }
}
