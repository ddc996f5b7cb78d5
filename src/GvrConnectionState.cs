/// <summary>
/// Controller connection states, from Error (-1) to Connected (3).
/// </summary>
public enum GvrConnectionState
{
    Error = -1,
    Disconnected = 0,
    Scanning = 1,
    Connecting = 2,
    Connected = 3
}
