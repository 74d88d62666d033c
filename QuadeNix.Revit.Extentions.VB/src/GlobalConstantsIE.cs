/*
 * Holds fixed names shared by rule-handling code: the rules configuration file names and version,
 * names of element and rule parameters, feature flags, and the ordered list of smart hanger rule
 * fields. The constants are fixed at build time, while ShowAdditionalParameters, IsSmartHangers
 * and the rule order list are static and can be changed at run time by any code in the assembly.
 */
using System;
using System.Collections.Generic;

namespace QuadeNix.Revit.Extentions.VB
{

    /// <summary>
    /// Every member is static or const, so an instance of this class carries no state of its own.
    /// </summary>
    public class GlobalConstantsIE
    {
        internal const string RulesConfigurationChangesVersion = "1.1";
        internal const string RulesConfigurationFileName = "_RulesConfiguration.xml";
        /// <summary>
        /// Shares the same leading underscore and stem as the configuration file name, adding only
        /// the Changes suffix.
        /// </summary>
        internal const string RulesConfigurationChangesFileName = "_RulesConfigurationChanges.xml";

        #region Rules Parameters

        internal const string ElementGroupingRoomNumber = "RoomNumber";
        internal const string RoomPowerParameterName = "Design Heating Load";
        internal const string ElementTypePowerParameterName = "Power";

        internal const string HostID = "HostID";
        internal const string BeamDetailType = "Beam Detail Type";
        internal const string H3 = "H3";

        internal const string ColumnDetailType = "Column Detail Type";

        internal const string DistanceTo_ParameterName = "Distance To";
        internal const string ConnectionRotation_ParameterName = "Connection Rotation";
        /// <summary>
        /// Being public const, this value is copied into any other assembly that uses it, so a
        /// change reaches that assembly only after it is rebuilt.
        /// </summary>
        public const string ConnectionType_RuleParameterName = "ConnectionType";
        /// <summary>
        /// The single-letter values V and H are the two connection type values defined beside
        /// ConnectionType.
        /// </summary>
        internal const string ConnectionType_V_RuleParameterName = "V";
        internal const string ConnectionType_H_RuleParameterName = "H";

        internal const string ConnectionDirection_RuleParameterName = "ConnectionDirection";
        internal const string Connect2Category_RuleParameterName = "Connect2Category";

        internal const string IntersectionCategory_RuleParameterName = "IntersectionCategory";
        internal const string IntersectionFamilyType_RuleParameterName = "IntersectionFamilyType";

        internal const string IntersectionMaxDistance_RuleParameterName = "IntersectionMaxDistance";

        #endregion

        /// <summary>
        /// Being const, these two flags cannot be switched at run time, unlike the static fields
        /// below.
        /// </summary>
        internal const bool AllowVerticalElementsInHorizontalFaceInsert = true;
        internal const bool AllowVerticalElementsInSplit = true;

        internal const string Rule_FieldName = "Rule";

        /// <summary>
        /// Static fields are shared by all callers for the life of the process, so setting one
        /// affects every later reader.
        /// </summary>
        internal static bool ShowAdditionalParameters = true;

        internal static bool IsSmartHangers = false;
        /// <summary>
        /// IntersectionMaxDistance has no entry here. The list is static and mutable, so any change
        /// made to it is seen by every caller.
        /// </summary>
        internal static List<string> SmartHangersRulesOrder = new List<string>()
        {
            "LayoutRule",
            "LayoutRuleValue",
            "Justification",
            "SEExtension",
            "SEExtensionOption",
            "Offset",
            ConnectionType_RuleParameterName,
            ConnectionDirection_RuleParameterName,
            Connect2Category_RuleParameterName,
            IntersectionCategory_RuleParameterName,
            IntersectionFamilyType_RuleParameterName,
        };
    }
}
