// The engine host's part of the tour, and no more: when a scene is loaded by name, it creates that
// scene's objects with their fields set as the scene's inspector would, and it drives the frames of
// the Unity stand-in in stubs/. Each argument is one action: N gazes at button N until it fires, ~N
// glances at it, click:N is a UI click on the menu, esc presses Escape.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Tour
{
    /// <summary>
    /// The scene's gaze button and the menu that UI clicks reach, null where the scene has none.
    /// </summary>
    public static VRButtonClick button;
    public static MenuNavigationController navigation;

    /// <summary>
    /// The scene's menu pages and views, which the line after each action names while active.
    /// </summary>
    public static readonly List<GameObject> shown = new List<GameObject>();

    static readonly Dictionary<string, Func<GameObject, RoomBedRoomBeachController>> rooms =
        new Dictionary<string, Func<GameObject, RoomBedRoomBeachController>>
        {
            { "RoomsScene", room => room.AddComponent<Room1BedRoomBeachController>() },
            { "RoomsScene2", room => room.AddComponent<Room2BedRoomBeachController>() },
            { "RoomsScene3", room => room.AddComponent<Room3BedRoomBeachController>() },
            { "RoomsScene4", room => room.AddComponent<Room4BedRoomBeachController>() },
            { "RoomsScene5", room => room.AddComponent<Room5BedRoomBeachController>() },
            { "RoomsScene6", room => room.AddComponent<Room6BedRoomBeachController>() },
        };

    public static void Main(string[] args)
    {
        Begin();
        foreach (string action in args)
        {
            Console.WriteLine(Do(action));
            if (Application.quitRequested)
            {
                break;
            }
        }
    }

    public static void Begin()
    {
        Engine.Begin(CreateScene, "UISceneVR");
    }

    static void CreateScene(string scene)
    {
        button = null;
        navigation = null;
        shown.Clear();
        if (scene == "UISceneVR")
        {
            GameObject menu = new GameObject("Menu");
            MenuScripts menuScripts = menu.AddComponent<MenuScripts>();
            for (int i = 0; i < 3; i++)
            {
                GameObject page = Show(new GameObject("MenuPage" + i));
                page.SetActive(i == 0);
                menuScripts.pages.Add(page);
            }
            Room1Manager manager = menu.AddComponent<Room1Manager>();
            manager.menuScriptsObj = menuScripts;
            navigation = menu.AddComponent<MenuNavigationController>();
            navigation.menuScriptsObj = menuScripts;
            AddButton().room1ManagerUI = manager;
        }
        else if (rooms.TryGetValue(scene, out Func<GameObject, RoomBedRoomBeachController> addRoom))
        {
            RoomBedRoomBeachController controller = addRoom(new GameObject("Room"));
            foreach (FieldInfo field in controller.GetType().GetFields())
            {
                if (field.FieldType == typeof(Material))
                {
                    field.SetValue(controller, new Material(field.Name));
                }
                else if (field.FieldType == typeof(GameObject))
                {
                    field.SetValue(controller, Show(new GameObject(field.Name)));
                }
            }
            AddButton().room1Manager = controller;
        }
        else if (scene == "RoomsSceneBeachResort")
        {
            BeachResortRoomController resort = new GameObject("BeachResort").AddComponent<BeachResortRoomController>();
            foreach (string room in new[] { "Banglo", "BeachVilla", "MermaidVilla", "FamilyVila", "PoolVilla", "PresidentVila" })
            {
                resort.skyBoxesForRoom.Add(new Material(room));
            }
        }
    }

    static GameObject Show(GameObject view)
    {
        shown.Add(view);
        return view;
    }

    static VRButtonClick AddButton()
    {
        GameObject gaze = new GameObject("VRButton");
        button = gaze.AddComponent<VRButtonClick>();
        button.sliderOfButton = gaze.AddComponent<Image>();
        return button;
    }

    /// <summary>
    /// Does one action, runs the frames that a scene load takes, and tells what the scene shows.
    /// </summary>
    public static string Do(string action)
    {
        int index;
        VRButtonClick gazed = button;
        if (action == "esc")
        {
            Engine.PressKey(KeyCode.Escape);
        }
        else if (action.StartsWith("click:") && int.TryParse(action.Substring(6), out index) && navigation != null)
        {
            navigation.WhichButtonPressed(index);
        }
        else if (action.StartsWith("~") && int.TryParse(action.Substring(1), out index) && gazed != null)
        {
            gazed.PointerEnter(index);
            for (int frame = 0; frame < gazed.fillTime / 2 / Time.deltaTime; frame++)
            {
                Engine.Frame();
            }
            gazed.PointerExit(index);
        }
        else if (int.TryParse(action, out index) && gazed != null)
        {
            gazed.PointerEnter(index);
            // The fill is full after fillTime, and the button fires in the frame after that.
            for (int frame = 0; frame < gazed.fillTime / Time.deltaTime + 2; frame++)
            {
                Engine.Frame();
            }
            gazed.PointerExit(index);
        }
        else
        {
            return action + ": not an action in " + Engine.scene + " (N, ~N, click:N or esc)";
        }
        // A load takes effect at the end of a frame, and the new scene's Start runs in the next.
        Engine.Frame();
        Engine.Frame();
        return action + ": " + Engine.scene + ", skybox " + (RenderSettings.skybox?.name ?? "none")
            + ", shows " + string.Join(" ", shown.Where(view => view.activeSelf).Select(view => view.name));
    }
}
