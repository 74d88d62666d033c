// Stand-in for the host, Autodesk Revit (Autodesk.Revit.DB): element parameters.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public enum BuiltInParameter { INVALID = -1, START_EXTENSION, END_EXTENSION }

    public enum StorageType { None, Integer, Double, String, ElementId }

    public class Definition
    {
        public Definition(string name) { Name = name; }

        public string Name { get; }
    }

    public class Parameter
    {
        private double _value;

        public Parameter(string name, StorageType storageType, BuiltInParameter builtInParameter = BuiltInParameter.INVALID, bool isReadOnly = false)
        {
            Definition = new Definition(name);
            StorageType = storageType;
            BuiltInParameter = builtInParameter;
            IsReadOnly = isReadOnly;
        }

        public Definition Definition { get; }
        public StorageType StorageType { get; }
        public bool IsReadOnly { get; }
        internal BuiltInParameter BuiltInParameter { get; }

        public bool Set(double value)
        {
            _value = value;
            return true;
        }

        public double AsDouble() => _value;
    }

    public partial class Element
    {
        private readonly List<Parameter> _parameters = new List<Parameter>();

        /// <summary>Gives this element a parameter.</summary>
        public Parameter AddParameter(Parameter parameter)
        {
            _parameters.Add(parameter);
            return parameter;
        }

        public Parameter get_Parameter(BuiltInParameter parameterId) => _parameters.FirstOrDefault(p => p.BuiltInParameter == parameterId);

        public Parameter LookupParameter(string name) => _parameters.FirstOrDefault(p => p.Definition.Name == name);
    }
}
