/*
 * Shows one of seven viewpoints by setting the skybox and activating one object. Viewpoints 1 to 4
 * and 7 have night versions; at night, 5 and 6 both fall back to viewpoint 4. WhichButtonPressed
 * stores the viewpoint code in currentRoomNum, and each GoTo method hides currentRoom before
 * showing its own object and recording it there. Button 0 flips day and replays the stored code.
 * Start clears the objects listed in GetEveryTHingReady and opens on viewpoint 7.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Room5BedRoomBeachController : RoomBedRoomBeachController {
	private bool day;
	public Material matRoom5Day1In;
	public Material matRoom5Day2In;
	public Material matRoom5Day3In;
	public Material matRoom5Day4In;
	public Material matRoom5Day5In;
	public Material matRoom5Day6In;
	public Material matRoom5Day7In;

	public Material matRoom5Night1In;
	public Material matRoom5Night2In;
	public Material matRoom5Night3In;
	public Material matRoom5Night4In;
	public Material matRoom5Night7In;

	public GameObject Room5Day1InObj;
	public GameObject Room5Day2InObj;
	public GameObject Room5Day3InObj;
	public GameObject Room5Day4InObj;
	public GameObject Room5Day5InObj;
	public GameObject Room5Day6InObj;
	public GameObject Room5Day7InObj;
	public GameObject Room5Night1InObj;
	public GameObject Room5Night2InObj;
	public GameObject Room5Night3InObj;
	public GameObject Room5Night4InObj;
	public GameObject Room5Night7InObj;

	private GameObject currentRoom;
	private int currentRoomNum;
	// Use this for initialization
	void Start () {
		day = true;
		GetEveryTHingReady ();
		WhichButtonPressed (7);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
		
	/// <summary>
	/// Codes 1 to 7 open the viewpoint of that number and are kept in currentRoomNum. Code 0
	/// toggles the mode, 1000 loads UISceneVR, and any other code does nothing.
	/// </summary>
	public override void WhichButtonPressed(int buttonIndex){
		if (buttonIndex == 1) {
			currentRoomNum = 1;
			GoToRoom5_1 ();
		} else if (buttonIndex == 2) {
			currentRoomNum = 2;
			GoToRoom5_2 ();
		} else if (buttonIndex == 3) {
			currentRoomNum = 3;
			GoToRoom5_3 ();
		}else if (buttonIndex == 4) {
			currentRoomNum = 4;
			GoToRoom5_4 ();
		}else if (buttonIndex == 5) {
			currentRoomNum = 5;
			GoToRoom5_5 ();
		}else if (buttonIndex == 6) {
			currentRoomNum = 6;
			GoToRoom5_6 ();
		}else if (buttonIndex == 7) {
			currentRoomNum = 7;
			GoToRoom5_7 ();
		}else if (buttonIndex == 0) {
			NightMoodOnOf ();
		}else if (buttonIndex == 1000) {
			SceneManager.LoadScene ("UISceneVR");
		}

	}

	/// <summary>
	/// currentRoom is null only on the first call after Start. From then on it holds the last
	/// object shown, and hiding it first keeps a single view visible.
	/// </summary>
	private void GoToRoom5_1(){
		if (currentRoom != null) {
			currentRoom.SetActive (false);
		}
		if (day) {
			Room5Day1InObj.SetActive (true);
			RenderSettings.skybox = matRoom5Day1In;
			currentRoom = Room5Day1InObj;
		} else {
			RenderSettings.skybox = matRoom5Night1In;
			Room5Night1InObj.SetActive (true);
			currentRoom = Room5Night1InObj;
		}

	}

	private void GoToRoom5_2(){
		if (currentRoom != null) {
			currentRoom.SetActive (false);
		}
		if (day) {
			currentRoom = Room5Day2InObj;
			Room5Day2InObj.SetActive (true);
			RenderSettings.skybox = matRoom5Day2In;
		} else {
			currentRoom = Room5Night2InObj;
			Room5Night2InObj.SetActive (true);
			RenderSettings.skybox = matRoom5Night2In;
		}
	}
	private void GoToRoom5_3(){
		if (currentRoom != null) {
			currentRoom.SetActive (false);
		}
		if (day) {
			RenderSettings.skybox = matRoom5Day3In;
			currentRoom = Room5Day3InObj;
			Room5Day3InObj.SetActive (true);
		} else {
			currentRoom = Room5Night3InObj;
			Room5Night3InObj.SetActive (true);
			RenderSettings.skybox = matRoom5Night3In;
		}
	}

	private void GoToRoom5_4(){
		if (currentRoom != null) {
			currentRoom.SetActive (false);
		}
		if (day) {
			currentRoom = Room5Day4InObj;
			Room5Day4InObj.SetActive (true);
			RenderSettings.skybox = matRoom5Day4In;
		} else {
			RenderSettings.skybox = matRoom5Night4In;
			currentRoom = Room5Night4InObj;
			Room5Night4InObj.SetActive (true);
		}
	}
	private void GoToRoom5_5(){
		if (currentRoom != null) {
			currentRoom.SetActive (false);
		}
		if (day) {
			RenderSettings.skybox = matRoom5Day5In;
			currentRoom = Room5Day5InObj;
			Room5Day5InObj.SetActive (true);
		} else {
			// Example: at viewpoint 5 by day, press 0. day becomes false, WhichButtonPressed(5)
			// calls here, and GoToRoom5_4 shows Room5Night4InObj. currentRoomNum is still 5, so
			// the next 0 brings back Room5Day5InObj rather than viewpoint 4.
			GoToRoom5_4 ();
		}
	}
	private void GoToRoom5_6(){
		if (currentRoom != null) {
			currentRoom.SetActive (false);
		}
		if (day) {
			RenderSettings.skybox = matRoom5Day6In;
			currentRoom = Room5Day6InObj;
			Room5Day6InObj.SetActive (true);
		} else {
			// Viewpoint 6 shares the same night fallback as 5, so at night buttons 4, 5 and 6 all
			// show Room5Night4InObj.
			GoToRoom5_4 ();
		}
	}

	private void GoToRoom5_7(){
		if (currentRoom != null) {
			currentRoom.SetActive (false);
		}
		if (day) {
			RenderSettings.skybox = matRoom5Day7In;
			currentRoom = Room5Day7InObj;
			Room5Day7InObj.SetActive (true);
		} else {
			RenderSettings.skybox = matRoom5Night7In;
			currentRoom = Room5Night7InObj;
			Room5Night7InObj.SetActive (true);
		}
	}

	/// <summary>
	/// day is flipped before the replay so the GoTo method reads the new mode. currentRoomNum must
	/// already hold a viewpoint code, since a stored 0 would call this method again; Start ensures
	/// this by storing 7.
	/// </summary>
	private void NightMoodOnOf(){
		if (day) {
			day = false;
		} else {
			day = true;
		}
		WhichButtonPressed (currentRoomNum);
	}

	private void GetEveryTHingReady(){
		Room5Day1InObj.SetActive (false);
		Room5Day2InObj.SetActive (false);
		Room5Day3InObj.SetActive (false);
		Room5Day4InObj.SetActive (false);
		Room5Day5InObj.SetActive (false);
		Room5Day6InObj.SetActive (false);
		Room5Night1InObj.SetActive (false);
		Room5Night2InObj.SetActive (false);
		Room5Night3InObj.SetActive (false);
		Room5Night4InObj.SetActive (false);
		Room5Night7InObj.SetActive (false);
	}
}
