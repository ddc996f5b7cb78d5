/*
 * Shows one of five viewpoints, each in a day or night version, by setting the skybox, activating
 * one object and recording the view in whichRoom6. Only viewpoints 1, 3 and 5 have night objects;
 * at night, 2 falls back to 1 and 4 falls back to 3. WhichButtonPressed stores the viewpoint code
 * in currentRoomNum, and each GoTo method hides currentRoom before showing and recording its own
 * object. Button 0 flips day and replays the stored code. Start hides all eight objects and opens
 * on viewpoint 5.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Room3BedRoomBeachController : RoomBedRoomBeachController {
	private bool day;
	public Material matRoom6Day1In;
	public Material matRoom6Day2In;
	public Material matRoom6Day3In;
	public Material matRoom6Day4In;
	public Material matRoom6Day5In;

	public Material matRoom6Night1In;
	public Material matRoom6Night3In;
	public Material matRoom6Night5In;

	public GameObject Room6Day1InObj;
	public GameObject Room6Day2InObj;
	public GameObject Room6Day3InObj;
	public GameObject Room6Day4InObj;
	public GameObject Room6Day5InObj;
	public GameObject Room6Night1InObj;
	public GameObject Room6Night3InObj;
	public GameObject Room6Night5InObj;

	private GameObject currentRoom;
	private int currentRoomNum;

	public WhichRoom_Room6 whichRoom6;

	// Use this for initialization
	void Start () {
		day = true;
		GetEveryTHingReady ();
		WhichButtonPressed (5);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
		
	/// <summary>
	/// Codes 1 to 5 pick a viewpoint, 0 toggles day and night, and 1000 loads UISceneVR. Any other
	/// code does nothing and leaves currentRoomNum as it was.
	/// </summary>
	public override void WhichButtonPressed(int buttonIndex){
		if (buttonIndex == 1) {
			currentRoomNum = 1;
			GoToRoom3_1 ();
		} else if (buttonIndex == 2) {
			currentRoomNum = 2;
			GoToRoom3_2 ();
		} else if (buttonIndex == 3) {
			currentRoomNum = 3;
			GoToRoom3_3 ();
		}else if (buttonIndex == 4) {
			currentRoomNum = 4;
			GoToRoom3_4 ();
		}else if (buttonIndex == 5) {
			currentRoomNum = 5;
			GoToRoom3_5 ();
		}else if (buttonIndex == 0) {
			NightMoodOnOf ();
		}else if (buttonIndex == 1000) {
			SceneManager.LoadScene ("UISceneVR");
		}
	}

	private void GoToRoom3_1(){
		if (currentRoom != null) {
			currentRoom.SetActive (false);
		}
		if (day) {
			whichRoom6 = WhichRoom_Room6.enumRoom6Day1In;
			Room6Day1InObj.SetActive (true);
			RenderSettings.skybox = matRoom6Day1In;
			currentRoom = Room6Day1InObj;
		} else {
			whichRoom6 = WhichRoom_Room6.enumRoom6Night1In;
			RenderSettings.skybox = matRoom6Night1In;
			Room6Night1InObj.SetActive (true);
			currentRoom = Room6Night1InObj;
		}

	}

	private void GoToRoom3_2(){
		if (currentRoom != null) {
			currentRoom.SetActive (false);
		}
		if (day) {
			whichRoom6 = WhichRoom_Room6.enumRoom6Day2In;
			currentRoom = Room6Day2InObj;
			Room6Day2InObj.SetActive (true);
			RenderSettings.skybox = matRoom6Day2In;
		} else {
			// The fallback re-enters GoToRoom3_1, which deactivates currentRoom again. That object
			// is already hidden, so the second call is harmless.
			GoToRoom3_1 ();
		}
	}
	private void GoToRoom3_3(){
		if (currentRoom != null) {
			currentRoom.SetActive (false);
		}
		if (day) {
			whichRoom6 = WhichRoom_Room6.enumRoom6Day3In;
			RenderSettings.skybox = matRoom6Day3In;
			currentRoom = Room6Day3InObj;
			Room6Day3InObj.SetActive (true);
		} else {
			whichRoom6 = WhichRoom_Room6.enumRoom6Night3In;
			currentRoom = Room6Night3InObj;
			Room6Night3InObj.SetActive (true);
			RenderSettings.skybox = matRoom6Night3In;
		}
	}

	private void GoToRoom3_4(){
		if (currentRoom != null) {
			currentRoom.SetActive (false);
		}
		if (day) {
			whichRoom6 = WhichRoom_Room6.enumRoom6Day4In;
			currentRoom = Room6Day4InObj;
			Room6Day4InObj.SetActive (true);
			RenderSettings.skybox = matRoom6Day4In;
		} else {
			// currentRoomNum stays 4 while viewpoint 3's night object is shown, so toggling back
			// to day returns to viewpoint 4 rather than 3. Example: at 4 by day, press 0: day
			// becomes false and WhichButtonPressed(4) shows Room6Night3InObj. Press 0 again and
			// Room6Day4InObj returns.
			GoToRoom3_3 ();
		}
	}

	private void GoToRoom3_5(){
		if (currentRoom != null) {
			currentRoom.SetActive (false);
		}
		if (day) {
			whichRoom6 = WhichRoom_Room6.enumRoom6Day5In;
			RenderSettings.skybox = matRoom6Day5In;
			currentRoom = Room6Day5InObj;
			Room6Day5InObj.SetActive (true);
		} else {
			whichRoom6 = WhichRoom_Room6.enumRoom6Night5In;
			RenderSettings.skybox = matRoom6Night5In;
			currentRoom = Room6Night5InObj;
			Room6Night5InObj.SetActive (true);
		}
	}

	/// <summary>
	/// Replays currentRoomNum, so it must already hold a viewpoint code, because a stored 0 would
	/// call straight back into this method. Start sets it to 5 through WhichButtonPressed.
	/// </summary>
	private void NightMoodOnOf(){
		if (day) {
			day = false;
		} else {
			day = true;
		}
		WhichButtonPressed (currentRoomNum);
	}

	/// <summary>
	/// Leaves every view object inactive, so the first GoTo call, which has no currentRoom to hide,
	/// shows only its own object.
	/// </summary>
	private void GetEveryTHingReady(){
		Room6Day1InObj.SetActive (false);
		Room6Day2InObj.SetActive (false);
		Room6Day3InObj.SetActive (false);
		Room6Day4InObj.SetActive (false);
		Room6Day5InObj.SetActive (false);
		Room6Night1InObj.SetActive (false);
		Room6Night3InObj.SetActive (false);
		Room6Night5InObj.SetActive (false);
	}
}
