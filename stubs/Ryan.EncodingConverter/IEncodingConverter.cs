// Stand-in for Ryan.EncodingConverter: the converter that the library's caller hands in.
namespace Ryan.EncodingConverter
{
    public interface IEncodingConverter
    {
    }
}
