// Stand-in for the host's callback interface that 004's event marshaler implements.
namespace GalviVex.Common.ViewModels
{
    public interface IAPICallback
    {
        void Execute();
    }
}
