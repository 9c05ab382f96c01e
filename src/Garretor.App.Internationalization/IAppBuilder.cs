/*
 * Declares an empty builder interface and begin/end step notices keyed by a task id.
 */
namespace Garretor.App
{
    public interface IAppBuilder
    {
    }

    public interface INoticeStepMessage
    {
        void BeginStep(string taskId);

        void EndStep(string taskId);
    }
}
