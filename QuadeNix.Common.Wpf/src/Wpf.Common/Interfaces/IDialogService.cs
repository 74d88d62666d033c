namespace QuadeNix.Wpf.Common.Interfaces
{
    public interface IDialogService
    {
    }
}
