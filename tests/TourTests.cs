// Drives the tour through the host in example/, which creates each scene as the engine would.
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the tour end to end through the example host. Each test starts from a fresh menu scene,
/// then gazes, glances, clicks or presses Escape, and checks the loaded scene, the skybox, the
/// active views and the static room names. Tour, Engine and the whichRoomName fields are static and
/// shared, so the constructor resets them before every test, and the assembly attribute keeps tests
/// from running in parallel. Step and Page wrap one action with the checks for a room view or a
/// menu page. The room tests chain their actions, so each one starts from the view the previous one
/// left.
/// </summary>
public class TourTests
{
    public TourTests()
    {
        Tour.Begin();
        // These statics outlive a scene load and a Begin, so without this reset a room name set by
        // one test would be seen by the next.
        MenuNavigationController.whichRoomName = null;
        Room1Manager.whichRoomName = null;
    }

    /// <summary>
    /// Does the action, then checks that view alone is active and its material is the skybox.
    /// </summary>
    static void Step(string action, string view, string objectSuffix = "Obj")
    {
        Tour.Do(action);
        // Tour names each view object after a controller field, so the active object's name is the
        // view plus the suffix, and Step expects the matching material to be named "mat" plus the
        // view.
        Assert.Equal(new[] { view + objectSuffix }, Tour.shown.Where(o => o.activeSelf).Select(o => o.name));
        Assert.Equal("mat" + view, RenderSettings.skybox.name);
    }

    static void Page(string action, int page)
    {
        Tour.Do(action);
        // A menu action that loads nothing must leave the scene unchanged and show exactly one
        // page.
        Assert.Equal("UISceneVR", Engine.scene);
        Assert.Equal(new[] { "MenuPage" + page }, Tour.shown.Where(o => o.activeSelf).Select(o => o.name));
    }

    [Fact]
    public void GazeHeldFiresItsIndexAndGlanceFiresNothing()
    {
        Page("1", 1);
        Assert.Equal(0, Tour.button.sliderOfButton.fillAmount);
        // A glance holds for half of fillTime, so it neither fires nor leaves any fill or timer
        // behind.
        Page("~2", 1);
        Assert.Equal(0, Tour.button.sliderOfButton.fillAmount);
        Assert.Equal(0, Tour.button.timer);
        // A second enter before the exit keeps one fill running, at its own pace.
        Tour.button.PointerEnter(2);
        Tour.button.PointerEnter(2);
        for (int frame = 0; frame < 30; frame++)
        {
            Engine.Frame();
        }
        Assert.InRange(Tour.button.sliderOfButton.fillAmount, 0.25f, 0.27f);
    }

    [Fact]
    public void MenuPagesEscapeAndUnhandledIndices()
    {
        Page("2", 2);
        // An index the menu does not handle leaves the current page, here page 2, unchanged.
        Page("7", 2);
        Page("100", 0);
        Page("click:2", 2);
        Page("click:7", 2);
        Page("click:100", 0);
        Page("1", 1);
        // Escape returns to page 0 from any page.
        Page("esc", 0);
    }

    [Theory]
    [InlineData("10", "Banglo", "RoomsScene")]
    [InlineData("101", "BeachVilla", "RoomsScene2")]
    [InlineData("102", "FamilyVila", "RoomsScene4")]
    [InlineData("103", "MermaidVilla", "RoomsScene3")]
    [InlineData("104", "PoolVilla", "RoomsScene5")]
    [InlineData("105", "PresidentVila", "RoomsScene6")]
    public void MenuRoomIndexLoadsThatRoomsScene(string index, string room, string scene)
    {
        Tour.Do(index);
        Assert.Equal(room, Room1Manager.whichRoomName);
        // The gaze path records the room only in Room1Manager. Index 102 loads RoomsScene4 and 103
        // loads RoomsScene3, out of numeric order.
        Assert.Null(MenuNavigationController.whichRoomName);
        Assert.Equal(scene, Engine.scene);
    }

    [Theory]
    [InlineData("12", "http://www.resort.example/")]
    [InlineData("510", "http://studio.example/")]
    public void MenuWebPageIndexOpensTheUrlAndStays(string index, string url)
    {
        Page(index, 0);
        Assert.Equal(url, Application.urlOpened);
        Assert.False(Application.quitRequested);
    }

    [Fact]
    public void MenuQuitsOn500()
    {
        Tour.Do("500");
        Assert.True(Application.quitRequested);
        // Begin clears quitRequested, so the click path's quit is checked on its own.
        Tour.Begin();
        Tour.Do("click:500");
        Assert.True(Application.quitRequested);
    }

    [Theory]
    [InlineData("11", "Experiences Beach")]
    [InlineData("20", "RoomsSceneEchoResort")]
    [InlineData("21", "Experience")]
    [InlineData("22", "TVC_Theater_Echo")]
    [InlineData("30", "RestaurantsChill&Grill")]
    [InlineData("click:11", "Experiences Beach")]
    [InlineData("click:12", "TVC_Theater_Beach")]
    [InlineData("click:20", "RoomsSceneEchoResort")]
    [InlineData("click:21", "Experiences Echo")]
    [InlineData("click:22", "TVC_Theater_Echo")]
    [InlineData("click:30", "RestaurantsChill&Grill")]
    public void MenuOtherIndicesLoadTheirScenes(string action, string scene)
    {
        Tour.Do(action);
        Assert.Equal(scene, Engine.scene);
        // Tour creates no objects for these scene names, so nothing is shown. The gaze and click
        // paths differ: 21 loads different scenes, and 12 loads a scene only by click.
        Assert.Empty(Tour.shown);
    }

    [Theory]
    [InlineData("10", "Banglo")]
    [InlineData("101", "BeachVilla")]
    [InlineData("102", "FamilyVila")]
    [InlineData("103", "MermaidVilla")]
    [InlineData("104", "PoolVilla")]
    [InlineData("105", "PresidentVila")]
    public void BeachResortRoomGetsItsOwnSkybox(string index, string room)
    {
        Tour.Do("click:" + index);
        Assert.Equal(room, MenuNavigationController.whichRoomName);
        Assert.Equal("RoomsSceneBeachResort", Engine.scene);
        // Tour fills skyBoxesForRoom with materials named after the rooms, so the skybox's name
        // shows which room's material was chosen.
        Assert.Equal(room, RenderSettings.skybox.name);
    }

    [Theory]
    [InlineData("10", "Room1Day1aOut", "gameObj")]
    [InlineData("101", "Room2Day3In", "Obj")]
    [InlineData("103", "Room6Day5In", "Obj")]
    [InlineData("102", "Room4Day5In", "Obj")]
    [InlineData("104", "Room5Day7In", "Obj")]
    [InlineData("105", "Room6Day6In", "Obj")]
    public void RoomOpensOnItsViewAnd1000GoesBackToTheMenu(string index, string view, string objectSuffix)
    {
        // Views named Room6 are what the RoomsScene3 controller's fields are called.
        Step(index, view, objectSuffix);
        Page("1000", 0);
    }

    [Fact]
    public void Room1CodesReachTheirViews()
    {
        Tour.Do("10");
        // The button holds the scene's room controller, whose whichRoom1 field tells the state
        // behind the shown view.
        Room1BedRoomBeachController room = (Room1BedRoomBeachController)Tour.button.room1Manager;
        foreach ((string code, string view, WhichRoom_Room1 which) in new[]
        {
            ("1131", "WashRoom", WhichRoom_Room1.enumRoom1WashRoom),
            ("1151", "Day1aOut", WhichRoom_Room1.enumRoom1Day1aOut),
            ("1112", "Night1aIn", WhichRoom_Room1.enumRoom1Night1aIn),
            ("1561", "Day1bOut", WhichRoom_Room1.enumRoom1Day1bOut),
            ("1511", "Day1In", WhichRoom_Room1.enumRoom1Day1In),
            ("1552", "Night1aOut", WhichRoom_Room1.enumRoom1Night1aOut),
            ("1651", "Day1aOut", WhichRoom_Room1.enumRoom1Day1aOut),
            ("1152", "Night1aOut", WhichRoom_Room1.enumRoom1Night1aOut),
            ("1111", "Day1In", WhichRoom_Room1.enumRoom1Day1In),
            ("1512", "Night1aIn", WhichRoom_Room1.enumRoom1Night1aIn),
            ("1551", "Night1aOut", WhichRoom_Room1.enumRoom1Night1aOut),
            ("1311", "Day1In", WhichRoom_Room1.enumRoom1Day1In),
            ("1", "Day1In", WhichRoom_Room1.enumRoom1Day1In),
        })
        {
            // Each code starts from the view the previous one left, so reordering the list changes
            // the expected views.
            Step(code, "Room1" + view, "gameObj");
            Assert.Equal(which, room.whichRoom1);
        }
    }

    [Fact]
    public void Room2NightHasOnlyViewpoints1And2()
    {
        Tour.Do("101");
        Step("1", "Room2Day1In");
        Step("0", "Room2Night1In");
        Step("2", "Room2Night2In");
        Step("3", "Room2Day3In");
        Step("4", "Room2Day4In");
        // At viewpoint 4, 0 does not switch to night, because night has only viewpoints 1 and 2.
        Step("0", "Room2Day4In");
    }

    [Fact]
    public void Room3NightShows1For2And3For4()
    {
        Tour.Do("103");
        Step("0", "Room6Night5In");
        Step("2", "Room6Night1In");
        Step("4", "Room6Night3In");
        // Switching back to day shows the day view of the last viewpoint pressed, 4, not of the
        // night view shown, 3.
        Step("0", "Room6Day4In");
        Step("1", "Room6Day1In");
    }

    [Fact]
    public void Room4LeavesViewpoint4TheWayTheVisitorCame()
    {
        Tour.Do("102");
        Step("24", "Room4Day4In");
        Step("0", "Room4Night4In");
        // Coming from viewpoint 2 by "24", 4 leads back to 2. After "34", it leads back to 3.
        Step("4", "Room4Night2In");
        Step("0", "Room4Day2In");
        Step("34", "Room4Day4In");
        Step("4", "Room4Day3In");
        Step("0", "Room4Night3In");
        Step("1", "Room4Night1In");
    }

    [Fact]
    public void Room5NightShows4For5And6()
    {
        Tour.Do("104");
        Step("0", "Room5Night7In");
        Step("5", "Room5Night4In");
        Step("6", "Room5Night4In");
        // Both 5 and 6 show Night4, but 0 returns to the day view of the viewpoint last pressed,
        // 6.
        Step("0", "Room5Day6In");
        Step("3", "Room5Day3In");
        Step("0", "Room5Night3In");
    }

    [Fact]
    public void Room6SwitchesDayAndNightOnEachViewpoint()
    {
        Tour.Do("105");
        Step("0", "Room6Night6In");
        // A viewpoint chosen at night stays at night, and 0 then gives its day view.
        Step("2", "Room6Night2In");
        Step("0", "Room6Day2In");
        Step("1", "Room6Day1In");
    }
}
