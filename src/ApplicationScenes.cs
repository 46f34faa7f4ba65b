/*
 * Groups eight scene root GameObjects into one serializable class, so Unity can store and edit
 * them together.
 */
using UnityEngine;


[System.Serializable]
public class ApplicationScenes
{

    [Header("Application Scenes")]
    public GameObject _goSceneMenu;
    public GameObject _goSceneGame;
    public GameObject _goSceneGamePause;
    public GameObject _goSceneGameOver;
    public GameObject _goSceneShop;
    public GameObject _goSceneAchievements;
    public GameObject _goSceneInfo;
    public GameObject _goSceneLastChance;

}
