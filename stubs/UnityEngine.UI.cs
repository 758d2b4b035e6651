// Stand-in for the Unity engine's UI and event system: only the members the game's scripts use.
namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Sprite sprite;
    }

    public class Button : MonoBehaviour
    {
        public Image image;
    }

    public class Text : MonoBehaviour
    {
        public string text;
    }
}

namespace UnityEngine.EventSystems
{
    public class EventSystem : MonoBehaviour
    {
        /// <summary>The event system of the loaded scene.</summary>
        public static EventSystem current => FindObjectOfType<EventSystem>();

        public GameObject currentSelectedGameObject;
    }
}
