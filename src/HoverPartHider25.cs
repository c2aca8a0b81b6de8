/*
 * Holding the left mouse button while the pointer is over this object switches off the Renderer
 * and Collider of thirty-nine objects kept in static fields of HoverCount, and a Reset button
 * switches them back on. On hover this script writes its id, 25, into the static
 * HoverCount.hoverCount, which all the hiders share. Update checks that id and the mouse button
 * every frame and, when both match, performs the hide and sets reset. OnGUI draws the button only
 * while reset is set, and a click undoes the hide and clears the flag. All referenced HoverCount
 * fields must be set before use.
 */
using System;
using UnityEngine;

[Serializable]


public class HoverPartHider25 : MonoBehaviour
{
    /// <summary>
    /// Instance flag telling OnGUI to show the Reset button because this script has hidden the
    /// group. Update turns it on and the button turns it off. As a public field it can also start
    /// as true from the Inspector.
    /// </summary>
    public bool reset;


    /// <summary>
    /// Unity sends this when the pointer moves onto this object's collider. The stored 25 is what
    /// Update waits for, so the id has to be unique among hiders, or several would hide on the same
    /// hover.
    /// </summary>
    public virtual void OnMouseEnter()
    {
        HoverCount.hoverCount = 25;
    }

    /// <summary>
    /// Always writes 0, even if another hider has already put its own id there, so this exit can
    /// cancel that hover as well. No hider's id is 0, which keeps every Update idle until another
    /// enter.
    /// </summary>
    public virtual void OnMouseExit()
    {
        HoverCount.hoverCount = 0;
    }

    /// <summary>
    /// OnGUI runs once per GUI event, so it can run several times a frame. The click is reported on
    /// a single event, so the restore runs once per click.
    /// </summary>
    public virtual void OnGUI()
    {

        // The tint is stored in shared GUI state and colours every control drawn after this point
        // in the current GUI pass, including controls drawn by other scripts.
        GUI.backgroundColor = Color.cyan;

        // Example: at 800 by 600 the rect is x 340, y 540, size 120 by 40, which centres it across
        // the screen and leaves 20 pixels below it. Integer halving means an odd width such as 801
        // still gives 400 - 60 = 340. When reset is false, short-circuiting skips GUI.Button, so
        // no button exists to click.
        if (reset && GUI.Button(new Rect(Screen.width / 2 - 60, Screen.height - 60, 120, 40), "Reset"))
        {
            // Mirrors the hide in Update object for object and in the same order. If the two lists
            // drift apart, a reset no longer returns the scene to how it was before the hide.
            HoverCount.lowerLeftCanine.renderer.enabled = true;
            HoverCount.lowerRightCanine.renderer.enabled = true;
            HoverCount.lowerLeftCentralIncisor.renderer.enabled = true;
            HoverCount.lowerRightCentralIncisor.renderer.enabled = true;
            HoverCount.lowerLeftLateralIncisor.renderer.enabled = true;
            HoverCount.lowerRightLateralIncisor.renderer.enabled = true;
            HoverCount.lowerLeftMolar1.renderer.enabled = true;
            HoverCount.lowerRightMolar1.renderer.enabled = true;
            HoverCount.lowerLeftMolar2.renderer.enabled = true;
            HoverCount.lowerRightMolar2.renderer.enabled = true;
            HoverCount.lowerLeftPremolar1.renderer.enabled = true;
            HoverCount.lowerRightPremolar1.renderer.enabled = true;
            HoverCount.lowerLeftPremolar2.renderer.enabled = true;
            HoverCount.lowerRightPremolar2.renderer.enabled = true;
            HoverCount.upperLeftCanine.renderer.enabled = true;
            HoverCount.upperRightCanine.renderer.enabled = true;
            HoverCount.upperLeftCentralIncisor.renderer.enabled = true;
            HoverCount.upperRightCentralIncisor.renderer.enabled = true;
            HoverCount.upperLeftLateralIncisor.renderer.enabled = true;
            HoverCount.upperRightLateralIncisor.renderer.enabled = true;
            HoverCount.upperLeftMolar1.renderer.enabled = true;
            HoverCount.upperRightMolar1.renderer.enabled = true;
            HoverCount.upperLeftMolar2.renderer.enabled = true;
            HoverCount.upperRightMolar2.renderer.enabled = true;
            // upperLeftPremolar1 is left out here and in Update, so this script never hides or
            // shows that object.
            HoverCount.upperRightPremolar1.renderer.enabled = true;
            HoverCount.upperLeftPremolar2.renderer.enabled = true;
            HoverCount.upperRightPremolar2.renderer.enabled = true;
            HoverCount.atlas.renderer.enabled = true;
            HoverCount.axis.renderer.enabled = true;
            HoverCount.c03.renderer.enabled = true;
            HoverCount.c04.renderer.enabled = true;
            HoverCount.c05.renderer.enabled = true;
            HoverCount.c06.renderer.enabled = true;
            HoverCount.c07.renderer.enabled = true;
            HoverCount.discs.renderer.enabled = true;
            HoverCount.mandible.renderer.enabled = true;
            HoverCount.ribs.renderer.enabled = true;
            HoverCount.skull.renderer.enabled = true;
            HoverCount.t01.renderer.enabled = true;
            // Colliders are turned back on together with renderers so the restored objects take
            // mouse events again. Leaving them off would make the objects visible but not
            // hoverable.
            HoverCount.lowerLeftCanine.collider.enabled = true;
            HoverCount.lowerRightCanine.collider.enabled = true;
            HoverCount.lowerLeftCentralIncisor.collider.enabled = true;
            HoverCount.lowerRightCentralIncisor.collider.enabled = true;
            HoverCount.lowerLeftLateralIncisor.collider.enabled = true;
            HoverCount.lowerRightLateralIncisor.collider.enabled = true;
            HoverCount.lowerLeftMolar1.collider.enabled = true;
            HoverCount.lowerRightMolar1.collider.enabled = true;
            HoverCount.lowerLeftMolar2.collider.enabled = true;
            HoverCount.lowerRightMolar2.collider.enabled = true;
            HoverCount.lowerLeftPremolar1.collider.enabled = true;
            HoverCount.lowerRightPremolar1.collider.enabled = true;
            HoverCount.lowerLeftPremolar2.collider.enabled = true;
            HoverCount.lowerRightPremolar2.collider.enabled = true;
            HoverCount.upperLeftCanine.collider.enabled = true;
            HoverCount.upperRightCanine.collider.enabled = true;
            HoverCount.upperLeftCentralIncisor.collider.enabled = true;
            HoverCount.upperRightCentralIncisor.collider.enabled = true;
            HoverCount.upperLeftLateralIncisor.collider.enabled = true;
            HoverCount.upperRightLateralIncisor.collider.enabled = true;
            HoverCount.upperLeftMolar1.collider.enabled = true;
            HoverCount.upperRightMolar1.collider.enabled = true;
            HoverCount.upperLeftMolar2.collider.enabled = true;
            HoverCount.upperRightMolar2.collider.enabled = true;
            HoverCount.upperRightPremolar1.collider.enabled = true;
            HoverCount.upperLeftPremolar2.collider.enabled = true;
            HoverCount.upperRightPremolar2.collider.enabled = true;
            HoverCount.atlas.collider.enabled = true;
            HoverCount.axis.collider.enabled = true;
            HoverCount.c03.collider.enabled = true;
            HoverCount.c04.collider.enabled = true;
            HoverCount.c05.collider.enabled = true;
            HoverCount.c06.collider.enabled = true;
            HoverCount.c07.collider.enabled = true;
            HoverCount.discs.collider.enabled = true;
            HoverCount.mandible.collider.enabled = true;
            HoverCount.ribs.collider.enabled = true;
            HoverCount.skull.collider.enabled = true;
            HoverCount.t01.collider.enabled = true;

            // The flag goes false once the objects are restored, so later GUI events draw no
            // button until another hide.
            reset = false;
        }
    }

    /// <summary>
    /// Reads the mouse every frame instead of reacting to a click event, so for as long as the
    /// button is held and hoverCount is 25 the hide runs again each frame. The repeat only rewrites
    /// false values and changes nothing.
    /// </summary>
    public virtual void Update()
    {
        // GetMouseButton reports the held state rather than the moment of a press, and hoverCount
        // carries the hover, so the hide needs both conditions in the same frame.
        if (Input.GetMouseButton(0) && HoverCount.hoverCount == 25)
        {
            // Turning a Renderer off only stops drawing. The object stays active, and its scripts
            // and transform keep working.
            HoverCount.lowerLeftCanine.renderer.enabled = false;
            HoverCount.lowerRightCanine.renderer.enabled = false;
            HoverCount.lowerLeftCentralIncisor.renderer.enabled = false;
            HoverCount.lowerRightCentralIncisor.renderer.enabled = false;
            HoverCount.lowerLeftLateralIncisor.renderer.enabled = false;
            HoverCount.lowerRightLateralIncisor.renderer.enabled = false;
            HoverCount.lowerLeftMolar1.renderer.enabled = false;
            HoverCount.lowerRightMolar1.renderer.enabled = false;
            HoverCount.lowerLeftMolar2.renderer.enabled = false;
            HoverCount.lowerRightMolar2.renderer.enabled = false;
            HoverCount.lowerLeftPremolar1.renderer.enabled = false;
            HoverCount.lowerRightPremolar1.renderer.enabled = false;
            HoverCount.lowerLeftPremolar2.renderer.enabled = false;
            HoverCount.lowerRightPremolar2.renderer.enabled = false;
            HoverCount.upperLeftCanine.renderer.enabled = false;
            HoverCount.upperRightCanine.renderer.enabled = false;
            HoverCount.upperLeftCentralIncisor.renderer.enabled = false;
            HoverCount.upperRightCentralIncisor.renderer.enabled = false;
            HoverCount.upperLeftLateralIncisor.renderer.enabled = false;
            HoverCount.upperRightLateralIncisor.renderer.enabled = false;
            HoverCount.upperLeftMolar1.renderer.enabled = false;
            HoverCount.upperRightMolar1.renderer.enabled = false;
            HoverCount.upperLeftMolar2.renderer.enabled = false;
            HoverCount.upperRightMolar2.renderer.enabled = false;
            HoverCount.upperRightPremolar1.renderer.enabled = false;
            HoverCount.upperLeftPremolar2.renderer.enabled = false;
            HoverCount.upperRightPremolar2.renderer.enabled = false;
            HoverCount.atlas.renderer.enabled = false;
            HoverCount.axis.renderer.enabled = false;
            HoverCount.c03.renderer.enabled = false;
            HoverCount.c04.renderer.enabled = false;
            HoverCount.c05.renderer.enabled = false;
            HoverCount.c06.renderer.enabled = false;
            HoverCount.c07.renderer.enabled = false;
            HoverCount.discs.renderer.enabled = false;
            HoverCount.mandible.renderer.enabled = false;
            HoverCount.ribs.renderer.enabled = false;
            HoverCount.skull.renderer.enabled = false;
            HoverCount.t01.renderer.enabled = false;
            // Collider shutdown keeps the hidden objects from receiving mouse enter and exit
            // events, so empty space cannot trigger their hiders.
            HoverCount.lowerLeftCanine.collider.enabled = false;
            HoverCount.lowerRightCanine.collider.enabled = false;
            HoverCount.lowerLeftCentralIncisor.collider.enabled = false;
            HoverCount.lowerRightCentralIncisor.collider.enabled = false;
            HoverCount.lowerLeftLateralIncisor.collider.enabled = false;
            HoverCount.lowerRightLateralIncisor.collider.enabled = false;
            HoverCount.lowerLeftMolar1.collider.enabled = false;
            HoverCount.lowerRightMolar1.collider.enabled = false;
            HoverCount.lowerLeftMolar2.collider.enabled = false;
            HoverCount.lowerRightMolar2.collider.enabled = false;
            HoverCount.lowerLeftPremolar1.collider.enabled = false;
            HoverCount.lowerRightPremolar1.collider.enabled = false;
            HoverCount.lowerLeftPremolar2.collider.enabled = false;
            HoverCount.lowerRightPremolar2.collider.enabled = false;
            HoverCount.upperLeftCanine.collider.enabled = false;
            HoverCount.upperRightCanine.collider.enabled = false;
            HoverCount.upperLeftCentralIncisor.collider.enabled = false;
            HoverCount.upperRightCentralIncisor.collider.enabled = false;
            HoverCount.upperLeftLateralIncisor.collider.enabled = false;
            HoverCount.upperRightLateralIncisor.collider.enabled = false;
            HoverCount.upperLeftMolar1.collider.enabled = false;
            HoverCount.upperRightMolar1.collider.enabled = false;
            HoverCount.upperLeftMolar2.collider.enabled = false;
            HoverCount.upperRightMolar2.collider.enabled = false;
            HoverCount.upperRightPremolar1.collider.enabled = false;
            HoverCount.upperLeftPremolar2.collider.enabled = false;
            HoverCount.upperRightPremolar2.collider.enabled = false;
            HoverCount.atlas.collider.enabled = false;
            HoverCount.axis.collider.enabled = false;
            HoverCount.c03.collider.enabled = false;
            HoverCount.c04.collider.enabled = false;
            HoverCount.c05.collider.enabled = false;
            HoverCount.c06.collider.enabled = false;
            HoverCount.c07.collider.enabled = false;
            HoverCount.discs.collider.enabled = false;
            HoverCount.mandible.collider.enabled = false;
            HoverCount.ribs.collider.enabled = false;
            HoverCount.skull.collider.enabled = false;
            HoverCount.t01.collider.enabled = false;

            // Set once everything is hidden, so OnGUI shows the Reset button on its next event.
            // Each later frame of the same hold sets it again with no further effect.
            reset = true;
        }
    }
}
