/*
 * At Start, reads the room name that MenuNavigationController stored in a static field before
 * loading this scene, sets RenderSettings.skybox from the inspector list and records the room in
 * whichRoomSkybox. The list indices are Banglo 0, BeachVilla 1, MermaidVilla 2, FamilyVila 3,
 * PoolVilla 4 and PresidentVila 5. If the name matches none of these, the scene keeps its own
 * skybox.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The declaration order differs from the skyBoxesForRoom indices, so Start maps each value
/// explicitly.
/// </summary>
public enum WhichRoom
{
    Room1_1BedRoomBeachBangloDay1aIn,
    BeachVilla,
    FamilyVila,
    PoolVilla,
    MermaidVilla,
    PresidentVila
}

public class BeachResortRoomController : MonoBehaviour

{
    public WhichRoom whichRoomSkybox;

    /// <summary>
    /// Needs at least six entries, since Start can read index 5.
    /// </summary>
    public List<Material> skyBoxesForRoom = new List<Material>();

    // Use this for initialization
    void Start()
    {
        // The name is null when this scene is loaded without going through the menu, and then no
        // branch runs.
        if (MenuNavigationController.whichRoomName == "Banglo")
        {
            RenderSettings.skybox = skyBoxesForRoom[0];
            whichRoomSkybox = WhichRoom.Room1_1BedRoomBeachBangloDay1aIn;
        }
        else if (MenuNavigationController.whichRoomName == "PresidentVila")
        {
            RenderSettings.skybox = skyBoxesForRoom[5];
            whichRoomSkybox = WhichRoom.PresidentVila;
        }
        else if (MenuNavigationController.whichRoomName == "BeachVilla")
        {
            RenderSettings.skybox = skyBoxesForRoom[1];
            whichRoomSkybox = WhichRoom.BeachVilla;
        }
        else if (MenuNavigationController.whichRoomName == "FamilyVila")
        {
            RenderSettings.skybox = skyBoxesForRoom[3];
            whichRoomSkybox = WhichRoom.FamilyVila;
        }
        else if (MenuNavigationController.whichRoomName == "PoolVilla")
        {
            RenderSettings.skybox = skyBoxesForRoom[4];
            whichRoomSkybox = WhichRoom.PoolVilla;
        }
        else if (MenuNavigationController.whichRoomName == "MermaidVilla")
        {
            RenderSettings.skybox = skyBoxesForRoom[2];
            whichRoomSkybox = WhichRoom.MermaidVilla;
        }
    }
    // Update is called once per frame
    void Update()
    {
       
    }
   
}
