/*
 * Turns a menu button index into an action. Codes 0–2 page within the menu through
 * menuScriptsObj.NewPage. Codes 10 and 101–105 store a room name in the static whichRoomName and
 * load the beach resort rooms scene, and other codes load fixed scenes. Code 100 returns to the
 * menu scene and 500 quits. Because the static field survives scene loads,
 * BeachResortRoomController can read the chosen room after the load.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MenuNavigationController : MonoBehaviour
{
    public MenuScripts menuScriptsObj;

    /// <summary>
    /// Static, so it survives SceneManager.LoadScene, which destroys this instance; it must be set
    /// before the load.
    /// </summary>
    public static string whichRoomName;
    void Start()
    {

    }

    void Update()
    {
        // GetKeyDown is true only on the frame the key goes down, so holding Escape triggers one
        // load.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            SceneManager.LoadScene("UISceneVR");
        }

    }

    public void WhichButtonPressed(int buttonIndex)
    {
        // Indices not listed in any branch fall through with no effect.
        if (buttonIndex == 0 || buttonIndex == 1 || buttonIndex == 2)
        {
            menuScriptsObj.NewPage(buttonIndex);
        }

        else if (buttonIndex == 10)
        {
            // Each room code sets the name first, because the loaded scene reads it in its own
            // Start.
            whichRoomName = "Banglo";
            SceneManager.LoadScene("RoomsSceneBeachResort");
        }
        else if (buttonIndex == 101)
        {
            whichRoomName = "BeachVilla";
            SceneManager.LoadScene("RoomsSceneBeachResort");
        }
        else if (buttonIndex == 102)
        {
            whichRoomName = "FamilyVila";
            SceneManager.LoadScene("RoomsSceneBeachResort");
        }
        else if (buttonIndex == 103)
        {
            whichRoomName = "MermaidVilla";
            SceneManager.LoadScene("RoomsSceneBeachResort");
        }
        else if (buttonIndex == 104)
        {
            whichRoomName = "PoolVilla";
            SceneManager.LoadScene("RoomsSceneBeachResort");
        }
        else if (buttonIndex == 105)
        {
            whichRoomName = "PresidentVila";
            SceneManager.LoadScene("RoomsSceneBeachResort");
        }
        else if (buttonIndex == 11)
        {
            // The Experiences, theater and restaurant codes load scenes directly and leave
            // whichRoomName as it was.
            SceneManager.LoadScene("Experiences Beach");
        }
        else if (buttonIndex == 12)
        {
            SceneManager.LoadScene("TVC_Theater_Beach");
        }

        else if (buttonIndex == 20)
        {
            SceneManager.LoadScene("RoomsSceneEchoResort");
        }
        else if (buttonIndex == 21)
        {
            SceneManager.LoadScene("Experiences Echo");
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
            // Application.Quit has no effect when running inside the Unity editor.
            Application.Quit();
        }
    }
}
