/*
 * Shows one of four viewpoints at a time by setting the skybox and activating the matching object.
 * Each viewpoint has a day version, and viewpoints 1 and 2 also have a night version. The day
 * flag, currentRoom and currentRoomNum hold the state all methods share: WhichButtonPressed stores
 * the viewpoint code, each GoTo method hides currentRoom and then records its own object there,
 * and button 0 flips day and replays the stored code. Start hides all six objects before showing
 * viewpoint 3, so only the chosen one is visible.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Room2BedRoomBeachController : RoomBedRoomBeachController {
	private bool day;
	public Material matRoom2Day1In;
	public Material matRoom2Day2In;
	public Material matRoom2Day3In;
	public Material matRoom2Day4In;
	public Material matRoom2Night1In;
	public Material matRoom2Night2In;

	public GameObject Room2Day1InObj;
	public GameObject Room2Day2InObj;
	public GameObject Room2Day3InObj;
	public GameObject Room2Day4InObj;
	public GameObject Room2Night1InObj;
	public GameObject Room2Night2InObj;

	private GameObject currentRoom;
	private int currentRoomNum;
	// Use this for initialization
	void Start () {
		day = true;
		GetEveryTHingReady ();
		WhichButtonPressed (3);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	public override void WhichButtonPressed(int buttonIndex){
		if (buttonIndex == 1) {
			currentRoomNum = 1;
			GoToRoom2_1 ();
		} else if (buttonIndex == 2) {
			currentRoomNum = 2;
			GoToRoom2_2 ();
		} else if (buttonIndex == 3) {
			currentRoomNum = 3;
			GoToRoom2_3 ();
		}else if (buttonIndex == 4) {
			currentRoomNum = 4;
			GoToRoom2_4 ();
		}else if (buttonIndex == 0) {
			NightMoodOnOf ();
		}else if (buttonIndex == 1000) {
			SceneManager.LoadScene ("UISceneVR");
		}

	}

	/// <summary>
	/// currentRoom is null only before the first switch. Later it points to the object shown last,
	/// which must be hidden before the next one appears.
	/// </summary>
	private void GoToRoom2_1(){
		if (currentRoom != null) {
			currentRoom.SetActive (false);
		}
		if (day) {
			Room2Day1InObj.SetActive (true);
			RenderSettings.skybox = matRoom2Day1In;
			currentRoom = Room2Day1InObj;
		} else {
			RenderSettings.skybox = matRoom2Night1In;
			Room2Night1InObj.SetActive (true);
			currentRoom = Room2Night1InObj;
		}

	}

	private void GoToRoom2_2(){
		if (currentRoom != null) {
			currentRoom.SetActive (false);
		}
		if (day) {
			currentRoom = Room2Day2InObj;
			Room2Day2InObj.SetActive (true);
			RenderSettings.skybox = matRoom2Day2In;
		} else {
			currentRoom = Room2Night2InObj;
			Room2Night2InObj.SetActive (true);
			RenderSettings.skybox = matRoom2Night2In;
		}
	}
	/// <summary>
	/// Viewpoints 3 and 4 show their day object whatever day holds, so toggling at viewpoint 3
	/// redraws the same view.
	/// </summary>
	private void GoToRoom2_3(){
		if (currentRoom != null) {
			currentRoom.SetActive (false);
		}
		RenderSettings.skybox = matRoom2Day3In;
		currentRoom = Room2Day3InObj;
		Room2Day3InObj.SetActive (true);
	}

	private void GoToRoom2_4(){
		if (currentRoom != null) {
			currentRoom.SetActive (false);
		}
		currentRoom = Room2Day4InObj;
		Room2Day4InObj.SetActive (true);
		RenderSettings.skybox = matRoom2Day4In;
	}

	private void NightMoodOnOf(){
		if (day) {
			day = false;
		} else {
			day = true;
		}
		WhichButtonPressed (currentRoomNum);
	}

	private void GetEveryTHingReady(){
		Room2Day1InObj.SetActive (false);
		Room2Day2InObj.SetActive (false);
		Room2Day3InObj.SetActive (false);
		Room2Day4InObj.SetActive (false);
		Room2Night1InObj.SetActive (false);
		Room2Night2InObj.SetActive (false);
	}
}
