/*
 * Opens modal dialogs that configure how wall, beam or column host types link to reinforcement
 * settings. Each method gets the configuration from a caller-supplied callback. It then looks up a
 * config entry for the first selected element when that element has the expected kind. Next it
 * builds the window, binds its settings to the shared "HostLinkWindowSettings.xml" file, attaches
 * the tracker and shows the window modally. Only a true dialog result gives Succeeded. The wall
 * method alone also refreshes the framing form afterwards.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using QuadeNix.Common.UI;
using QuadeNix.ElementUtils;
using QuadeNix.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using QuadeNix.Revit.ReinforcementTools.Forms.BeamReinforcement.BeamLink;
using QuadeNix.Revit.ReinforcementTools.Forms.WallReinforcement.WallLink;
using QuadeNix.Revit.ReinforcementTools.RebarHost;
using QuadeNix.Revit.ReinforcementTools.RebarHost.ViewModel;
using QuadeNix.Revit.ReinforcementTools.RebarHost.ViewModelHybrid;
using QuadeNix.DataAnalytics.GoogleAnalytics;
using System;
using System.Windows.Controls;

namespace QuadeNix.Revit.ReinforcementTools
{
    public static class LinkHostObjectLayers
    {
        public static Result ShowWallLinkWindow(UIDocument uiDoc, string windowTitle, Func<Document, ReinforcementHostTypesConfig> getLinkInfoCallback)
        {
            // Stays Failed unless the dialog returns true, so cancelling or closing the window
            // reports Failed to Revit.
            Result result = Result.Failed;
            var linkInfo = getLinkInfoCallback.Invoke(uiDoc.Document);


            var selectedElements = QuadeNix.ElementUtils.SelectionUtils.GetElementsFromSelection(uiDoc);
            // Stays null when nothing is selected or when the first selected element is not a
            // Wall. Only element 0 is checked, so selecting a floor and then a wall still leaves
            // this null.
            HostObjectAttrbutesAndLayerInfo itemFoundInConfig = null;
            if (selectedElements.Count > 0)
            {
                if (selectedElements[0] is Wall)
                {
                    // The lookup uses the wall's WallType, so all walls of one type resolve to the
                    // same config entry.
                    itemFoundInConfig = linkInfo.FindInConfig((selectedElements[0]as Wall).WallType);
                }
            }

            Config linkWindow = new Config(uiDoc.Document, linkInfo, itemFoundInConfig);
            linkWindow.SetTitle(windowTitle);
            // The beam and column windows use the same file name, so all three dialogs read and
            // write one settings file.
            ConfigurabelWindowSettingsAutomatic.BindWindowSettingsToFile(linkWindow, "HostLinkWindowSettings.xml", true, true);

            Ga4TrackerHelper.AttachGATrakcingToWindow(linkWindow, true);
            var dialogResult = linkWindow.ShowDialog();
            // ShowDialog returns a nullable bool, and both null and false count as failure.
            if (dialogResult.HasValue && dialogResult.Value == true)
            {
                result = Result.Succeeded;
            }

            //hack refreh
            MultiHostFramingService.RefreshCheckFreamingsForm(uiDoc.Document);
            return result;
        }


        public static Result ShowBeamLinkWindow(UIDocument uiDoc, string windowTitle, Func<Document, StructuralType, RebarHostTypesConfig> getLinkInfoCallback)
        {
            Result result = Result.Failed;
            // The callback gets StructuralType.Beam here and StructuralType.Column in the column
            // method, so one callback can serve both.
            var linkInfo = getLinkInfoCallback.Invoke(uiDoc.Document, StructuralType.Beam);

            var selectedElements = QuadeNix.ElementUtils.SelectionUtils.GetElementsFromSelection(uiDoc);
            RebarHostAndConfigInfoVM itemFoundInConfig=null;
            if(selectedElements.Count>0)
            {
                if (selectedElements[0] is FamilyInstance)
                {
                    // Beams are matched by the FamilyInstance itself rather than by its type, and
                    // the match is left to FindInConfig.
                    itemFoundInConfig = linkInfo.FindInConfig(selectedElements[0] as FamilyInstance);
                }
            }

            LinkWindow linkWindow = new LinkWindow (linkInfo,itemFoundInConfig);
            linkWindow.SetTitle(windowTitle);
            ConfigurabelWindowSettingsAutomatic.BindWindowSettingsToFile(linkWindow, "HostLinkWindowSettings.xml", true, true);

            Ga4TrackerHelper.AttachGATrakcingToWindow(linkWindow, true);
            var dialogResult = linkWindow.ShowDialog();
            if (dialogResult.HasValue && dialogResult.Value == true)
            {
                result = Result.Succeeded;
            }
            return result;
        }


        public static Result ShowColumnLinkWindow(UIDocument uiDoc, string windowTitle, Func<Document, StructuralType, RebarHostTypesConfig> getLinkInfoCallback)
        {
            Result result = Result.Failed;
            var linkInfo = getLinkInfoCallback.Invoke(uiDoc.Document, StructuralType.Column);

            var selectedElements = QuadeNix.ElementUtils.SelectionUtils.GetElementsFromSelection(uiDoc);
            RebarHostAndConfigInfoVM itemFoundInConfig = null;
            if (selectedElements.Count > 0)
            {
                if (selectedElements[0] is FamilyInstance)
                {
                    itemFoundInConfig = linkInfo.FindInConfig(selectedElements[0] as FamilyInstance);
                }
            }          
            // Same LinkWindow class as for beams; only the StructuralType passed to the callback
            // differs.
            LinkWindow linkWindow = new LinkWindow(linkInfo, itemFoundInConfig);
            linkWindow.SetTitle(windowTitle);
            ConfigurabelWindowSettingsAutomatic.BindWindowSettingsToFile(linkWindow, "HostLinkWindowSettings.xml", true, true);

            Ga4TrackerHelper.AttachGATrakcingToWindow(linkWindow, true);
            var dialogResult = linkWindow.ShowDialog();
            if (dialogResult.HasValue && dialogResult.Value == true)
            {
                result = Result.Succeeded;
            }
            return result;
        }

    }
}
