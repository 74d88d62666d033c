using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using QuadeNix.Revit.ReinforcementTools.RebarHost.ViewModel;

namespace QuadeNix.Revit.ReinforcementTools.RebarHost
{
    /// <summary>
    /// The types of a document's beams or columns, each with the configuration saved for it in
    /// fileName.
    /// </summary>
    public class RebarHostTypesConfig : HostTypesConfigBase<RebarHostAndConfigInfoVM>
    {
        public RebarHostTypesConfig(Document doc, StructuralType structuralType, string fileName, IEnumerable<string> configurationNames) : base(fileName)
        {
            var links = ReadLinks();
            var symbols = new FilteredElementCollector(doc).OfClass(typeof(FamilySymbol)).Cast<FamilySymbol>().ToList();
            var hostTypes = new FilteredElementCollector(doc).OfClass(typeof(FamilyInstance)).Cast<FamilyInstance>()
                .Where(instance => instance.StructuralType == structuralType)
                .Select(instance => instance.Symbol.Id)
                .Distinct()
                .Select(doc.GetElement);
            foreach (FamilySymbol hostType in hostTypes)
            {
                var sections = symbols.Where(symbol => symbol.FamilyName == hostType.FamilyName).Select(symbol => symbol.Name);
                var typeInfo = new RebarHostTypeInfoVM(hostType, sections);
                Items.Add(new RebarHostAndConfigInfoVM(typeInfo, new RebarHostConfigVM(configurationNames, FindConfiguration(links, typeInfo, 0))));
            }
        }

        public RebarHostAndConfigInfoVM FindInConfig(FamilyInstance familyInstance)
        {
            return Items.FirstOrDefault(item => item.RebartHostTypeInfo.TypeId == familyInstance.Symbol.Id);
        }

        protected override IEnumerable<HostLayerLink> GetLinks(RebarHostAndConfigInfoVM item)
        {
            return new[] { CreateLink(item.RebartHostTypeInfo, 0, item.ConfigInfo) };
        }
    }
}
