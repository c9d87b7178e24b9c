/*
 * Lists the GUI screens, each pinned to an explicit integer value so the numbering stays fixed.
 */
namespace InfiniteRunner.Game
{
    public enum GUIState
    {
        MainMenu = 0,
        InGame = 1,
        EndGame = 2,
        Store = 3,
        Stats = 4,
        Pause = 5,
        Tutorial = 6,
        Missions = 7,
        Revive = 8,
        InGameMissions = 9,
        Inactive = 10,
        ReviveAds = 11,
    }
}
