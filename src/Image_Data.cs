/*
 * Holds one static Sprite per bug, each loaded from a Resources folder under the Bugs path, for
 * Bug_Picker to put on the button. All fields are static initializers, so they are loaded together
 * when the class is first used and shared for the rest of the session, with no instance of the
 * component needed. Resources.Load returns null when no sprite exists at a path, and that null
 * would then be assigned as the button's sprite.
 */
using UnityEngine;

/// <summary>
/// Paths omit the file extension and are relative to a Resources folder; each path's last part
/// equals the key Bug uses for that bug, even where the field name differs.
/// </summary>
public class Image_Data : MonoBehaviour
{
    // Ants
    public static Sprite _Carpenter_Ant = Resources.Load<Sprite>("Bugs/Carpenter_Ant");
    public static Sprite _Black_Garden_Ant = Resources.Load<Sprite>("Bugs/Black_Garden_Ant");
    public static Sprite _Fire_Ant = Resources.Load<Sprite>("Bugs/Fire_Ant");
    public static Sprite _Leaf_Cutter_Ant = Resources.Load<Sprite>("Bugs/Leaf_Cutter_Ant");
    public static Sprite _Army_Ant = Resources.Load<Sprite>("Bugs/Army_Ant");

    // Beetles
    public static Sprite _Deathwatch_Beetle = Resources.Load<Sprite>("Bugs/Deathwatch_Beetle");
    /// <summary>
    /// _Firefly loads the Fire_Fly asset, matching the key Bug switches on.
    /// </summary>
    public static Sprite _Firefly = Resources.Load<Sprite>("Bugs/Fire_Fly");
    public static Sprite _Ground_Beetle = Resources.Load<Sprite>("Bugs/Ground_Beetle");
    public static Sprite _Ladybug = Resources.Load<Sprite>("Bugs/Ladybug");
    public static Sprite _Longhorned_Beetle = Resources.Load<Sprite>("Bugs/Longhorned_Beetle");

    // Diptera
    public static Sprite _Ballon_Fly = Resources.Load<Sprite>("Bugs/Balloon_Fly");
    public static Sprite _Blow_Fly = Resources.Load<Sprite>("Bugs/Blow_Fly");
    public static Sprite _Fruit_Fly = Resources.Load<Sprite>("Bugs/Fruit_Fly");
    public static Sprite _Mosquito = Resources.Load<Sprite>("Bugs/Mosquito");
    public static Sprite _Horse_Fly = Resources.Load<Sprite>("Bugs/Horse_Fly");

    // Butterflys
    public static Sprite _Regal_Fritillary = Resources.Load<Sprite>("Bugs/Regal_Fritillary");
    public static Sprite _Monarch = Resources.Load<Sprite>("Bugs/Monarch");
    /// <summary>
    /// _Piedmont_Ringlet and _Northern_Blue drop the Butterfly suffix from the field name only;
    /// their paths keep it.
    /// </summary>
    public static Sprite _Piedmont_Ringlet = Resources.Load<Sprite>("Bugs/Piedmont_Ringlet_Butterfly");
    public static Sprite _Northern_Blue = Resources.Load<Sprite>("Bugs/Northern_Blue_Butterfly");
    public static Sprite _Orangetip = Resources.Load<Sprite>("Bugs/Orangetip");
    public static Sprite _Red_Admiral = Resources.Load<Sprite>("Bugs/Red_Admiral");
    public static Sprite _Green_Hairstreak = Resources.Load<Sprite>("Bugs/Green_Hairstreak");
    public static Sprite _Blue_Morpho = Resources.Load<Sprite>("Bugs/Blue_Morpho");
    public static Sprite _Zebra_Swallowtail = Resources.Load<Sprite>("Bugs/Zebra_Swallowtail");
    public static Sprite _Queen_Alexandras_Birdwing = Resources.Load<Sprite>("Bugs/Queen_Alexandras_Birdwing");

    // Earwigs
    public static Sprite _European_Earwig = Resources.Load<Sprite>("Bugs/European_Earwig");
    public static Sprite _Red_Legged_Earwig = Resources.Load<Sprite>("Bugs/Red_Legged_Earwig");
    public static Sprite _Striped_Earwig = Resources.Load<Sprite>("Bugs/Striped_Earwig");

    // Spiders
    public static Sprite _Black_Widow = Resources.Load<Sprite>("Bugs/Black_Widow");
    public static Sprite _Brown_Recluse = Resources.Load<Sprite>("Bugs/Brown_Recluse");
    public static Sprite _Grass_Spider = Resources.Load<Sprite>("Bugs/Grass_Spider");
    public static Sprite _Wolf_Spider = Resources.Load<Sprite>("Bugs/Wolf_Spider");
    public static Sprite _Jumping_Spider = Resources.Load<Sprite>("Bugs/Jumping_Spider");
    public static Sprite _Brazilian_Wandering_Spider = Resources.Load<Sprite>("Bugs/Brazilian_Wandering_Spider");
    public static Sprite _Tarantula = Resources.Load<Sprite>("Bugs/Tarantula");

    // Waspes
    public static Sprite _Honey_Bee = Resources.Load<Sprite>("Bugs/Honey_Bee");
    public static Sprite _Bumblebee = Resources.Load<Sprite>("Bugs/Bumblebee");
    public static Sprite _Africanized_Honey_Bee = Resources.Load<Sprite>("Bugs/Africanized_Honey_Bee");
    public static Sprite _Mud_Dauber = Resources.Load<Sprite>("Bugs/Mud_Dauber");
    /// <summary>
    /// A new bug needs a field here whose path names a sprite under Bugs, plus the matching case in
    /// Bug_Picker.
    /// </summary>
    public static Sprite _Yellow_Jacket = Resources.Load<Sprite>("Bugs/Yellow_Jacket");
}
