/// <summary>
/// Room views by day or night, inside or out, or the washroom.
/// </summary>
public enum Room1WhichPos
{
    Room1_1BedRoomBeachBangloDay1aIn,
    Room1_1BedRoomBeachBangloDay1aOut,
    Room1_1BedRoomBeachBangloDay1bOut,
    Room1_1BedRoomBeachBangloNight1aIn,
    Room1_1BedRoomBeachBangloNight1aOut,
    Room1_Washroom
}

/// <summary>
/// Same six positions, in the same order, as Room1WhichPos, under different names.
/// </summary>
public enum WhichRoom_Room1
{
    enumRoom1Day1In,
    enumRoom1Day1aOut,
    enumRoom1Day1bOut,
    enumRoom1Night1aIn,
    enumRoom1Night1aOut,
    enumRoom1WashRoom
}

/// <summary>
/// 24 members: six day In/Out pairs, then six night In/Out pairs.
/// </summary>
public enum WhichRoom_Room4
{
    enumRoom4Day1In,
    enumRoom4Day1Out,
    enumRoom4Day2In,
    enumRoom4Day2Out,
    enumRoom4Day3In,
    enumRoom4Day3Out,
    enumRoom4Day4In,
    enumRoom4Day4Out,
    enumRoom4Day5In,
    enumRoom4Day5Out,
    enumRoom4Day6In,
    enumRoom4Day6Out,
    enumRoom4Night1In,
    enumRoom4Night1Out,
    enumRoom4Night2In,
    enumRoom4Night2Out,
    enumRoom4Night3In,
    enumRoom4Night3Out,
    enumRoom4Night4In,
    enumRoom4DNight4Out,
    enumRoom4Night5In,
    enumRoom4Night5Out,
    enumRoom4Night6In,
    enumRoom4Night6Out
}

/// <summary>
/// Same layout as WhichRoom_Room4; Room6BedRoomBeachController assigns only its In members.
/// </summary>
public enum WhichRoom_Room6
{
    enumRoom6Day1In,
    enumRoom6Day1Out,
    enumRoom6Day2In,
    enumRoom6Day2Out,
    enumRoom6Day3In,
    enumRoom6Day3Out,
    enumRoom6Day4In,
    enumRoom6Day4Out,
    enumRoom6Day5In,
    enumRoom6Day5Out,
    enumRoom6Day6In,
    enumRoom6Day6Out,
    enumRoom6Night1In,
    enumRoom6Night1Out,
    enumRoom6Night2In,
    enumRoom6Night2Out,
    enumRoom6Night3In,
    enumRoom6Night3Out,
    enumRoom6Night4In,
    enumRoom6DNight4Out,
    enumRoom6Night5In,
    enumRoom6Night5Out,
    enumRoom6Night6In,
    enumRoom6Night6Out
}
