/*
 * Sets and reads the start and end extension parameters of Revit family instances, and shows
 * localized warning messages. Both setters store the negation of the value they are given. They
 * also unpin a pinned instance for the write and pin it again afterwards. The getters return the
 * stored value unchanged and fill their ref arguments only when a double parameter is found. Every
 * exception in these methods is swallowed, so a caller cannot tell whether a write or read
 * happened.
 */
using System;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using QuadeNix.ElementUtils;
using QuadeNix.Revit.SortAndCope.Classes;
using Ac.Mui;
using Exception = System.Exception;

namespace QuadeNix.Revit.SortAndCope.Utilities
{
    #region Public Classes

    public static class SortCopeUtilities
    {
        /// <summary>
        /// Writes the negation of h to the parameter named in pi on pi's element, so h = 2.0 is
        /// stored as -2.0, the same sign rule the extension setters use.
        /// </summary>
        public static void SetValue(ParameterInfo pi, double h)
        {
            pi.Element.SetParameterValue(pi.ParameterName, -h);
        }

        /// <summary>
        /// Call this inside an open Revit transaction, since it changes both the pin state and a
        /// parameter.
        /// </summary>
        public static void SetStartExtension(FamilyInstance oFamilyInstance, double delta1)
        {
            try
            {
                bool wasPinned = false;

                // Verify pinned value
                if (oFamilyInstance.Pinned)
                    try
                    {
                        // If unpinning throws, wasPinned stays false, so no re-pin is attempted
                        // later and the write below still runs.
                        oFamilyInstance.Pinned = false;
                        wasPinned = true;
                    }
                    catch
                    {
                        // Ignore
                    }

                // Set Value
                Parameter parameterStart = oFamilyInstance.GetParameter(BuiltInParameter.START_EXTENSION);
                // The write is attempted only for a writable double parameter; otherwise the value
                // is unchanged, but a pinned instance is still unpinned and pinned again.
                if (parameterStart != null && parameterStart.StorageType == StorageType.Double && !parameterStart.IsReadOnly)
                {
                    // delta1 = 0.25 stores -0.25. If this throws, control jumps to the outer catch
                    // and skips the re-pin step.
                    parameterStart.Set(-delta1);
                }

                // Verify pinned value
                if (wasPinned)
                    oFamilyInstance.Pinned = true;
            }
            catch
            {
                // Ignore
            }
        }

        /// <summary>
        /// Same steps as SetStartExtension, applied to END_EXTENSION.
        /// </summary>
        public static void SetEndExtension(FamilyInstance oFamilyInstance, double delta1)
        {
            try
            {
                var wasPinned = false;

                // Verify pinned value
                if (oFamilyInstance.Pinned)
                    try
                    {
                        oFamilyInstance.Pinned = false;
                        wasPinned = true;
                    }
                    catch
                    {
                        // Ignore
                    }

                // Set Value
                var parameterEnd = oFamilyInstance.GetParameter(BuiltInParameter.END_EXTENSION);
                if (parameterEnd != null && parameterEnd.StorageType == StorageType.Double && !parameterEnd.IsReadOnly)
                {
                    parameterEnd.Set(-delta1);
                }

                // Verify pinned value
                if (wasPinned)
                    oFamilyInstance.Pinned = true;
            }
            catch
            {
                // Ignore
            }
        }

        /// <summary>
        /// parameterName and parameterValue keep the caller's values unless the parameter exists
        /// and stores a double.
        /// </summary>
        public static void GetStartExtension(FamilyInstance oFamilyInstance, ref string parameterName, ref double parameterValue)
        {
            try
            {
                var parameterStart = oFamilyInstance.GetParameter(BuiltInParameter.START_EXTENSION);
                if (parameterStart != null && parameterStart.StorageType == StorageType.Double)
                {
                    parameterName = parameterStart.Definition.Name;

                    // No negation is applied here, so after SetStartExtension(x, 0.25) this
                    // returns -0.25.
                    parameterValue = parameterStart.AsDouble();
                }
            }
            catch
            {
                // ignored
            }
        }

        public static void GetEndExtension(FamilyInstance oFamilyInstance, ref string parameterName, ref double parameterValue)
        {
            try
            {
                var parameterEnd = oFamilyInstance.GetParameter(BuiltInParameter.END_EXTENSION);
                if (parameterEnd != null && parameterEnd.StorageType == StorageType.Double)
                {
                    parameterName = parameterEnd.Definition.Name;

                    parameterValue = parameterEnd.AsDouble();
                }
            }
            catch
            {
                // ignored
            }
        }
    }

    #endregion

    #region Class UtilitiesSortCope
    class UtilitiesSortCope
    {

        #region Public Methods
        /// <summary>
        /// Shows the text looked up for messageCode with an OK button and a warning icon.
        /// </summary>
        public static void ShowMessage(string messageCode, string caption)
        {
            MessageBox.Show(Localization.GetString(messageCode), caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        #endregion

    }
    #endregion
}
