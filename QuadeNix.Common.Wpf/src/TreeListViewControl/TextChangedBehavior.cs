namespace QuadeNix.TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior
    {
    }
}
