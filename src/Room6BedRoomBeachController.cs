/*
 * Shows one of six viewpoints of a room, each in a day and a night version, using twelve
 * inspector-assigned GameObjects and twelve skybox materials. Start hides all twelve, selects day
 * and opens viewpoint 6. WhichButtonPressed, reached through VRButtonClick, sends 1–6 to the
 * matching GoToRoom6 method, 0 to the day/night toggle and 1000 to the menu scene. Each GoToRoom6
 * method deactivates currentRoom, activates the chosen day or night object, sets the skybox and
 * records the choice in currentRoom and whichRoom6, so one object is active at a time. The toggle
 * replays currentRoomNum to show the same viewpoint in the other mode.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Room6BedRoomBeachController : RoomBedRoomBeachController
{
    /// <summary>
    /// True picks the Day objects and materials, false the Night ones; only NightMoodOnOf flips it.
    /// </summary>
    bool day;

    /// <summary>
    /// The object now shown. It is null until the first GoToRoom6 call, so that first call skips
    /// the deactivation.
    /// </summary>
    GameObject currentRoom;
    /// <summary>
    /// The last viewpoint chosen, from 1 to 6. NightMoodOnOf passes it back to WhichButtonPressed,
    /// so it must not be 0 there, since 0 routes back to the toggle. Start sets it to 6.
    /// </summary>
    int currentRoomNum;

    /// <summary>
    /// Day skyboxes, one per viewpoint; GoToRoom6_N uses matRoom6DayNIn.
    /// </summary>
    public Material matRoom6Day1In;
    public Material matRoom6Day2In;
    public Material matRoom6Day3In;
    public Material matRoom6Day4In;
    public Material matRoom6Day5In;
    public Material matRoom6Day6In;

    /// <summary>
    /// Night skyboxes, used the same way when day is false.
    /// </summary>
    public Material matRoom6Night1In;
    public Material matRoom6Night2In;
    public Material matRoom6Night3In;
    public Material matRoom6Night4In;
    public Material matRoom6Night5In;
    public Material matRoom6Night6In;

    /// <summary>
    /// All twelve objects must be assigned, because Start calls SetActive on every one.
    /// </summary>
    public GameObject Room6Day1InObj;
    public GameObject Room6Day2InObj;
    public GameObject Room6Day3InObj;
    public GameObject Room6Day4InObj;
    public GameObject Room6Day5InObj;
    public GameObject Room6Day6InObj;

    public GameObject Room6Night1InObj;
    public GameObject Room6Night2InObj;
    public GameObject Room6Night3InObj;
    public GameObject Room6Night4InObj;
    public GameObject Room6Night5InObj;
    public GameObject Room6Night6InObj;

    /// <summary>
    /// Records the view on screen; the shown code only assigns the In members.
    /// </summary>
    public WhichRoom_Room6 whichRoom6;



    /// <summary>
    /// Day is set before WhichButtonPressed(6) so viewpoint 6 opens in its day version. Everything
    /// is hidden first, so that object ends up the only one active.
    /// </summary>
    void Start()
    {
        day = true;
        GetEveryTHingReady();
        WhichButtonPressed(6);
    }

    void Update()
    {
     
    }

    /// <summary>
    /// Codes 1–6 store currentRoomNum before switching so the toggle can replay it. Unlisted codes
    /// do nothing.
    /// </summary>
    public override void WhichButtonPressed(int buttonIndex)
    {
        if (buttonIndex == 1)
        {
            currentRoomNum = 1;
            GoToRoom6_1();
        }
        else if (buttonIndex == 2)
        {
            currentRoomNum = 2;
            GoToRoom6_2();
        }
        else if (buttonIndex == 3)
        {
            currentRoomNum = 3;
            GoToRoom6_3();
        }
        else if (buttonIndex == 4)
        {
            currentRoomNum = 4;
            GoToRoom6_4();
        }
        else if (buttonIndex == 5)
        {
            currentRoomNum = 5;
            GoToRoom6_5();
        }
        else if (buttonIndex == 6)
        {
            currentRoomNum = 6;
            GoToRoom6_6();
        }
        else if (buttonIndex == 0)
        {
            // Toggles between day and night and redisplays the current viewpoint.
            NightMoodOnOf();
        }       
        else if (buttonIndex == 1000)
        {
            // Go back 
            SceneManager.LoadScene("UISceneVR");
        }
    }


    /// <summary>
    /// Example: at viewpoint 3 by day, pressing 1 hides Room6Day3InObj, shows Room6Day1InObj and
    /// sets matRoom6Day1In as the skybox.
    /// </summary>
    void GoToRoom6_1()
    {
        if (currentRoom != null)
        {
            currentRoom.SetActive(false);
        }
        if (day)
        {
            whichRoom6 = WhichRoom_Room6.enumRoom6Day1In;
            Room6Day1InObj.SetActive(true);
            RenderSettings.skybox = matRoom6Day1In;
            currentRoom = Room6Day1InObj;
        }
        else
        {
            whichRoom6 = WhichRoom_Room6.enumRoom6Night1In;
            RenderSettings.skybox = matRoom6Night1In;
            Room6Night1InObj.SetActive(true);
            currentRoom = Room6Night1InObj;
        }
    }

    /// <summary>
    /// Same pattern for viewpoint 2. The order of the steps inside a branch differs from
    /// GoToRoom6_1, but all of them finish within this call.
    /// </summary>
    void GoToRoom6_2()
    {
        if (currentRoom != null)
        {
            currentRoom.SetActive(false);
        }
        if (day)
        {
            whichRoom6 = WhichRoom_Room6.enumRoom6Day2In;
            currentRoom = Room6Day2InObj;
            Room6Day2InObj.SetActive(true);
            RenderSettings.skybox = matRoom6Day2In;
        }
        else
        {
            whichRoom6 = WhichRoom_Room6.enumRoom6Night2In;
            currentRoom = Room6Night2InObj;
            Room6Night2InObj.SetActive(true);
            RenderSettings.skybox = matRoom6Night2In;
        }
    }

    /// <summary>
    /// Same pattern for viewpoint 3.
    /// </summary>
    void GoToRoom6_3()
    {
        if (currentRoom != null)
        {
            currentRoom.SetActive(false);
        }
        if (day)
        {
            whichRoom6 = WhichRoom_Room6.enumRoom6Day3In;
            RenderSettings.skybox = matRoom6Day3In;
            currentRoom = Room6Day3InObj;
            Room6Day3InObj.SetActive(true);
        }
        else
        {
            whichRoom6 = WhichRoom_Room6.enumRoom6Night3In;
            currentRoom = Room6Night3InObj;
            Room6Night3InObj.SetActive(true);
            RenderSettings.skybox = matRoom6Night3In;
        }
    }

    /// <summary>
    /// Same pattern for viewpoint 4.
    /// </summary>
    void GoToRoom6_4()
    {
        if (currentRoom != null)
        {
            currentRoom.SetActive(false);
        }
        if (day)
        {
            whichRoom6 = WhichRoom_Room6.enumRoom6Day4In;
            currentRoom = Room6Day4InObj;
            Room6Day4InObj.SetActive(true);
            RenderSettings.skybox = matRoom6Day4In;
        }
        else
        {
            whichRoom6 = WhichRoom_Room6.enumRoom6Night4In;
            RenderSettings.skybox = matRoom6Night4In;
            currentRoom = Room6Night4InObj;
            Room6Night4InObj.SetActive(true);
        }
    }

    /// <summary>
    /// Same pattern for viewpoint 5.
    /// </summary>
    void GoToRoom6_5()
    {
        if (currentRoom != null)
        {
            currentRoom.SetActive(false);
        }
        if (day)
        {
            whichRoom6 = WhichRoom_Room6.enumRoom6Day5In;
            RenderSettings.skybox = matRoom6Day5In;
            currentRoom = Room6Day5InObj;
            Room6Day5InObj.SetActive(true);
        }
        else
        {
            whichRoom6 = WhichRoom_Room6.enumRoom6Night5In;
            RenderSettings.skybox = matRoom6Night5In;
            currentRoom = Room6Night5InObj;
            Room6Night5InObj.SetActive(true);
        }
    }

    /// <summary>
    /// Start opens this viewpoint, which is why day must already be true.
    /// </summary>
    void GoToRoom6_6()
    {
        if (currentRoom != null)
        {
            currentRoom.SetActive(false);
        }
        if (day)
        {
            whichRoom6 = WhichRoom_Room6.enumRoom6Day6In;
            RenderSettings.skybox = matRoom6Day6In;
            currentRoom = Room6Day6InObj;
            Room6Day6InObj.SetActive(true);
        }
        else
        {
            whichRoom6 = WhichRoom_Room6.enumRoom6Night6In;
            RenderSettings.skybox = matRoom6Night6In;
            currentRoom = Room6Night6InObj;
            Room6Night6InObj.SetActive(true);
        }
    }

    /// <summary>
    /// Flips the mode, then replays the viewpoint. Example: by day at viewpoint 6, day becomes
    /// false, and GoToRoom6_6 hides Room6Day6InObj, still held in currentRoom, and shows
    /// Room6Night6InObj with matRoom6Night6In.
    /// </summary>
    void NightMoodOnOf()
    {
        if (day)
        {
            day = false;
        }
        else
        {
            day = true;
        }
        WhichButtonPressed(currentRoomNum);
    }    

    /// <summary>
    /// Hides all twelve objects so the scene starts with none showing, whatever was active in the
    /// editor. currentRoom stays null until the first viewpoint is chosen.
    /// </summary>
    void GetEveryTHingReady()
    {
        Room6Day1InObj.SetActive(false);
        Room6Day2InObj.SetActive(false);
        Room6Day3InObj.SetActive(false);
        Room6Day4InObj.SetActive(false);
        Room6Day5InObj.SetActive(false);
        Room6Day6InObj.SetActive(false);

        Room6Night1InObj.SetActive(false);
        Room6Night2InObj.SetActive(false);
        Room6Night3InObj.SetActive(false);
        Room6Night4InObj.SetActive(false);
        Room6Night5InObj.SetActive(false);
        Room6Night6InObj.SetActive(false);
    }
}
