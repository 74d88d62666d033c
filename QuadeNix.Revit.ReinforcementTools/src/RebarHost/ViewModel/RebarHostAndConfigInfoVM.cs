using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using QuadeNix.Common.Model;

namespace QuadeNix.Revit.ReinforcementTools.RebarHost.ViewModel
{
    /// <summary>
    /// A host type's family and type names.
    /// </summary>
    public class HostTypeInfoVM
    {
        public HostTypeInfoVM(ElementType type)
        {
            TypeId = type.Id;
            FamilyName = type.FamilyName;
            TypeName = type.Name;
        }

        public ElementId TypeId { get; }
        public string FamilyName { get; }
        public string TypeName { get; }
    }

    /// <summary>
    /// A beam or column type, with the sections (types) of its family.
    /// </summary>
    public class RebarHostTypeInfoVM : HostTypeInfoVM
    {
        public RebarHostTypeInfoVM(ElementType type, IEnumerable<string> sections) : base(type)
        {
            Sections = sections.ToList();
        }

        public List<string> Sections { get; }
        public string SelectedSection => TypeName;
    }

    /// <summary>
    /// The configurations to choose from and the chosen one.
    /// </summary>
    public class RebarHostConfigVM
    {
        public RebarHostConfigVM(IEnumerable<string> configurationNames, string chosenName)
        {
            Configurations = configurationNames.Select(name => new DisplayModel { Name = name }).ToList();
            SelectedConfiguration = Configurations.FirstOrDefault(c => c.Name == chosenName);
        }

        public List<DisplayModel> Configurations { get; }
        public DisplayModel SelectedConfiguration { get; set; }
    }

    public class RebarHostAndConfigInfoVM
    {
        public RebarHostAndConfigInfoVM(RebarHostTypeInfoVM typeInfo, RebarHostConfigVM configInfo)
        {
            RebartHostTypeInfo = typeInfo;
            ConfigInfo = configInfo;
        }

        public RebarHostTypeInfoVM RebartHostTypeInfo { get; }
        public RebarHostConfigVM ConfigInfo { get; }
    }
}
