
namespace ObraLix.ViewModels.Helpers
{
    public interface IDispatcherMeasurableEditorWithStatusFactory : IMeasurableEditorWithStatusFactory
    {
    }
}
