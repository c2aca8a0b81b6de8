/*
 * Holds shared static state: an integer that ModelVisibility writes on mouse enter and exit and
 * tests before hiding, plus references to forty scene objects that Start looks up by name.
 * ModelVisibility reads these references to hide and restore the whole model. This Start must
 * therefore have run in the scene before those reads, and every lookup must have found its object.
 * Being static, the values are shared by all instances and are not tied to any one of them.
 */
using System;
using UnityEngine;

[Serializable]
public class HoverCount : MonoBehaviour
{
    /// <summary>
    /// Only ModelVisibility writes this, setting 4 on mouse enter and 0 on exit. Its Update hides
    /// the model only while the value equals 4.
    /// </summary>
    [NonSerialized]
    public static int hoverCount;
    /// <summary>
    /// The fourteen lower and fourteen upper fields that follow each pair a left and a right
    /// object, and each is filled by a matching lookup in Start.
    /// </summary>
    [NonSerialized]
    public static GameObject lowerLeftCanine;
    [NonSerialized]
    public static GameObject lowerRightCanine;
    [NonSerialized]
    public static GameObject lowerLeftCentralIncisor;
    [NonSerialized]
    public static GameObject lowerRightCentralIncisor;
    [NonSerialized]
    public static GameObject lowerLeftLateralIncisor;
    [NonSerialized]
    public static GameObject lowerRightLateralIncisor;
    [NonSerialized]
    public static GameObject lowerLeftMolar1;
    [NonSerialized]
    public static GameObject lowerRightMolar1;
    [NonSerialized]
    public static GameObject lowerLeftMolar2;
    [NonSerialized]
    public static GameObject lowerRightMolar2;
    [NonSerialized]
    public static GameObject lowerLeftPremolar1;
    [NonSerialized]
    public static GameObject lowerRightPremolar1;
    [NonSerialized]
    public static GameObject lowerLeftPremolar2;
    [NonSerialized]
    public static GameObject lowerRightPremolar2;
    [NonSerialized]
    public static GameObject upperLeftCanine;
    [NonSerialized]
    public static GameObject upperRightCanine;
    [NonSerialized]
    public static GameObject upperLeftCentralIncisor;
    [NonSerialized]
    public static GameObject upperRightCentralIncisor;
    [NonSerialized]
    public static GameObject upperLeftLateralIncisor;
    [NonSerialized]
    public static GameObject upperRightLateralIncisor;
    [NonSerialized]
    public static GameObject upperLeftMolar1;
    [NonSerialized]
    public static GameObject upperRightMolar1;
    [NonSerialized]
    public static GameObject upperLeftMolar2;
    [NonSerialized]
    public static GameObject upperRightMolar2;
    [NonSerialized]
    public static GameObject upperLeftPremolar1;
    [NonSerialized]
    public static GameObject upperRightPremolar1;
    [NonSerialized]
    public static GameObject upperLeftPremolar2;
    [NonSerialized]
    public static GameObject upperRightPremolar2;
    /// <summary>
    /// The remaining twelve references are single objects, each matched to one name in Start.
    /// </summary>
    [NonSerialized]
    public static GameObject atlas;
    [NonSerialized]
    public static GameObject axis;
    [NonSerialized]
    public static GameObject c03;
    [NonSerialized]
    public static GameObject c04;
    [NonSerialized]
    public static GameObject c05;
    [NonSerialized]
    public static GameObject c06;
    [NonSerialized]
    public static GameObject c07;
    [NonSerialized]
    public static GameObject discs;
    [NonSerialized]
    public static GameObject mandible;
    [NonSerialized]
    public static GameObject ribs;
    [NonSerialized]
    public static GameObject skull;
    [NonSerialized]
    public static GameObject t01;
    /// <summary>
    /// Each GameObject.Find call scans the scene for an active object with that exact name and
    /// yields null when none matches. Looking them up once here keeps the per-frame code in
    /// ModelVisibility free of searches.
    /// </summary>
    public virtual void Start()
    {
        // A null here surfaces later as an exception when ModelVisibility touches that reference's
        // renderer or collider.
        lowerLeftCanine = GameObject.Find("Lower Canine Left Geo");
        lowerRightCanine = GameObject.Find("Lower Canine Right Geo");
        lowerLeftCentralIncisor = GameObject.Find("Lower Central Incisor Left Geo");
        lowerRightCentralIncisor = GameObject.Find("Lower Central Incisor Right Geo");
        lowerLeftLateralIncisor = GameObject.Find("Lower Lateral Incisor Left Geo");
        lowerRightLateralIncisor = GameObject.Find("Lower Lateral Incisor Right Geo");
        lowerLeftMolar1 = GameObject.Find("Lower Molar 1 Left Geo");
        lowerRightMolar1 = GameObject.Find("Lower Molar 1 Right Geo");
        lowerLeftMolar2 = GameObject.Find("Lower Molar 2 Left Geo");
        lowerRightMolar2 = GameObject.Find("Lower Molar 2 Right Geo");
        lowerLeftPremolar1 = GameObject.Find("Lower Premolar 1 Left Geo");
        lowerRightPremolar1 = GameObject.Find("Lower Premolar 1 Right Geo");
        lowerLeftPremolar2 = GameObject.Find("Lower Premolar 2 Left Geo");
        lowerRightPremolar2 = GameObject.Find("Lower Premolar 2 Right Geo");
        // Upper names follow the same pattern as the lower ones, with only the leading word
        // changed.
        upperLeftCanine = GameObject.Find("Upper Canine Left Geo");
        upperRightCanine = GameObject.Find("Upper Canine Right Geo");
        upperLeftCentralIncisor = GameObject.Find("Upper Central Incisor Left Geo");
        upperRightCentralIncisor = GameObject.Find("Upper Central Incisor Right Geo");
        upperLeftLateralIncisor = GameObject.Find("Upper Lateral Incisor Left Geo");
        upperRightLateralIncisor = GameObject.Find("Upper Lateral Incisor Right Geo");
        upperLeftMolar1 = GameObject.Find("Upper Molar 1 Left Geo");
        upperRightMolar1 = GameObject.Find("Upper Molar 1 Right Geo");
        upperLeftMolar2 = GameObject.Find("Upper Molar 2 Left Geo");
        upperRightMolar2 = GameObject.Find("Upper Molar 2 Right Geo");
        upperLeftPremolar1 = GameObject.Find("Upper Premolar 1 Left Geo");
        upperRightPremolar1 = GameObject.Find("Upper Premolar 1 Right Geo");
        upperLeftPremolar2 = GameObject.Find("Upper Premolar 2 Left Geo");
        upperRightPremolar2 = GameObject.Find("Upper Premolar 2 Right Geo");
        // Names from here on do not follow the left and right pattern, so each string must match
        // its scene object exactly, spelling included.
        atlas = GameObject.Find("Atlas Geo");
        axis = GameObject.Find("Axis Geo");
        c03 = GameObject.Find("C03 Geo");
        c04 = GameObject.Find("C04 Geo");
        c05 = GameObject.Find("C05 Geo");
        c06 = GameObject.Find("C06 Geo");
        c07 = GameObject.Find("C07 Geo");
        // Renaming a model object in the scene requires changing the matching string here as well.
        discs = GameObject.Find("Intervertabral Discs Geo");
        mandible = GameObject.Find("Mandible Geo");
        ribs = GameObject.Find("Ribs 01 Geo");
        skull = GameObject.Find("Skull Geo");
        t01 = GameObject.Find("T01 Geo");
    }

    public virtual void Main()
    {
    }
}
