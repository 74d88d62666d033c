using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace QuadeNix.Revit.ReinforcementTools.RebarHost
{
    /// <summary>
    /// One saved link: the configuration chosen for a layer of a host type.
    /// </summary>
    public class HostLayerLink
    {
        public string Family { get; set; }
        public string Type { get; set; }
        public int Layer { get; set; }
        public string Configuration { get; set; }
    }

    /// <summary>
    /// Host types with the configuration chosen for each of their layers, kept in an XML file.
    /// </summary>
    public abstract class HostTypesConfigBase<TItem>
    {
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(List<HostLayerLink>));
        private readonly string _fileName;

        protected HostTypesConfigBase(string fileName)
        {
            _fileName = fileName;
        }

        public List<TItem> Items { get; } = new();

        /// <summary>
        /// Saves each layer's chosen configuration to the file that the config was made with, keeping
        /// the links already there for the layers that the items do not hold.
        /// </summary>
        public void Persist()
        {
            var links = Items.SelectMany(GetLinks).ToList();
            links.AddRange(ReadLinks().Where(saved => !links.Any(link => link.Family == saved.Family && link.Type == saved.Type && link.Layer == saved.Layer)).ToList());
            using var stream = File.Create(_fileName);
            Serializer.Serialize(stream, links);
        }

        protected abstract IEnumerable<HostLayerLink> GetLinks(TItem item);

        /// <summary>
        /// The links saved in the file; none before the first save.
        /// </summary>
        protected List<HostLayerLink> ReadLinks()
        {
            if (!File.Exists(_fileName))
            {
                return new();
            }
            using var stream = File.OpenRead(_fileName);
            return (List<HostLayerLink>)Serializer.Deserialize(stream);
        }

        protected static HostLayerLink CreateLink(ViewModel.HostTypeInfoVM type, int layer, ViewModel.RebarHostConfigVM config)
        {
            return new HostLayerLink { Family = type.FamilyName, Type = type.TypeName, Layer = layer, Configuration = config.SelectedConfiguration?.Name };
        }

        protected static string FindConfiguration(List<HostLayerLink> links, ViewModel.HostTypeInfoVM type, int layer)
        {
            return links.FirstOrDefault(l => l.Family == type.FamilyName && l.Type == type.TypeName && l.Layer == layer)?.Configuration;
        }
    }
}
