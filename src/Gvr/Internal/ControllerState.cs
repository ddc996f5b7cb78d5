namespace Gvr.Internal
{
    /// <summary>
    /// The state that IControllerProvider.ReadState fills.
    /// </summary>
    class ControllerState
    {
    }
}
