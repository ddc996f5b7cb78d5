/*
 * Lets Gvr code pause, resume and read controller state from a source.
 */
namespace Gvr.Internal
{
    interface IControllerProvider
    {
        void OnPause();
        void OnResume();
        void ReadState(ControllerState outState);
    }
}
