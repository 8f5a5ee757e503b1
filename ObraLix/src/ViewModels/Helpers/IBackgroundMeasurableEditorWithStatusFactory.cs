
namespace ObraLix.ViewModels.Helpers
{
    public interface IBackgroundMeasurableEditorWithStatusFactory : IMeasurableEditorWithStatusFactory
    {
    }
}
