using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using QuadeNix.Revit.ReinforcementTools.RebarHost.ViewModel;
using QuadeNix.Revit.ReinforcementTools.RebarHost.ViewModelHybrid;
using QuadeNix.Revit.ReinforcementTools.ReinforcementParameters.ViewModelHybrid;

namespace QuadeNix.Revit.ReinforcementTools.RebarHost
{
    /// <summary>
    /// The wall types of a document, each layer with the configuration saved for it in fileName.
    /// </summary>
    public class ReinforcementHostTypesConfig : HostTypesConfigBase<HostObjectAttrbutesAndLayerInfo>
    {
        public ReinforcementHostTypesConfig(Document doc, string fileName, IEnumerable<string> configurationNames) : base(fileName)
        {
            var links = ReadLinks();
            foreach (WallType wallType in new FilteredElementCollector(doc).OfClass(typeof(WallType)))
            {
                var typeInfo = new HostTypeInfoVM(wallType);
                var layers = (wallType.GetCompoundStructure()?.GetLayers() ?? new List<CompoundStructureLayer>())
                    .Select((layer, index) => new HostObjectLayerConfigVM(index, layer, configurationNames, FindConfiguration(links, typeInfo, index)))
                    .ToList();
                Items.Add(new HostObjectAttrbutesAndLayerInfo(typeInfo, layers));
            }
        }

        public HostObjectAttrbutesAndLayerInfo FindInConfig(WallType wallType)
        {
            return Items.FirstOrDefault(item => item.ReinforcementHostTypeInfo.TypeId == wallType.Id);
        }

        protected override IEnumerable<HostLayerLink> GetLinks(HostObjectAttrbutesAndLayerInfo item)
        {
            return item.LayerInfo.Select(layer => CreateLink(item.ReinforcementHostTypeInfo, layer.Layer, layer));
        }
    }
}
