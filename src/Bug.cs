/*
 * Shows one bug at a time on a button: a name string picks a sprite from Image_Data, sets the
 * button's label and plays a sound of the same name through the scene's AudioManager. On start and
 * on each random request the full name list is rebuilt, a name different from the one on screen is
 * drawn, and Bug_Picker applies it; clicking the button re-applies the bug already shown. The name
 * strings tie everything together, since each must match a list entry, a switch case and a Sound
 * name, and for the repeat check, the current sprite's name.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Both serialized references must be assigned in the inspector, since Start uses them on the first
/// frame.
/// </summary>
public class Bug : MonoBehaviour
{

    /// <summary>
    /// Its image's current sprite is the only record of which bug is on screen; both click handlers
    /// read its name as the current key.
    /// </summary>
    [SerializeField]
    public Button _Bug;

    /// <summary>
    /// Receives the key with underscores turned into spaces by Clean_Bug_Name.
    /// </summary>
    [SerializeField]
    public Text _txtBug;

    /// <summary>
    /// Holds only keys that Bug_Picker has cases for, and is emptied and refilled on every random
    /// pick.
    /// </summary>
    List<string> lstBugs = new List<string>();

    // Start is called before the first frame update
    void Start()
    {
        // The first bug is drawn when the scene starts; the button's starting sprite only matters
        // as the name that draw avoids.
        Click_Random_Bug();
    }

    public void Click_Bug()
    {
        GameObject s = EventSystem.current.currentSelectedGameObject;
        // The shown sprite's name is passed back in as the key, so the same bug's sound replays
        // and its label is rewritten; a sprite whose name matches no case changes nothing.
        string thisBug = _Bug.image.sprite.name;
        Bug_Picker(thisBug);
    }

    public void Click_Random_Bug()
    {
        GameObject s = EventSystem.current.currentSelectedGameObject;

        // Read before Bug_Picker swaps the sprite, so the loop below can avoid the bug now on
        // screen.
        string thisBug = _Bug.image.sprite.name;
        string Selected_Bug = string.Empty;

        // A new generator is made on every call and used only for this draw sequence.
        System.Random randNum = new System.Random();

        int num = 0;

        // Clear the bug list
        lstBugs.Clear();

        // Build the bug list
        Build_Bug_List();

        // Get a random bug.  Make sure it is not the the same bug that was just displayed
        do
        {
            // Next(n) returns 0 to n-1, so every index is valid; with the 40 bugs of the list the
            // retry chance per draw is 1 in 40.
            num = randNum.Next(lstBugs.Count);
            // If the shown sprite's name is not one of the keys, the first draw is always
            // accepted; the loop only repeats when the draw equals that name.
            Selected_Bug = lstBugs[num];
        } while (thisBug == Selected_Bug);

        // Selected_Bug always comes from the list, so it always hits a case in Bug_Picker.
        Bug_Picker(Selected_Bug);
    }

    public void Click_Home()
    {
        // Application.Quit is ignored in the editor and only closes a built player.
        Application.Quit();
    }

    /// <summary>
    /// Changes no list state; it only writes to the button, the label and the audio.
    /// </summary>
    private void Bug_Picker(string Selected_Bug)
    {
        // Each case does the same three steps, keyed by the name string; a name with no case falls
        // through and leaves sprite, label and sound as they were. A new bug needs a case here, an
        // Image_Data field, an entry in Build_Bug_List and a Sound of the same name in the
        // AudioManager.
        switch (Selected_Bug)
        {
            // Ants
            case "Carpenter_Ant":
                // The first two cases pass a literal to Play and the rest pass Selected_Bug; both
                // give the same name, because each literal equals its case label.
                _Bug.image.sprite = Image_Data._Carpenter_Ant;
                _txtBug.text = Clean_Bug_Name(Selected_Bug);
                // FindObjectOfType searches the scene on every call and returns null when no
                // active AudioManager exists, so one must be present; an unknown sound name is
                // only logged by AudioManager.Play.
                FindObjectOfType<AudioManager>().Play("Carpenter_Ant");
                break;

            case "Black_Garden_Ant":
                _Bug.image.sprite = Image_Data._Black_Garden_Ant;
                _txtBug.text = Clean_Bug_Name(Selected_Bug);
                FindObjectOfType<AudioManager>().Play("Black_Garden_Ant");
                break;

            case "Fire_Ant":
                _Bug.image.sprite = Image_Data._Fire_Ant;
                _txtBug.text = Clean_Bug_Name(Selected_Bug);
                FindObjectOfType<AudioManager>().Play(Selected_Bug);
                break;

            case "Leaf_Cutter_Ant":
                _Bug.image.sprite = Image_Data._Leaf_Cutter_Ant;
                _txtBug.text = Clean_Bug_Name(Selected_Bug);
                FindObjectOfType<AudioManager>().Play(Selected_Bug);
                break;

            case "Army_Ant":
                _Bug.image.sprite = Image_Data._Army_Ant;
                _txtBug.text = Clean_Bug_Name(Selected_Bug);
                FindObjectOfType<AudioManager>().Play(Selected_Bug);
                break;

            // Beetles
            case "Deathwatch_Beetle":
                _Bug.image.sprite = Image_Data._Deathwatch_Beetle;
                _txtBug.text = Clean_Bug_Name(Selected_Bug);
                FindObjectOfType<AudioManager>().Play(Selected_Bug);
                break;

            case "Fire_Fly":
                // The key Fire_Fly uses the field _Firefly, which loads the Bugs/Fire_Fly sprite.
                _Bug.image.sprite = Image_Data._Firefly;
                _txtBug.text = Clean_Bug_Name(Selected_Bug);
                FindObjectOfType<AudioManager>().Play(Selected_Bug);
                break;

            case "Ground_Beetle":
                _Bug.image.sprite = Image_Data._Ground_Beetle;
                _txtBug.text = Clean_Bug_Name(Selected_Bug);
                FindObjectOfType<AudioManager>().Play(Selected_Bug);
                break;

            case "Ladybug":
                _Bug.image.sprite = Image_Data._Ladybug;
                _txtBug.text = Clean_Bug_Name(Selected_Bug);
                FindObjectOfType<AudioManager>().Play(Selected_Bug);
                break;

            case "Longhorned_Beetle":
                _Bug.image.sprite = Image_Data._Longhorned_Beetle;
                _txtBug.text = Clean_Bug_Name(Selected_Bug);
                FindObjectOfType<AudioManager>().Play(Selected_Bug);
                break;

            // Diptera
            case "Balloon_Fly":
                // The key Balloon_Fly uses the field _Ballon_Fly, which loads Bugs/Balloon_Fly.
                _Bug.image.sprite = Image_Data._Ballon_Fly;
                _txtBug.text = Clean_Bug_Name(Selected_Bug);
                FindObjectOfType<AudioManager>().Play(Selected_Bug);
                break;

            case "Blow_Fly":
                _Bug.image.sprite = Image_Data._Blow_Fly;
                _txtBug.text = Clean_Bug_Name(Selected_Bug);
                FindObjectOfType<AudioManager>().Play(Selected_Bug);
                break;

            case "Fruit_Fly":
                _Bug.image.sprite = Image_Data._Fruit_Fly;
                _txtBug.text = Clean_Bug_Name(Selected_Bug);
                FindObjectOfType<AudioManager>().Play(Selected_Bug);
                break;

            case "Mosquito":
                _Bug.image.sprite = Image_Data._Mosquito;
                _txtBug.text = Clean_Bug_Name(Selected_Bug);
                FindObjectOfType<AudioManager>().Play(Selected_Bug);
                break;

            case "Horse_Fly":
                _Bug.image.sprite = Image_Data._Horse_Fly;
                _txtBug.text = Clean_Bug_Name(Selected_Bug);
                FindObjectOfType<AudioManager>().Play(Selected_Bug);
                break;

            // Butterflys 
            case "Regal_Fritillary":
                _Bug.image.sprite = Image_Data._Regal_Fritillary;
                _txtBug.text = Clean_Bug_Name(Selected_Bug);
                FindObjectOfType<AudioManager>().Play(Selected_Bug);
                break;

            case "Monarch":
                _Bug.image.sprite = Image_Data._Monarch;
                _txtBug.text = Clean_Bug_Name(Selected_Bug);
                FindObjectOfType<AudioManager>().Play(Selected_Bug);
                break;

            case "Piedmont_Ringlet_Butterfly":
                // This longer key uses the field _Piedmont_Ringlet, whose path keeps the Butterfly
                // suffix; Northern_Blue_Butterfly below works the same way.
                _Bug.image.sprite = Image_Data._Piedmont_Ringlet;
                _txtBug.text = Clean_Bug_Name(Selected_Bug);
                FindObjectOfType<AudioManager>().Play(Selected_Bug);
                break;

            case "Northern_Blue_Butterfly":
                _Bug.image.sprite = Image_Data._Northern_Blue;
                _txtBug.text = Clean_Bug_Name(Selected_Bug);
                FindObjectOfType<AudioManager>().Play(Selected_Bug);
                break;

            case "Orangetip":
                _Bug.image.sprite = Image_Data._Orangetip;
                _txtBug.text = Clean_Bug_Name(Selected_Bug);
                FindObjectOfType<AudioManager>().Play(Selected_Bug);
                break;

            case "Red_Admiral":
                _Bug.image.sprite = Image_Data._Red_Admiral;
                _txtBug.text = Clean_Bug_Name(Selected_Bug);
                FindObjectOfType<AudioManager>().Play(Selected_Bug);
                break;

            case "Green_Hairstreak":
                _Bug.image.sprite = Image_Data._Green_Hairstreak;
                _txtBug.text = Clean_Bug_Name(Selected_Bug);
                FindObjectOfType<AudioManager>().Play(Selected_Bug);
                break;

            case "Blue_Morpho":
                _Bug.image.sprite = Image_Data._Blue_Morpho;
                _txtBug.text = Clean_Bug_Name(Selected_Bug);
                FindObjectOfType<AudioManager>().Play(Selected_Bug);
                break;

            case "Zebra_Swallowtail":
                _Bug.image.sprite = Image_Data._Zebra_Swallowtail;
                _txtBug.text = Clean_Bug_Name(Selected_Bug);
                FindObjectOfType<AudioManager>().Play(Selected_Bug);
                break;

            case "Queen_Alexandras_Birdwing":
                _Bug.image.sprite = Image_Data._Queen_Alexandras_Birdwing;
                _txtBug.text = Clean_Bug_Name(Selected_Bug);
                FindObjectOfType<AudioManager>().Play(Selected_Bug);
                break;

            // Earwigs
            case "European_Earwig":
                _Bug.image.sprite = Image_Data._European_Earwig;
                _txtBug.text = Clean_Bug_Name(Selected_Bug);
                FindObjectOfType<AudioManager>().Play(Selected_Bug);
                break;

            case "Red_Legged_Earwig":
                _Bug.image.sprite = Image_Data._Red_Legged_Earwig;
                _txtBug.text = Clean_Bug_Name(Selected_Bug);
                FindObjectOfType<AudioManager>().Play(Selected_Bug);
                break;

            case "Striped_Earwig":
                _Bug.image.sprite = Image_Data._Striped_Earwig;
                _txtBug.text = Clean_Bug_Name(Selected_Bug);
                FindObjectOfType<AudioManager>().Play(Selected_Bug);
                break;

            // Spiders
            case "Black_Widow":
                _Bug.image.sprite = Image_Data._Black_Widow;
                _txtBug.text = Clean_Bug_Name(Selected_Bug);
                FindObjectOfType<AudioManager>().Play(Selected_Bug);
                break;

            case "Brown_Recluse":
                _Bug.image.sprite = Image_Data._Brown_Recluse;
                _txtBug.text = Clean_Bug_Name(Selected_Bug);
                FindObjectOfType<AudioManager>().Play(Selected_Bug);
                break;

            case "Grass_Spider":
                _Bug.image.sprite = Image_Data._Grass_Spider;
                _txtBug.text = Clean_Bug_Name(Selected_Bug);
                FindObjectOfType<AudioManager>().Play(Selected_Bug);
                break;

            case "Wolf_Spider":
                _Bug.image.sprite = Image_Data._Wolf_Spider;
                _txtBug.text = Clean_Bug_Name(Selected_Bug);
                FindObjectOfType<AudioManager>().Play(Selected_Bug);
                break;

            case "Jumping_Spider":
                _Bug.image.sprite = Image_Data._Jumping_Spider;
                _txtBug.text = Clean_Bug_Name(Selected_Bug);
                FindObjectOfType<AudioManager>().Play(Selected_Bug);
                break;

            case "Brazilian_Wandering_Spider":
                _Bug.image.sprite = Image_Data._Brazilian_Wandering_Spider;
                _txtBug.text = Clean_Bug_Name(Selected_Bug);
                FindObjectOfType<AudioManager>().Play(Selected_Bug);
                break;

            case "Tarantula":
                _Bug.image.sprite = Image_Data._Tarantula;
                _txtBug.text = Clean_Bug_Name(Selected_Bug);
                FindObjectOfType<AudioManager>().Play(Selected_Bug);
                break;

            // Wasps
            case "Honey_Bee":
                _Bug.image.sprite = Image_Data._Honey_Bee;
                _txtBug.text = Clean_Bug_Name(Selected_Bug);
                FindObjectOfType<AudioManager>().Play(Selected_Bug);
                break;

            case "Bumblebee":
                _Bug.image.sprite = Image_Data._Bumblebee;
                _txtBug.text = Clean_Bug_Name(Selected_Bug);
                FindObjectOfType<AudioManager>().Play(Selected_Bug);
                break;

            case "Africanized_Honey_Bee":
                _Bug.image.sprite = Image_Data._Africanized_Honey_Bee;
                _txtBug.text = Clean_Bug_Name(Selected_Bug);
                FindObjectOfType<AudioManager>().Play(Selected_Bug);
                break;

            case "Mud_Dauber":
                _Bug.image.sprite = Image_Data._Mud_Dauber;
                _txtBug.text = Clean_Bug_Name(Selected_Bug);
                FindObjectOfType<AudioManager>().Play(Selected_Bug);
                break;

            case "Yellow_Jacket":
                _Bug.image.sprite = Image_Data._Yellow_Jacket;
                _txtBug.text = Clean_Bug_Name(Selected_Bug);
                FindObjectOfType<AudioManager>().Play(Selected_Bug);
                break;
        }
    }

    /// <summary>
    /// Appends without checking for duplicates, so it relies on Click_Random_Bug clearing the list
    /// first; without that each call would add another 40 entries, doubling every key.
    /// </summary>
    private void Build_Bug_List()
    {
        // Ants
        lstBugs.Add("Carpenter_Ant");
        lstBugs.Add("Black_Garden_Ant");
        lstBugs.Add("Fire_Ant");
        lstBugs.Add("Leaf_Cutter_Ant");
        lstBugs.Add("Army_Ant");

        // Beetles
        lstBugs.Add("Deathwatch_Beetle");
        lstBugs.Add("Fire_Fly");
        lstBugs.Add("Ground_Beetle");
        lstBugs.Add("Ladybug");
        lstBugs.Add("Longhorned_Beetle");

        // Diptera
        lstBugs.Add("Balloon_Fly");
        lstBugs.Add("Blow_Fly");
        lstBugs.Add("Fruit_Fly");
        lstBugs.Add("Mosquito");
        lstBugs.Add("Horse_Fly");

        // Butterflys
        lstBugs.Add("Regal_Fritillary");
        lstBugs.Add("Monarch");
        lstBugs.Add("Piedmont_Ringlet_Butterfly");
        lstBugs.Add("Northern_Blue_Butterfly");
        lstBugs.Add("Orangetip");
        lstBugs.Add("Red_Admiral");
        lstBugs.Add("Green_Hairstreak");
        lstBugs.Add("Blue_Morpho");
        lstBugs.Add("Zebra_Swallowtail");
        // Ten butterflies out of 40 keys make a butterfly come up a quarter of the time, against 3
        // in 40 for an earwig, since every index is equally likely.
        lstBugs.Add("Queen_Alexandras_Birdwing");

        // Earwigs
        lstBugs.Add("European_Earwig");
        lstBugs.Add("Red_Legged_Earwig");
        lstBugs.Add("Striped_Earwig");

        // Spiders
        lstBugs.Add("Black_Widow");
        lstBugs.Add("Brown_Recluse");
        lstBugs.Add("Grass_Spider");
        lstBugs.Add("Wolf_Spider");
        lstBugs.Add("Jumping_Spider");
        lstBugs.Add("Brazilian_Wandering_Spider");
        lstBugs.Add("Tarantula");

        // Waspes
        lstBugs.Add("Honey_Bee");
        lstBugs.Add("Bumblebee");
        lstBugs.Add("Africanized_Honey_Bee");
        lstBugs.Add("Mud_Dauber");
        // Forty keys in total: 5 ants, 5 beetles, 5 flies, 10 butterflies, 3 earwigs, 7 spiders
        // and 5 wasps, matching the switch cases one for one.
        lstBugs.Add("Yellow_Jacket");
    }

    private string Clean_Bug_Name(string Bug_Name)
    {
        // Only underscores change, so Red_Legged_Earwig is shown as Red Legged Earwig; case is
        // kept and no other punctuation is added.
        Bug_Name = Bug_Name.Replace("_", " ");

        return Bug_Name;
    }
}
