namespace QuadeNix.Common.Model
{
    /// <summary>
    /// A named choice as a list or combo box shows it.
    /// </summary>
    public class DisplayModel
    {
        public string Name { get; set; }

        public override string ToString() => Name;
    }
}
