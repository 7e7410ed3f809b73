/*
 * Enumerates the game's screens with default values, from NONE at zero up to NUM at the end.
 */
using GameAnalyticsSDK;
using DradaVia.Utils;
using UnityEngine;
public enum ScreenID
{
    NONE,
    START_SCREEN,
    GAMEPLAY_SCREEN,
    SHOP_SCREEN,
    CHALLENGES_SCREEN,
    ENDLESS_CUP_SELECTION_SCREEN,
    CHALLENGES_MAP_SCREEN,
    XP_REWARD_SCREEN,
    RESULT_SCREEN,
    MULTIPLAYER_LOBBY,
    MULTIPLAYER_GAMEPLAY_SCREEN,
    MULTIPLAYER_GAMEOVER_SCREEN,
    /// <summary>
    /// NUM gets the value 12, which equals the number of members declared before it.
    /// </summary>
    NUM
}
