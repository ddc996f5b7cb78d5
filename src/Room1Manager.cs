/*
 * Uses the same button-index routing as MenuNavigationController, with different targets. Each
 * room code stores its name and loads a room scene of its own: Banglo RoomsScene, BeachVilla
 * RoomsScene2, MermaidVilla RoomsScene3, FamilyVila RoomsScene4, PoolVilla RoomsScene5 and
 * PresidentVila RoomsScene6. Codes 12 and 510 open external web pages instead of loading a scene.
 * VRButtonClick calls this class when its room1Manager reference is null.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Room1Manager : MonoBehaviour
{
    public MenuScripts menuScriptsObj;


    /// <summary>
    /// This static is separate from MenuNavigationController.whichRoomName, so setting one does not
    /// change the other.
    /// </summary>
    public static string whichRoomName;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            SceneManager.LoadScene("UISceneVR");
        }


    }

    public void WhichButtonPressed(int buttonIndex)
    {
        // Codes 0–2 stay in the current scene and only change the menu page.
        if(buttonIndex == 0 || buttonIndex == 1 || buttonIndex == 2)
        {
            menuScriptsObj.NewPage(buttonIndex);
        }

        else if (buttonIndex == 10)
        {
            whichRoomName = "Banglo";
            SceneManager.LoadScene("RoomsScene");
        }
        else if (buttonIndex == 101)
        {
            whichRoomName = "BeachVilla";
            SceneManager.LoadScene("RoomsScene2");
        }
        else if (buttonIndex == 102)
        {
            whichRoomName = "FamilyVila";
            SceneManager.LoadScene("RoomsScene4");
        }
        else if (buttonIndex == 103)
        {
            whichRoomName = "MermaidVilla";
            SceneManager.LoadScene("RoomsScene3");
        }
        else if (buttonIndex == 104)
        {
            whichRoomName = "PoolVilla";
            SceneManager.LoadScene("RoomsScene5");
        }
        else if (buttonIndex == 105)
        {
            whichRoomName = "PresidentVila";
            SceneManager.LoadScene("RoomsScene6");
        }
        else if (buttonIndex == 11)
        {
            SceneManager.LoadScene("Experiences Beach");
        }
        else if (buttonIndex == 12)
        {
            // Opens the page outside the app and leaves the current scene loaded.
            Application.OpenURL("http://www.resort.example/");

        }
        else if (buttonIndex == 20)
        {
            SceneManager.LoadScene("RoomsSceneEchoResort");
        }
        else if (buttonIndex == 21)
        {
            // Code 21 loads a different experience scene from the one MenuNavigationController
            // uses for the same code.
            SceneManager.LoadScene("Experience");
        }
        else if (buttonIndex == 22)
        {
            SceneManager.LoadScene("TVC_Theater_Echo");
        }
        else if (buttonIndex == 30)
        {
            SceneManager.LoadScene("RestaurantsChill&Grill");
        }
        else if (buttonIndex == 100)
        {
            SceneManager.LoadScene("UISceneVR");
        }
        else if (buttonIndex == 500)
        {
            Application.Quit();
        }
        else if (buttonIndex == 510)
        {
            // Like code 12, this opens an external page and changes nothing in the scene.
            Application.OpenURL("http://studio.example/");
        }

    }
}
