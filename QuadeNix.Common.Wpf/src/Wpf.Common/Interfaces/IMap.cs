namespace QuadeNix.Wpf.Common.Interfaces
{
    public interface IMap
    {
    }
}
