using UnityEngine;

/// <summary>
/// Holds no data or behaviour; both Unity callbacks are empty.
/// </summary>
public class Game_Data : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
