using System.Collections.Generic;
using QuadeNix.Revit.ReinforcementTools.RebarHost.ViewModel;
using QuadeNix.Revit.ReinforcementTools.ReinforcementParameters.ViewModelHybrid;

namespace QuadeNix.Revit.ReinforcementTools.RebarHost.ViewModelHybrid
{
    /// <summary>
    /// A wall type and its layers, each with its chosen configuration.
    /// </summary>
    public class HostObjectAttrbutesAndLayerInfo
    {
        public HostObjectAttrbutesAndLayerInfo(HostTypeInfoVM typeInfo, List<HostObjectLayerConfigVM> layers)
        {
            ReinforcementHostTypeInfo = typeInfo;
            LayerInfo = layers;
        }

        public HostTypeInfoVM ReinforcementHostTypeInfo { get; }
        public List<HostObjectLayerConfigVM> LayerInfo { get; }
    }
}
