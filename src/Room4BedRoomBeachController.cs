/*
 * Shows one of five viewpoints by setting the skybox, activating one object and recording the view
 * in whichRoom4; each viewpoint has both a day and a night version. Viewpoint 4 can be entered
 * with two codes, 24 and 34, and button 4 reads the stored code to decide where to go next.
 * WhichButtonPressed stores each code in currentRoomNum, each GoTo method hides currentRoom and
 * records its own object there, and button 0 flips day and replays the stored code. Start hides
 * all ten objects and opens on viewpoint 5.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Room4BedRoomBeachController : RoomBedRoomBeachController {
	private bool day;
	public Material matRoom4Day1In;
	public Material matRoom4Day2In;
	public Material matRoom4Day3In;
	public Material matRoom4Day4In;
	public Material matRoom4Day5In;

	public Material matRoom4Night1In;
	public Material matRoom4Night2In;
	public Material matRoom4Night3In;
	public Material matRoom4Night4In;
	public Material matRoom4Night5In;

	public GameObject Room4Day1InObj;
	public GameObject Room4Day2InObj;
	public GameObject Room4Day3InObj;
	public GameObject Room4Day4InObj;
	public GameObject Room4Day5InObj;
	public GameObject Room4Night1InObj;
	public GameObject Room4Night2InObj;
	public GameObject Room4Night3InObj;
	public GameObject Room4Night4InObj;
	public GameObject Room4Night5InObj;

	private GameObject currentRoom;
	private int currentRoomNum;

	public WhichRoom_Room4 whichRoom4;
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
	/// Plain codes 1, 2, 3 and 5 open the viewpoint of that number. A plain 4 never opens viewpoint
	/// 4; only 24 or 34 do. Unmatched codes other than 0 and 1000 change nothing.
	/// </summary>
	public override void WhichButtonPressed(int buttonIndex){
		if (buttonIndex == 1) {
			// currentRoomNum takes the pressed code, so a later day/night toggle replays exactly the
			// same entry.
			currentRoomNum = buttonIndex;
			GoToRoom4_1 ();
		} else if (buttonIndex == 2) {
			currentRoomNum = buttonIndex;
			GoToRoom4_2 ();
		} else if (buttonIndex == 3) {
			currentRoomNum = buttonIndex;
			GoToRoom4_3 ();
		}else if (buttonIndex == 24) {
			currentRoomNum = buttonIndex;
			GoToRoom4_4 ();
		}else if (buttonIndex == 34) {
			currentRoomNum = buttonIndex;
			GoToRoom4_4 ();
		}else if (buttonIndex == 4) {
			// Button 4 leaves viewpoint 4 the way the visitor came: back to viewpoint 2 after
			// entering with 24, otherwise to viewpoint 3. Only the value 24 selects viewpoint 2, so
			// leaving for it stores 2: a replayed 4 would lead to viewpoint 3.
			if (currentRoomNum == 24) {
				currentRoomNum = 2;
				GoToRoom4_2 ();
			} else {
				currentRoomNum = 4;
				GoToRoom4_3 ();
			}
		}else if (buttonIndex == 5) {
			currentRoomNum = buttonIndex;
			GoToRoom4_5 ();
		}else if (buttonIndex == 0) {
			NightMoodOnOf ();
		}else if (buttonIndex == 1000) {
			SceneManager.LoadScene ("UISceneVR");
		}
	}

	/// <summary>
	/// Every GoTo method here has its own night object, so a toggle always redraws the same
	/// viewpoint in the other mode.
	/// </summary>
	private void GoToRoom4_1(){
		if (currentRoom != null) {
			currentRoom.SetActive (false);
		}
		if (day) {
			whichRoom4 = WhichRoom_Room4.enumRoom4Day1In;
			Room4Day1InObj.SetActive (true);
			RenderSettings.skybox = matRoom4Day1In;
			currentRoom = Room4Day1InObj;
		} else {
			whichRoom4 = WhichRoom_Room4.enumRoom4Night1In;
			RenderSettings.skybox = matRoom4Night1In;
			Room4Night1InObj.SetActive (true);
			currentRoom = Room4Night1InObj;
		}
	}

	private void GoToRoom4_2(){
		if (currentRoom != null) {
			currentRoom.SetActive (false);
		}
		if (day) {
			whichRoom4 = WhichRoom_Room4.enumRoom4Day2In;
			currentRoom = Room4Day2InObj;
			Room4Day2InObj.SetActive (true);
			RenderSettings.skybox = matRoom4Day2In;
		} else {
			whichRoom4 = WhichRoom_Room4.enumRoom4Night2In;
			currentRoom = Room4Night2InObj;
			Room4Night2InObj.SetActive (true);
			RenderSettings.skybox = matRoom4Night2In;
		}
	}
	private void GoToRoom4_3(){
		if (currentRoom != null) {
			currentRoom.SetActive (false);
		}
		if (day) {
			whichRoom4 = WhichRoom_Room4.enumRoom4Day3In;
			RenderSettings.skybox = matRoom4Day3In;
			currentRoom = Room4Day3InObj;
			Room4Day3InObj.SetActive (true);
		} else {
			whichRoom4 = WhichRoom_Room4.enumRoom4Night3In;
			currentRoom = Room4Night3InObj;
			Room4Night3InObj.SetActive (true);
			RenderSettings.skybox = matRoom4Night3In;
		}
	}

	private void GoToRoom4_4(){
		if (currentRoom != null) {
			currentRoom.SetActive (false);
		}
		if (day) {
			whichRoom4 = WhichRoom_Room4.enumRoom4Day4In;
			currentRoom = Room4Day4InObj;
			Room4Day4InObj.SetActive (true);
			RenderSettings.skybox = matRoom4Day4In;
		} else {
			whichRoom4 = WhichRoom_Room4.enumRoom4Night4In;
			RenderSettings.skybox = matRoom4Night4In;
			currentRoom = Room4Night4InObj;
			Room4Night4InObj.SetActive (true);
		}
	}

	private void GoToRoom4_5(){
		if (currentRoom != null) {
			currentRoom.SetActive (false);
		}
		if (day) {
			whichRoom4 = WhichRoom_Room4.enumRoom4Day5In;
			RenderSettings.skybox = matRoom4Day5In;
			currentRoom = Room4Day5InObj;
			Room4Day5InObj.SetActive (true);
		} else {
			whichRoom4 = WhichRoom_Room4.enumRoom4Night5In;
			RenderSettings.skybox = matRoom4Night5In;
			currentRoom = Room4Night5InObj;
			Room4Night5InObj.SetActive (true);
		}
	}

	/// <summary>
	/// Must run only after a viewpoint code has been stored, since replaying 0 would call this
	/// method again; Start stores 5 first. day is flipped before the replay so the GoTo methods
	/// read the new value.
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
	/// Clears every object, day and night alike, so the first GoTo call, which finds currentRoom
	/// null, leaves exactly one of these objects visible.
	/// </summary>
	private void GetEveryTHingReady(){
		Room4Day1InObj.SetActive (false);
		Room4Day2InObj.SetActive (false);
		Room4Day3InObj.SetActive (false);
		Room4Day4InObj.SetActive (false);
		Room4Day5InObj.SetActive (false);
		Room4Night1InObj.SetActive (false);
		Room4Night2InObj.SetActive (false);
		Room4Night3InObj.SetActive (false);
		Room4Night4InObj.SetActive (false);
		Room4Night5InObj.SetActive (false);
	}
}
