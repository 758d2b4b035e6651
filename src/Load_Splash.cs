using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;

public class Load_Splash : MonoBehaviour
{
    public Text _txtCopyright;
    // Start is called before the first frame update
    void Start()
    {
        _txtCopyright.text = "All Rights Reserved ©Copyright " + DateTime.Now.Year.ToString();
        FindObjectOfType<AudioManager>().Play("WBG_Intro");
        StartCoroutine(Delay());
    }
    void Transition()
    {
        SceneManager.LoadScene("Bug_Game");
    }
    private IEnumerator Delay()
    {
        // WaitForSeconds counts scaled time, so this four-second pause stretches or stalls if
        // Time.timeScale changes.
        yield return new WaitForSeconds(4.0f);
        Transition();
    }

}
