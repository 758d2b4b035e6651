/*
 * When a bug is clicked, reads the name of the sprite BugImg is showing and branches on it, with a
 * separate case for Army_Ant.
 */
using UnityEngine;
using UnityEngine.UI;


public class Random_Bug : MonoBehaviour
{
    public Image BugImg;

    public void Click_Bug()
    {
        GameObject p = UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject;
        string name = BugImg.sprite.name;
        switch (name)
        {
            case "Army_Ant":

                break;
            default:
                break;
        }

    }
}
