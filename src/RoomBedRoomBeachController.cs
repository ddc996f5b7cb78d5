using UnityEngine;


/// <summary>
/// Base type that VRButtonClick calls. Subclasses map button indices to actions.
/// </summary>
public abstract class RoomBedRoomBeachController : MonoBehaviour
{
	
	public abstract void WhichButtonPressed(int buttonIndex);
}
