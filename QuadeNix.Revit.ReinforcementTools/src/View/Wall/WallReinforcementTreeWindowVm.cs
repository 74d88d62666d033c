/*
 * Builds the navigation tree for a window that edits a wall reinforcement configuration, and
 * includes a helper that mirrors collection changes into another item list. The constructor
 * records which configuration is being previewed, upgrades the configuration, wraps it in a view
 * model and then calls InitTabs, which turns each settings area into a tree node holding one or
 * more tabs. Every tab's Data points at a sub-object of that single view model, so edits made in
 * any tab land in the same configuration object graph. The nested Temp class is a separate handler
 * that keeps a configuration's Items list in step with an observable collection it is attached to.
 */
using QuadeNix.CommonControls.UI.TreeConfiguration.Classes;
using Ac.Mui;
using System.Collections;
using System.Collections.Specialized;
using QuadeNix.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using QuadeNix.LoggingUtility;
using QuadeNix.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using QuadeNix.Revit.ReinforcementTools.ConfigUtilities;
using QuadeNix.Revit.ReinforcementTools.ReinforcementParameters;
using QuadeNix.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall;
using QuadeNix.Revit.ReinforcementTools.ReinforcementParameters.ViewModel.Wall;
using QuadeNix.Revit.ReinforcementTools.Services;
using QuadeNix.Wpf.Extensions.ObservableCollections;

namespace QuadeNix.Revit.ReinforcementTools.View.Wall
{
    /// <summary>
    /// Tree window view model whose TreeNodes list is filled once, from the constructor, with nodes
    /// for common settings, external and internal bars, openings, doors, windows, perimeter, L and
    /// T connections, additional bars and fabric sheets.
    /// </summary>
    public class WallReinforcementTreeWindowVm : TreeWindowVM
    {
        /// <summary>
        /// Single view model wrapping the configuration passed to the constructor; every tab built
        /// in InitTabs binds to a part of it.
        /// </summary>
        private WallReinforcementConfigurationVM _reinfConfigVM; 
        /// <summary>
        /// Static, so its value is shared by all instances and is overwritten each time a window
        /// view model is constructed.
        /// </summary>
        private static bool _isLoadedNewConfiguration;
      
        /// <summary>
        /// Order matters here: the name comparison must read the previous preview name before it is
        /// overwritten, and the old-format conversion must run before the view model is built so
        /// the view model wraps converted data.
        /// </summary>
        public WallReinforcementTreeWindowVm(WallReinforcementConfiguration reinfConfig) : base(reinfConfig)
        {
            // True only when the incoming configuration's name differs from the name stored by the
            // previous construction, e.g. opening "A" after "B" gives true, and opening "A" again
            // gives false.
            _isLoadedNewConfiguration = reinfConfig.ConfigurationName != MessageGenerator.PreviewConigurationName;
            // Stores this name so the next construction can tell whether the same configuration is
            // being reopened.
            MessageGenerator.PreviewConigurationName = reinfConfig.ConfigurationName;
            
            ConfigurationUtilities.CovertFromOldConfig(reinfConfig, isWallConfigBase: true);
          
            // The view model is created after conversion, so its sub-objects reflect the upgraded
            // configuration.
            _reinfConfigVM = new WallReinforcementConfigurationVM(reinfConfig);
            // Reset warnings appear only when a differently named configuration is loaded, not on
            // every reopen of the same one.
            if (_isLoadedNewConfiguration)
            {
                ShowRebarResetWarnings(_reinfConfigVM);
            }
           
            // Tabs are built last because they bind to sub-objects of _reinfConfigVM, which must
            // already exist.
            InitTabs();
        }

        /// <summary>
        /// Each section follows the same pattern: create TreeWindowTabs with a localized title (key
        /// plus English fallback), a view identifier and a Data object; gather them into an
        /// ObservableCollectionEx; wrap that in a TreeViewNodeProvider with a title, a key string
        /// and an icon pack URI. Nodes are added to TreeNodes only at the end.
        /// </summary>
        void InitTabs()
        {
            #region COMMON
            // All three common tabs share the same CommonSettings object as Data, so a change in
            // one tab is visible in the others.
            TreeWindowTabs commonSettingsTab = new TreeWindowTabs(Localization.GetString("labelModifyConfigurationSettings", "Modify Configuration Settings"), nameof(WallReinforcementCommonSettingsTab))
                {Data = _reinfConfigVM.CommonSettings};
            TreeWindowTabs commonSettingsTabCovers = new TreeWindowTabs(Localization.GetString("labelWallRebarCovers", "Wall Rebar Covers"), nameof(WallReinforcementCoversTab))
                { Data = _reinfConfigVM.CommonSettings };
            TreeWindowTabs commonSettingsTabGrouping = new TreeWindowTabs(Localization.GetString("labelGrouping", "Grouping"), nameof(WallReinforcementGroupingTab))
                { Data = _reinfConfigVM.CommonSettings };

            string commonSettingsTabName = Localization.GetString("labelCommonSettings", "Common settings");
            var commonSettingProviders = new ObservableCollectionEx<ITreeViewTabProvider>()
            {
               commonSettingsTab,
               commonSettingsTabCovers,
               commonSettingsTabGrouping,
            };

            TreeViewNodeProvider commonSettingsVm = new TreeViewNodeProvider(commonSettingsTabName, commonSettingProviders, "Common")
            {
                ImageResourceName = @"pack://application:,,,/QuadeNix.Revit.ReinforcementTools;component\Resources\Icon_common_settings.png",
            };

            // Forces the minimum cover field to show whenever this window builds its tabs.
            _reinfConfigVM.CommonSettings.MinCoverVisibility = System.Windows.Visibility.Visible;

            #endregion

            #region EXTERNAL BARS
            // External and internal bars are handled the same way: vertical and horizontal tabs
            // bind to the layer's bar settings, and the covers tab binds to the whole layer
            // settings object.
            TreeWindowTabs externalVerticalConfigurationTab = new TreeWindowTabs(Localization.GetString("labelVerticalRebar", "Vertical Rebar"), nameof(WallReinforcementExternalVerticalConfigurationTab))
                { Data = _reinfConfigVM.WallMainBars.ExternalLayerMainBarSettings.VerticalBarSettings };
            TreeWindowTabs externalHorizontalConfigurationTab = new TreeWindowTabs(Localization.GetString("labelHorizontalRebar", "Horizontal Rebar"), nameof(WallReinforcementExternalHorizontalConfigurationTab))
                { Data = _reinfConfigVM.WallMainBars.ExternalLayerMainBarSettings.HorizontalBarSettings };
            // Shares the view identifier WallReinforcementMainBarCoversConfigurationTab with the
            // internal covers tab; only the Data object differs.
            TreeWindowTabs externalMainBarConfigurationTab = new TreeWindowTabs(Localization.GetString("labelCovers", "Covers"), nameof(WallReinforcementMainBarCoversConfigurationTab))
                { Data = _reinfConfigVM.WallMainBars.ExternalLayerMainBarSettings };

            string mainBarsName = Localization.GetString("labelExternalReinforcement", "External reinforcement");
            var mainBarProviders = new ObservableCollectionEx<ITreeViewTabProvider>()
            {
                externalVerticalConfigurationTab,
                externalHorizontalConfigurationTab,
                externalMainBarConfigurationTab
            };

            TreeViewNodeProvider mainBarsVm = new TreeViewNodeProvider(mainBarsName, mainBarProviders, "External")
            {
                ImageResourceName = @"pack://application:,,,/QuadeNix.Revit.ReinforcementTools;component\Resources\Icon_main_bars.png",
            };

            #endregion

            #region INTERNAL BARS
            // Mirrors the external section, using the internal layer's settings as Data.
            TreeWindowTabs internalVerticalConfigurationTab = new TreeWindowTabs(Localization.GetString("labelVerticalRebar", "Vertical Rebar"), nameof(WallReinforcementInternalVerticalConfigurationTab))
                { Data = _reinfConfigVM.WallMainBars.InternalLayerMainBarSettings.VerticalBarSettings };
            TreeWindowTabs internalHorizontalConfigurationTab = new TreeWindowTabs(Localization.GetString("labelHorizontalRebar", "Horizontal Rebar"), nameof(WallReinforcementInternalHorizontalConfigurationTab))
                { Data = _reinfConfigVM.WallMainBars.InternalLayerMainBarSettings.HorizontalBarSettings };
            TreeWindowTabs internalMainBarConfigurationTab = new TreeWindowTabs(Localization.GetString("labelCovers", "Covers"), nameof(WallReinforcementMainBarCoversConfigurationTab))
                { Data = _reinfConfigVM.WallMainBars.InternalLayerMainBarSettings };

            string internalMainBarsName = Localization.GetString("labelInternalReinforcement", "Internal reinforcement");
            var internalMainBarProviders = new ObservableCollectionEx<ITreeViewTabProvider>()
            {
                internalVerticalConfigurationTab,
                internalHorizontalConfigurationTab,
                internalMainBarConfigurationTab
            };

            TreeViewNodeProvider internalMainBarsVm = new TreeViewNodeProvider(internalMainBarsName, internalMainBarProviders, "Internal")
            {
                ImageResourceName = @"pack://application:,,,/QuadeNix.Revit.ReinforcementTools;component\Resources\Icon_main_bars_internal.png",
            };

            #endregion

            #region OPENING
            // Opening, door, window and perimeter sections reuse the WallBarItemInConfigurationTab
            // view for edge and diagonal bars, each bound to that area's SideSettings taken from
            // WallEdgeBars or WallDiagBars.
            TreeWindowTabs openingSideConfigurationTab = new TreeWindowTabs(Localization.GetString("labelEdgeRebar", "Edge Rebar"), nameof(WallBarItemInConfigurationTab))
                { Data = _reinfConfigVM.WallEdgeBars.OpeningsSettings.SideSettings };
            TreeWindowTabs openingSideDiagConfigurationTab = new TreeWindowTabs(Localization.GetString("labelDiagonalRebar", "Diagonal Rebar"), nameof(WallBarItemInConfigurationTab))
                { Data = _reinfConfigVM.WallDiagBars.OpeningSettings.SideSettings };
            // U/O-stirrups for openings, doors and windows use the item-level stirrup view; the
            // perimeter section uses a different view.
            TreeWindowTabs openingSideUStirrupConfigurationTab = new TreeWindowTabs(Localization.GetString("labelUOStirrups", "U/O-Stirrups"), nameof(WallReinforcementUStirrupItemConfigurationTab))
                { Data = _reinfConfigVM.WallUStirrups.OpeningSettings.SideSettings };

            string openingsName = Localization.GetString("labelOpeningReinforcement", "Opening reinforcement");
            var edgeOpeningProviders = new ObservableCollectionEx<ITreeViewTabProvider>()
            {
                openingSideConfigurationTab,
                openingSideDiagConfigurationTab,
                openingSideUStirrupConfigurationTab
            };

            TreeViewNodeProvider openingVm = new TreeViewNodeProvider(openingsName, edgeOpeningProviders, "Opening")
            {
                ImageResourceName = @"pack://application:,,,/QuadeNix.Revit.ReinforcementTools;component\Resources\Icon_opening_bars.png",
            };

            #endregion

            #region DOORS
            TreeWindowTabs doorSideConfigurationTab = new TreeWindowTabs(Localization.GetString("labelEdgeRebar", "Edge Rebar"), nameof(WallBarItemInConfigurationTab))
                { Data = _reinfConfigVM.WallEdgeBars.DoorSettings.SideSettings };
            TreeWindowTabs doorSideDiagConfigurationTab = new TreeWindowTabs(Localization.GetString("labelDiagonalRebar", "Diagonal Rebar"), nameof(WallBarItemInConfigurationTab))
                { Data = _reinfConfigVM.WallDiagBars.DoorSettings.SideSettings };
            TreeWindowTabs doorSideUStirrupConfigurationTab = new TreeWindowTabs(Localization.GetString("labelUOStirrups", "U/O-Stirrups"), nameof(WallReinforcementUStirrupItemConfigurationTab))
                { Data = _reinfConfigVM.WallUStirrups.DoorSettings.SideSettings };

            string doorsName = Localization.GetString("labelDoorReinforcement", "Door reinforcement");
            var edgeDoorProviders = new ObservableCollectionEx<ITreeViewTabProvider>()
            {
                doorSideConfigurationTab,
                doorSideDiagConfigurationTab,
                doorSideUStirrupConfigurationTab
            };

            TreeViewNodeProvider doorVm = new TreeViewNodeProvider(doorsName, edgeDoorProviders, "Door")
            {
                ImageResourceName = @"pack://application:,,,/QuadeNix.Revit.ReinforcementTools;component\Resources\Icon_door_reinforcement.png",
            };

            #endregion

            #region WINDOWS
            TreeWindowTabs windowSideConfigurationTab = new TreeWindowTabs(Localization.GetString("labelEdgeRebar", "Edge Rebar"), nameof(WallBarItemInConfigurationTab))
                { Data = _reinfConfigVM.WallEdgeBars.WindowSettings.SideSettings };
            TreeWindowTabs windowSideDiagConfigurationTab = new TreeWindowTabs(Localization.GetString("labelDiagonalRebar", "Diagonal Rebar"), nameof(WallBarItemInConfigurationTab))
                { Data = _reinfConfigVM.WallDiagBars.WindowSettings.SideSettings };
            TreeWindowTabs windowSideUStirrupConfigurationTab = new TreeWindowTabs(Localization.GetString("labelUOStirrups", "U/O-Stirrups"), nameof(WallReinforcementUStirrupItemConfigurationTab))
                { Data = _reinfConfigVM.WallUStirrups.WindowSettings.SideSettings };

            string windowsName = Localization.GetString("labelWindowReinforcement", "Window reinforcement");
            var edgeWindowProviders = new ObservableCollectionEx<ITreeViewTabProvider>()
            {
                windowSideConfigurationTab,
                windowSideDiagConfigurationTab,
                windowSideUStirrupConfigurationTab
            };

            TreeViewNodeProvider windowVm = new TreeViewNodeProvider(windowsName, edgeWindowProviders, "Window")
            {
                ImageResourceName = @"pack://application:,,,/QuadeNix.Revit.ReinforcementTools;component\Resources\Icon_window_reinforcement.png",
            };

            #endregion

            #region EDGES
            TreeWindowTabs perimeterSideConfigurationTab = new TreeWindowTabs(Localization.GetString("labelEdgeRebar", "Edge Rebar"), nameof(WallBarItemInConfigurationTab))
                { Data = _reinfConfigVM.WallEdgeBars.PerimeterSettings.SideSettings };
            TreeWindowTabs perimeterSideDiagConfigurationTab = new TreeWindowTabs(Localization.GetString("labelDiagonalRebar", "Diagonal Rebar"), nameof(WallBarItemInConfigurationTab))
                { Data = _reinfConfigVM.WallDiagBars.PerimeterSettings.SideSettings };

            // Built without an initializer so the hook styles below can be aligned before Data is
            // assigned.
            TreeWindowTabs perimeterSideUStirrupConfigurationTab
                = new TreeWindowTabs(Localization.GetString("labelUOStirrups", "U/O-Stirrups"), nameof(WallReinforcementPerimeterUStirrupConfigurationTab));

            // Copies each bar's RebarStyle onto its O-stirrup hook, horizontal here and vertical
            // next, so the hook shows the same style as its bar whenever the tabs are built.
            _reinfConfigVM.WallUStirrups.PerimeterUStirrupSettings.HorizontalPerimeterUStirrupSettings.OStirrupHook.RebarStyle =
                _reinfConfigVM.WallUStirrups.PerimeterUStirrupSettings.HorizontalPerimeterUStirrupSettings.RebarBar.RebarStyle;
            _reinfConfigVM.WallUStirrups.PerimeterUStirrupSettings.VerticalPerimeterUStirrupSettings.OStirrupHook.RebarStyle =
                _reinfConfigVM.WallUStirrups.PerimeterUStirrupSettings.VerticalPerimeterUStirrupSettings.RebarBar.RebarStyle;

            // Data is the whole perimeter stirrup settings object, covering both the horizontal
            // and vertical parts, unlike the other sections, which bind to SideSettings.
            perimeterSideUStirrupConfigurationTab.Data = _reinfConfigVM.WallUStirrups.PerimeterUStirrupSettings;
            // The perimeter node is the only one with four tabs; this fourth tab binds to the
            // additional edge bar settings.
            TreeWindowTabs perimeterAdditionalConfigurationTab = new TreeWindowTabs(Localization.GetString("labelAdditionalEdgeRebar", "Additional Edge Rebar"), nameof(WallBarItemInConfigurationTab))
            {
                Data = _reinfConfigVM.WallEdgeBars.AdditionalSettings.SideSettings
            };

            
            string perimeterName = Localization.GetString("labelPerimeterReinforcement", "Perimeter reinforcement");
            var edgeProviders = new ObservableCollectionEx<ITreeViewTabProvider>()
            {
                perimeterSideConfigurationTab,
                perimeterSideDiagConfigurationTab,
                perimeterSideUStirrupConfigurationTab,
                perimeterAdditionalConfigurationTab
            };

            TreeViewNodeProvider edgeVm = new TreeViewNodeProvider(perimeterName, edgeProviders, "Perimeter")
            {
                ImageResourceName = @"pack://application:,,,/QuadeNix.Revit.ReinforcementTools;component\Resources\Icon_edge_reinforcement.png",
            };

            #endregion

            #region L CONNECTION
            // All four corner variants share the WallLConnectionTab view and differ only in which
            // LConnectionSettings member they edit.
            TreeWindowTabs l_outerConfigurationTab = new TreeWindowTabs(Localization.GetString("labelLOuter", "L - Outer Corner"), nameof(WallLConnectionTab) )
                { Data = _reinfConfigVM.WallConnections.LConnectionSettings.LOuter };
            TreeWindowTabs bOuterConfigurationTab = new TreeWindowTabs(Localization.GetString("labelBOuter", "B - Outer Corner"), nameof(WallLConnectionTab))
                { Data = _reinfConfigVM.WallConnections.LConnectionSettings.BOuter };
            TreeWindowTabs l_innerConfigurationTab = new TreeWindowTabs(Localization.GetString("labelLInner", "L - Inner Corner"), nameof(WallLConnectionTab))
                { Data = _reinfConfigVM.WallConnections.LConnectionSettings.LInner };
            TreeWindowTabs bInnerConfigurationTab = new TreeWindowTabs(Localization.GetString("labelBInner", "B - Inner Corner"), nameof(WallLConnectionTab))
                { Data = _reinfConfigVM.WallConnections.LConnectionSettings.BInner };
            string lConnectionsName = Localization.GetString("labelLConnection", "L connection");
            var lConnectionProviders = new ObservableCollectionEx<ITreeViewTabProvider>()
            {
                l_outerConfigurationTab,
                bOuterConfigurationTab,
                l_innerConfigurationTab,
                bInnerConfigurationTab
            };

            TreeViewNodeProvider lConnectionVm = new TreeViewNodeProvider(lConnectionsName, lConnectionProviders, "L connection")
            {
                ImageResourceName = @"pack://application:,,,/QuadeNix.Revit.ReinforcementTools;component\Resources\Icon_LConnection.png",
            };

            // The T connection tab reuses the L connection view and binds to the T connection's
            // SideSettings.
            TreeWindowTabs TConnectionConfigurationTab = new TreeWindowTabs(Localization.GetString("labelTConnection", "T Connection"), nameof(WallLConnectionTab) )
                { Data = _reinfConfigVM.WallConnections.TConnectionSettings.SideSettings }; 
            string TConnectionsName = Localization.GetString("labelTConnection", "T connection");
            var TConnectionProviders = new ObservableCollectionEx<ITreeViewTabProvider>()
            {
                TConnectionConfigurationTab,
            };
            // Unlike the other nodes, this node also carries Data, set to the full T connection
            // settings object.
            TreeViewNodeProvider TConnectionVm = new TreeViewNodeProvider(TConnectionsName, TConnectionProviders, "T connection")
            {
                ImageResourceName = @"pack://application:,,,/QuadeNix.Revit.ReinforcementTools;component\Resources\Icon_TConnection.png",
                Data = _reinfConfigVM.WallConnections.TConnectionSettings
            };

           
            #endregion

            #region ADDITIONAL BAR
            // This view identifier is a string literal rather than a nameof expression, so the
            // compiler does not check it against a type name.
            TreeWindowTabs additionalBarTab = new TreeWindowTabs(Localization.GetString("labelAdditionalBar", "Additional bar"), "WallAdditionalReinforcementTab")
                { Data = _reinfConfigVM.WallAdditionalBars.AdditionalBarSettings.SideSettings };
            string additionalReinfName = Localization.GetString("labelAdditionalReinf", "Additional reinforcement");
            var AdditionalProviders = new ObservableCollectionEx<ITreeViewTabProvider>()
            {
                additionalBarTab
            };
            TreeViewNodeProvider additionalReinfVm = new TreeViewNodeProvider(additionalReinfName, AdditionalProviders, "Additional")
            {
                ImageResourceName = @"pack://application:,,,/QuadeNix.Revit.ReinforcementTools;component\Resources\Icon_additional_edge_reinforcement.png",
            };
            #endregion

            #region FABRIC SHEET
            // Also a literal view identifier; it must match the name the tree window uses to find
            // the fabric sheet view.
            TreeWindowTabs fabricSheetTab = new TreeWindowTabs(Localization.GetString("labelFabricSheetArea", "Fabric Sheet Area"), "WallAreaFabricSheetReinforcementTab")
                { Data = _reinfConfigVM.WallFabricSheets.AreaFabricSheetSettings.SideSettings };
            string fabricSheetReinfName = Localization.GetString("labelFabricSheetReinf", "Fabric sheet reinforcement");
            var fabricSheetProviders = new ObservableCollectionEx<ITreeViewTabProvider>()
            {
                fabricSheetTab
            };
            TreeViewNodeProvider fabricSheetReinfVm = new TreeViewNodeProvider(fabricSheetReinfName, fabricSheetProviders, "Fabric sheet")
            {
                ImageResourceName = @"pack://application:,,,/QuadeNix.Revit.ReinforcementTools;component\Resources\Icon_fabric_area.png",
            };

        

            #endregion

            // The order of these Add calls fixes the order of nodes in TreeNodes, starting with
            // common settings and ending with fabric sheets.
            TreeNodes.Add(commonSettingsVm);

            TreeNodes.Add(mainBarsVm);
            TreeNodes.Add(internalMainBarsVm);

            TreeNodes.Add(openingVm);
            TreeNodes.Add(doorVm);
            TreeNodes.Add(windowVm);
            TreeNodes.Add(edgeVm);

            TreeNodes.Add(lConnectionVm);
            TreeNodes.Add(TConnectionVm);
            TreeNodes.Add(additionalReinfVm);
            TreeNodes.Add(fabricSheetReinfVm);
        }

        /// <summary>
        /// Takes the configuration as object and passes it unchanged to RebarResetWarningService;
        /// the constructor calls it only for a newly loaded configuration.
        /// </summary>
        private static void ShowRebarResetWarnings(object configuration)
        {
            RebarResetWarningService.ShowWarningsForConfiguration(configuration);
        }


        /// <summary>
        /// Handler that replays NotifyCollectionChangedEventArgs onto _from.Items, wrapping each
        /// new element in a CustomItemInConfig; it does not subscribe itself, so a caller must
        /// attach CollectionChanged to the source collection's event.
        /// </summary>
        public class Temp
        {
            /// <summary>
            /// Configuration whose Items list is changed in place by the handler; the reference is
            /// kept, not copied.
            /// </summary>
            private CustomConfigBaseBase _from;

            public Temp(CustomConfigBaseBase from)
            {
                _from = from;
            }

            /// <summary>
            /// Keeps _from.Items in the order of the watched collection through every action, so
            /// index-based changes hit the matching items.
            /// </summary>
            public void CollectionChanged(object sender,NotifyCollectionChangedEventArgs e)
            {
               // Every branch works by index, so Items must match the watched collection position
               // for position before the event; if it does not, items land in the wrong place or
               // an index is out of range.
               switch(e.Action)
               {
                   case NotifyCollectionChangedAction.Add:
                       // New items are inserted one after another from the starting index, e.g.
                       // two items at index 3 go to positions 3 and 4.
                       int index = e.NewStartingIndex;
                       foreach (object item in e.NewItems)
                       {
                           // An element that is not a CustomJoinItemWithType is passed to
                           // CustomItemInConfig as null by the as cast.
                           _from.Items.Insert(index++, new CustomItemInConfig(item as CustomJoinItemWithType));
                       }

                       break;
                   case NotifyCollectionChangedAction.Remove:
                       // The loop variable is not used; the loop only counts the removed items.
                       foreach (object item in e.OldItems)
                       {
                           // Removing at the same index on each pass works because later entries
                           // shift down after each removal, e.g. removing two items from index 3
                           // deletes the items that were at 3 and 4.
                           _from.Items.RemoveAt(e.OldStartingIndex);

                       }

                       break;
                   case NotifyCollectionChangedAction.Replace:
                       // Replaces each position in place with a freshly wrapped item, so the list
                       // length stays the same.
                       for (int i = 0; i < e.NewItems.Count; i++)
                       {
                           _from.Items[e.NewStartingIndex + i] = new CustomItemInConfig(e.NewItems[i] as CustomJoinItemWithType);
                       }

                       break;
                   case NotifyCollectionChangedAction.Move:
                       // The moved block is cut out first and then inserted at NewStartingIndex in
                       // the shortened list, e.g. moving one item from 0 to 2 in [a,b,c] gives
                       // [b,c] and then [b,c,a].
                       var moved = _from.Items.GetRange(e.OldStartingIndex, e.OldItems.Count);
                       _from.Items.RemoveRange(e.OldStartingIndex, moved.Count);
                       _from.Items.InsertRange(e.NewStartingIndex, moved);
                       break;
                   case NotifyCollectionChangedAction.Reset:
                       // A reset gives no item lists, so Items is rebuilt from scratch by
                       // enumerating the sender, which must therefore be an IEnumerable holding
                       // the collection's current contents.
                       _from.Items.Clear();
                       foreach (object item in (IEnumerable)sender)
                       {
                           _from.Items.Add(new CustomItemInConfig(item as CustomJoinItemWithType));
                       }

                       break;

               }



            }
        }

    }
}
