using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Load_Game : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {

        // Each Resources.LoadAll result is discarded, so these calls keep no reference to any asset.
        Resources.LoadAll("Bugs");
        Resources.LoadAll("Interface");
        Resources.LoadAll("WBG");

        // Both master volumes are reset to full each time this Start runs.
        Sound.master_music_volume = 1;
        Sound.master_sound_volume = 1;
    }

}
