// Stand-in for the host's instance modes that a plug-in's -zplt={mode} names.
namespace GalviVex.Common.ViewModels
{
    public static class OSInstance
    {
        public enum Mode
        {
            plugin,
            starttask,
            newstarttask
        }
    }
}
