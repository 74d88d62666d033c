// Stand-in for the host, Autodesk Revit (Autodesk.Revit.DB): element types, wall types with their layers, parts.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class ElementType : Element
    {
        public string Name { get; set; } = "";
        public string FamilyName { get; set; } = "";
    }

    public class WallType : ElementType
    {
        private CompoundStructure _structure;

        public CompoundStructure GetCompoundStructure() => _structure;
        public void SetCompoundStructure(CompoundStructure structure) => _structure = structure;
    }

    public enum MaterialFunctionAssignment { None, Structure, Substrate, Insulation, Finish1, Finish2, Membrane }

    public class CompoundStructureLayer
    {
        public CompoundStructureLayer(double width, MaterialFunctionAssignment function)
        {
            Width = width;
            Function = function;
        }

        public double Width { get; }
        public MaterialFunctionAssignment Function { get; }
    }

    public class CompoundStructure
    {
        private readonly IList<CompoundStructureLayer> _layers;

        private CompoundStructure(IList<CompoundStructureLayer> layers) { _layers = layers; }

        public static CompoundStructure CreateSimpleCompoundStructure(IList<CompoundStructureLayer> layers) => new CompoundStructure(layers);
        public IList<CompoundStructureLayer> GetLayers() => _layers;
    }

    /// <summary>A part made from other elements; its sources are those elements' ids.</summary>
    public class Part : Element
    {
        private readonly List<ElementId> _sourceIds;

        public Part(params ElementId[] sourceIds) { _sourceIds = new List<ElementId>(sourceIds); }

        public ICollection<ElementId> GetSourceElementIds() => _sourceIds;
    }
}
