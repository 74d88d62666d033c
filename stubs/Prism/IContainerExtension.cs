// Stand-in for Prism.Ioc: the container that the library's caller hands in.
namespace Prism.Ioc
{
    public interface IContainerExtension
    {
        T Resolve<T>();
    }
}
