/*
 * Switches a scene between six views by swapping the skybox material, toggling which of six view
 * objects is active and recording the current view in whichRoom1. Start opens on the Day1aOut
 * view. After that, every change comes through WhichButtonPressed, which maps a button code to one
 * of the GoTo methods or loads the UISceneVR scene. Each GoTo method sets all six objects itself,
 * so no earlier state has to be undone and views can be entered in any order.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Room1BedRoomBeachController : RoomBedRoomBeachController {
	public Material matRoom1Day1In;
	public Material matRoom1Day1aOut;
	public Material matRoom1Day1bOut;
	public Material matRoom1Night1aIn;
	public Material matRoom1Night1aOut;
	public Material matRoom1WashRoom;

	public GameObject Room1Day1IngameObj;
	public GameObject Room1Day1aOutgameObj;
	public GameObject Room1Day1bOutgameObj;
	public GameObject Room1Night1aIngameObj;
	public GameObject Room1Night1aOutgameObj;
	public GameObject Room1WashRoomgameObj;


	/// <summary>
	/// Tracks the view on show; each GoTo method writes its own enum value here before changing the
	/// skybox and objects.
	/// </summary>
	public WhichRoom_Room1 whichRoom1;
	// Use this for initialization
	void Start () {
		GoToRoom1Day1aOut ();
	}
	
	// Update is called once per frame
	void Update () {
		
	}


	/// <summary>
	/// Maps button codes to views by exact match only, and several codes share a target: 1151 and
	/// 1651 both open Day1aOut, while 1552, 1152 and 1551 all open Night1aOut. A code not listed,
	/// such as 0, changes nothing. Code 1000 replaces the whole scene with UISceneVR.
	/// </summary>
	public override void WhichButtonPressed (int buttonIndex){
		if (buttonIndex == 1131) {
			GoToRoomWashRoom ();
		} else if (buttonIndex == 1151) {
			GoToRoom1Day1aOut ();
		}else if (buttonIndex == 1112) {
			GoToRoom1Night1aIn ();
		}else if (buttonIndex == 1561) {
			GoToRoom1Day1bOut ();
		}else if (buttonIndex == 1511) {
			GoToRoom1Day1aIn ();
		}else if (buttonIndex == 1552) {
			GoToRoom1Night1aOut ();
		}else if (buttonIndex == 1651) {
			GoToRoom1Day1aOut ();
		}else if (buttonIndex == 1152) {
			GoToRoom1Night1aOut ();
		}else if (buttonIndex == 1111) {
			GoToRoom1Day1aIn ();
		}else if (buttonIndex == 1512) {
			GoToRoom1Night1aIn ();
		}else if (buttonIndex == 1551) {
			GoToRoom1Night1aOut ();
		}else if (buttonIndex == 1311) {
			GoToRoom1Day1aIn ();
		}else if (buttonIndex == 1000) {
			SceneManager.LoadScene ("UISceneVR");
		}
	}



	/// <summary>
	/// Each GoTo method sets the enum, then the skybox, then all six objects, with exactly one of
	/// them active. Adding a view means adding its SetActive(false) to every other GoTo method;
	/// otherwise its object stays visible beside the next view.
	/// </summary>
	public void GoToRoom1Day1aIn(){
		whichRoom1 = WhichRoom_Room1.enumRoom1Day1In;
		RenderSettings.skybox = matRoom1Day1In;
		Room1Day1IngameObj.SetActive (true);
		Room1Day1aOutgameObj.SetActive (false);

		Room1Day1bOutgameObj.SetActive (false);
		Room1Night1aIngameObj.SetActive (false);
		Room1Night1aOutgameObj.SetActive (false);
		Room1WashRoomgameObj.SetActive (false);
	}
	public void GoToRoom1Day1aOut(){
		whichRoom1 = WhichRoom_Room1.enumRoom1Day1aOut;
		RenderSettings.skybox = matRoom1Day1aOut;
		Room1Day1IngameObj.SetActive (false);
		Room1Day1aOutgameObj.SetActive (true);
		Room1Day1bOutgameObj.SetActive (false);
		Room1Night1aIngameObj.SetActive (false);
		Room1Night1aOutgameObj.SetActive (false);
		Room1WashRoomgameObj.SetActive (false);
	}
	public void GoToRoom1Day1bOut(){
		whichRoom1 = WhichRoom_Room1.enumRoom1Day1bOut;
		RenderSettings.skybox = matRoom1Day1bOut;
		Room1Day1IngameObj.SetActive (false);
		Room1Day1aOutgameObj.SetActive (false);
		Room1Day1bOutgameObj.SetActive (true);
		Room1Night1aIngameObj.SetActive (false);
		Room1Night1aOutgameObj.SetActive (false);
		Room1WashRoomgameObj.SetActive (false);
	}
	public void GoToRoom1Night1aIn(){
		whichRoom1 = WhichRoom_Room1.enumRoom1Night1aIn;
		RenderSettings.skybox = matRoom1Night1aIn;
		Room1Day1IngameObj.SetActive (false);
		Room1Day1aOutgameObj.SetActive (false);
		Room1Day1bOutgameObj.SetActive (false);
		Room1Night1aIngameObj.SetActive (true);
		Room1Night1aOutgameObj.SetActive (false);
		Room1WashRoomgameObj.SetActive (false);
	}
	public void GoToRoom1Night1aOut(){
		whichRoom1 = WhichRoom_Room1.enumRoom1Night1aOut;
		RenderSettings.skybox = matRoom1Night1aOut;
		Room1Day1IngameObj.SetActive (false);
		Room1Day1aOutgameObj.SetActive (false);
		Room1Day1bOutgameObj.SetActive (false);
		Room1Night1aIngameObj.SetActive (false);
		Room1Night1aOutgameObj.SetActive (true);
		Room1WashRoomgameObj.SetActive (false);
	}
	public void GoToRoomWashRoom(){
		whichRoom1 = WhichRoom_Room1.enumRoom1WashRoom;
		RenderSettings.skybox = matRoom1WashRoom;
		Room1Day1IngameObj.SetActive (false);
		Room1Day1aOutgameObj.SetActive (false);
		Room1Day1bOutgameObj.SetActive (false);
		Room1Night1aIngameObj.SetActive (false);
		Room1Night1aOutgameObj.SetActive (false);
		Room1WashRoomgameObj.SetActive (true);
	}
}
