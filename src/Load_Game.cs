using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Load_Game : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {

        // Each Resources.Load result is discarded, so these calls keep no reference to any asset.
        Resources.Load("Assets/Resources/Bugs");
        Resources.Load("Assets/Resources/Interface");
        Resources.Load("Assets/Resources/WBG");

        // Both master volumes are reset to full each time this Start runs.
        Sound.master_music_volume = 1;
        Sound.master_sound_volume = 1;
    }

}
