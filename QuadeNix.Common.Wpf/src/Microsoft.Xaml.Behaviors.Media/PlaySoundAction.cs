namespace QuadeNix.Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
