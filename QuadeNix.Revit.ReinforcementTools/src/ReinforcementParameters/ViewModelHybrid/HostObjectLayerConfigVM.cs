using System.Collections.Generic;
using Autodesk.Revit.DB;
using QuadeNix.Revit.ReinforcementTools.RebarHost.ViewModel;

namespace QuadeNix.Revit.ReinforcementTools.ReinforcementParameters.ViewModelHybrid
{
    /// <summary>
    /// One layer of a wall type with the configurations to choose from and the chosen one.
    /// </summary>
    public class HostObjectLayerConfigVM : RebarHostConfigVM
    {
        public HostObjectLayerConfigVM(int layer, CompoundStructureLayer structureLayer, IEnumerable<string> configurationNames, string chosenName)
            : base(configurationNames, chosenName)
        {
            Layer = layer;
            Function = structureLayer.Function;
            Width = structureLayer.Width;
        }

        public int Layer { get; }
        public MaterialFunctionAssignment Function { get; }
        public double Width { get; }
    }
}
