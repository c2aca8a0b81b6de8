/*
 * Hides 39 objects referenced by HoverCount's static fields by disabling each one's renderer and
 * collider. This happens on any frame where the left mouse button is held and the shared hover
 * slot holds 28, the id this object writes when the pointer enters it. Leaving the object resets
 * the slot to 0. A hide sets the instance flag reset, which makes OnGUI draw a cyan Reset button.
 * Clicking it re-enables the same renderers and colliders and lowers the flag, so the two lists
 * always match.
 */
using System;
/// <summary>
/// reset is public, so Unity saves its value with the component. If it is saved as true, the Reset
/// button shows before anything is hidden.
/// </summary>
[Serializable]
public class ToothHoverGroup28 : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Links Update to OnGUI. Update sets it on a hide and a Reset click clears it. Each component
	/// holds its own copy even though the toggled objects are shared statics.
	/// </summary>
	public bool reset;
	/// <summary>
	/// Empty; Unity creates the instance, and reset starts false unless a saved value replaces it.
	/// </summary>
	public ToothHoverGroup28() { }
	/// <summary>
	/// Invoked when the pointer enters this object's collider. It records id 28 in the one shared
	/// slot that all three groups use.
	/// </summary>
	public virtual void OnMouseEnter()
	{
		// Matches the 28 tested in Update below, while groups 26 and 27 write their own ids, so
		// only one group reacts to a held button.
		HoverCount.hoverCount = 28;
	}
	/// <summary>
	/// Invoked when the pointer leaves the collider. With the slot back at 0, Update hides nothing
	/// more even with the button held.
	/// </summary>
	public virtual void OnMouseExit()
	{
		// Does not check whose id is stored, so it also wipes the value of a group entered after
		// this one.
		HoverCount.hoverCount = 0;
	}
	/// <summary>
	/// OnGUI can run several times per frame, one call per GUI event. GUI.Button is true only on
	/// the event that ends a click, so one click runs the restore once.
	/// </summary>
	public virtual void OnGUI()
	{
		// Colours the button background cyan. It is set on every call whether or not reset allows
		// a button.
		UnityEngine.GUI.backgroundColor = UnityEngine.Color.cyan;
		// Because of &&, nothing is drawn while reset is false. The 120 by 40 rect starts at x =
		// Screen.width / 2 - 60 and y = Screen.height - 60. On a 1280 by 720 screen that gives x
		// 580 to 700 and y 660 to 700, centred horizontally with its lower edge 20 pixels above
		// the bottom. Integer halving means an odd width rounds the centre down. Groups 26 and 27
		// use this same rect.
		if (reset && UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 2 - 60, UnityEngine.Screen.height - 60, 120, 40), "Reset"))
		{
			((UnityEngine.Renderer)HoverCount.lowerLeftCanine.renderer).enabled = true;
			((UnityEngine.Renderer)HoverCount.lowerRightCanine.renderer).enabled = true;
			((UnityEngine.Renderer)HoverCount.lowerLeftCentralIncisor.renderer).enabled = true;
			((UnityEngine.Renderer)HoverCount.lowerRightCentralIncisor.renderer).enabled = true;
			((UnityEngine.Renderer)HoverCount.lowerLeftLateralIncisor.renderer).enabled = true;
			((UnityEngine.Renderer)HoverCount.lowerRightLateralIncisor.renderer).enabled = true;
			((UnityEngine.Renderer)HoverCount.lowerLeftMolar1.renderer).enabled = true;
			((UnityEngine.Renderer)HoverCount.lowerRightMolar1.renderer).enabled = true;
			((UnityEngine.Renderer)HoverCount.lowerLeftMolar2.renderer).enabled = true;
			((UnityEngine.Renderer)HoverCount.lowerRightMolar2.renderer).enabled = true;
			((UnityEngine.Renderer)HoverCount.lowerLeftPremolar1.renderer).enabled = true;
			((UnityEngine.Renderer)HoverCount.lowerRightPremolar1.renderer).enabled = true;
			((UnityEngine.Renderer)HoverCount.lowerLeftPremolar2.renderer).enabled = true;
			((UnityEngine.Renderer)HoverCount.lowerRightPremolar2.renderer).enabled = true;
			((UnityEngine.Renderer)HoverCount.upperLeftCanine.renderer).enabled = true;
			((UnityEngine.Renderer)HoverCount.upperRightCanine.renderer).enabled = true;
			((UnityEngine.Renderer)HoverCount.upperLeftCentralIncisor.renderer).enabled = true;
			((UnityEngine.Renderer)HoverCount.upperRightCentralIncisor.renderer).enabled = true;
			((UnityEngine.Renderer)HoverCount.upperLeftLateralIncisor.renderer).enabled = true;
			((UnityEngine.Renderer)HoverCount.upperRightLateralIncisor.renderer).enabled = true;
			((UnityEngine.Renderer)HoverCount.upperLeftMolar1.renderer).enabled = true;
			((UnityEngine.Renderer)HoverCount.upperRightMolar1.renderer).enabled = true;
			((UnityEngine.Renderer)HoverCount.upperLeftMolar2.renderer).enabled = true;
			((UnityEngine.Renderer)HoverCount.upperRightMolar2.renderer).enabled = true;
			((UnityEngine.Renderer)HoverCount.upperLeftPremolar1.renderer).enabled = true;
			((UnityEngine.Renderer)HoverCount.upperRightPremolar1.renderer).enabled = true;
			((UnityEngine.Renderer)HoverCount.upperLeftPremolar2.renderer).enabled = true;
			((UnityEngine.Renderer)HoverCount.atlas.renderer).enabled = true;
			((UnityEngine.Renderer)HoverCount.axis.renderer).enabled = true;
			((UnityEngine.Renderer)HoverCount.c03.renderer).enabled = true;
			((UnityEngine.Renderer)HoverCount.c04.renderer).enabled = true;
			((UnityEngine.Renderer)HoverCount.c05.renderer).enabled = true;
			((UnityEngine.Renderer)HoverCount.c06.renderer).enabled = true;
			((UnityEngine.Renderer)HoverCount.c07.renderer).enabled = true;
			((UnityEngine.Renderer)HoverCount.discs.renderer).enabled = true;
			((UnityEngine.Renderer)HoverCount.mandible.renderer).enabled = true;
			((UnityEngine.Renderer)HoverCount.ribs.renderer).enabled = true;
			((UnityEngine.Renderer)HoverCount.skull.renderer).enabled = true;
			((UnityEngine.Renderer)HoverCount.t01.renderer).enabled = true;
			((UnityEngine.Collider)HoverCount.lowerLeftCanine.collider).enabled = true;
			((UnityEngine.Collider)HoverCount.lowerRightCanine.collider).enabled = true;
			((UnityEngine.Collider)HoverCount.lowerLeftCentralIncisor.collider).enabled = true;
			((UnityEngine.Collider)HoverCount.lowerRightCentralIncisor.collider).enabled = true;
			((UnityEngine.Collider)HoverCount.lowerLeftLateralIncisor.collider).enabled = true;
			((UnityEngine.Collider)HoverCount.lowerRightLateralIncisor.collider).enabled = true;
			((UnityEngine.Collider)HoverCount.lowerLeftMolar1.collider).enabled = true;
			((UnityEngine.Collider)HoverCount.lowerRightMolar1.collider).enabled = true;
			((UnityEngine.Collider)HoverCount.lowerLeftMolar2.collider).enabled = true;
			((UnityEngine.Collider)HoverCount.lowerRightMolar2.collider).enabled = true;
			((UnityEngine.Collider)HoverCount.lowerLeftPremolar1.collider).enabled = true;
			((UnityEngine.Collider)HoverCount.lowerRightPremolar1.collider).enabled = true;
			((UnityEngine.Collider)HoverCount.lowerLeftPremolar2.collider).enabled = true;
			((UnityEngine.Collider)HoverCount.lowerRightPremolar2.collider).enabled = true;
			((UnityEngine.Collider)HoverCount.upperLeftCanine.collider).enabled = true;
			((UnityEngine.Collider)HoverCount.upperRightCanine.collider).enabled = true;
			((UnityEngine.Collider)HoverCount.upperLeftCentralIncisor.collider).enabled = true;
			((UnityEngine.Collider)HoverCount.upperRightCentralIncisor.collider).enabled = true;
			((UnityEngine.Collider)HoverCount.upperLeftLateralIncisor.collider).enabled = true;
			((UnityEngine.Collider)HoverCount.upperRightLateralIncisor.collider).enabled = true;
			((UnityEngine.Collider)HoverCount.upperLeftMolar1.collider).enabled = true;
			((UnityEngine.Collider)HoverCount.upperRightMolar1.collider).enabled = true;
			((UnityEngine.Collider)HoverCount.upperLeftMolar2.collider).enabled = true;
			((UnityEngine.Collider)HoverCount.upperRightMolar2.collider).enabled = true;
			((UnityEngine.Collider)HoverCount.upperLeftPremolar1.collider).enabled = true;
			((UnityEngine.Collider)HoverCount.upperRightPremolar1.collider).enabled = true;
			((UnityEngine.Collider)HoverCount.upperLeftPremolar2.collider).enabled = true;
			((UnityEngine.Collider)HoverCount.atlas.collider).enabled = true;
			((UnityEngine.Collider)HoverCount.axis.collider).enabled = true;
			((UnityEngine.Collider)HoverCount.c03.collider).enabled = true;
			((UnityEngine.Collider)HoverCount.c04.collider).enabled = true;
			((UnityEngine.Collider)HoverCount.c05.collider).enabled = true;
			((UnityEngine.Collider)HoverCount.c06.collider).enabled = true;
			((UnityEngine.Collider)HoverCount.c07.collider).enabled = true;
			((UnityEngine.Collider)HoverCount.discs.collider).enabled = true;
			((UnityEngine.Collider)HoverCount.mandible.collider).enabled = true;
			((UnityEngine.Collider)HoverCount.ribs.collider).enabled = true;
			((UnityEngine.Collider)HoverCount.skull.collider).enabled = true;
			((UnityEngine.Collider)HoverCount.t01.collider).enabled = true;
			// Cleared once every renderer and collider above is enabled, which hides the button
			// from the next GUI pass onward.
			reset = false;
		}
	}
	/// <summary>
	/// Called every frame. GetMouseButton(0) is true for as long as the left button stays down, so
	/// a single press repeats the hide block each frame, rewriting the same false values.
	/// </summary>
	public virtual void Update()
	{
		// True only when the button is held and the slot is 28. Example: pointer over this object
		// with the button down gives 28 and true. The same press with the pointer over a group-26
		// object gives 26 and false. The colliders go off with the renderers, so the hidden
		// objects no longer get Unity's collider-based mouse events.
		if ((UnityEngine.Input.GetMouseButton(0) && HoverCount.hoverCount == 28))
		{
			((UnityEngine.Renderer)HoverCount.lowerLeftCanine.renderer).enabled = false;
			((UnityEngine.Renderer)HoverCount.lowerRightCanine.renderer).enabled = false;
			((UnityEngine.Renderer)HoverCount.lowerLeftCentralIncisor.renderer).enabled = false;
			((UnityEngine.Renderer)HoverCount.lowerRightCentralIncisor.renderer).enabled = false;
			((UnityEngine.Renderer)HoverCount.lowerLeftLateralIncisor.renderer).enabled = false;
			((UnityEngine.Renderer)HoverCount.lowerRightLateralIncisor.renderer).enabled = false;
			((UnityEngine.Renderer)HoverCount.lowerLeftMolar1.renderer).enabled = false;
			((UnityEngine.Renderer)HoverCount.lowerRightMolar1.renderer).enabled = false;
			((UnityEngine.Renderer)HoverCount.lowerLeftMolar2.renderer).enabled = false;
			((UnityEngine.Renderer)HoverCount.lowerRightMolar2.renderer).enabled = false;
			((UnityEngine.Renderer)HoverCount.lowerLeftPremolar1.renderer).enabled = false;
			((UnityEngine.Renderer)HoverCount.lowerRightPremolar1.renderer).enabled = false;
			((UnityEngine.Renderer)HoverCount.lowerLeftPremolar2.renderer).enabled = false;
			((UnityEngine.Renderer)HoverCount.lowerRightPremolar2.renderer).enabled = false;
			((UnityEngine.Renderer)HoverCount.upperLeftCanine.renderer).enabled = false;
			((UnityEngine.Renderer)HoverCount.upperRightCanine.renderer).enabled = false;
			((UnityEngine.Renderer)HoverCount.upperLeftCentralIncisor.renderer).enabled = false;
			((UnityEngine.Renderer)HoverCount.upperRightCentralIncisor.renderer).enabled = false;
			((UnityEngine.Renderer)HoverCount.upperLeftLateralIncisor.renderer).enabled = false;
			((UnityEngine.Renderer)HoverCount.upperRightLateralIncisor.renderer).enabled = false;
			((UnityEngine.Renderer)HoverCount.upperLeftMolar1.renderer).enabled = false;
			((UnityEngine.Renderer)HoverCount.upperRightMolar1.renderer).enabled = false;
			((UnityEngine.Renderer)HoverCount.upperLeftMolar2.renderer).enabled = false;
			((UnityEngine.Renderer)HoverCount.upperRightMolar2.renderer).enabled = false;
			((UnityEngine.Renderer)HoverCount.upperLeftPremolar1.renderer).enabled = false;
			((UnityEngine.Renderer)HoverCount.upperRightPremolar1.renderer).enabled = false;
			((UnityEngine.Renderer)HoverCount.upperLeftPremolar2.renderer).enabled = false;
			((UnityEngine.Renderer)HoverCount.atlas.renderer).enabled = false;
			((UnityEngine.Renderer)HoverCount.axis.renderer).enabled = false;
			((UnityEngine.Renderer)HoverCount.c03.renderer).enabled = false;
			((UnityEngine.Renderer)HoverCount.c04.renderer).enabled = false;
			((UnityEngine.Renderer)HoverCount.c05.renderer).enabled = false;
			((UnityEngine.Renderer)HoverCount.c06.renderer).enabled = false;
			((UnityEngine.Renderer)HoverCount.c07.renderer).enabled = false;
			((UnityEngine.Renderer)HoverCount.discs.renderer).enabled = false;
			((UnityEngine.Renderer)HoverCount.mandible.renderer).enabled = false;
			((UnityEngine.Renderer)HoverCount.ribs.renderer).enabled = false;
			((UnityEngine.Renderer)HoverCount.skull.renderer).enabled = false;
			((UnityEngine.Renderer)HoverCount.t01.renderer).enabled = false;
			((UnityEngine.Collider)HoverCount.lowerLeftCanine.collider).enabled = false;
			((UnityEngine.Collider)HoverCount.lowerRightCanine.collider).enabled = false;
			((UnityEngine.Collider)HoverCount.lowerLeftCentralIncisor.collider).enabled = false;
			((UnityEngine.Collider)HoverCount.lowerRightCentralIncisor.collider).enabled = false;
			((UnityEngine.Collider)HoverCount.lowerLeftLateralIncisor.collider).enabled = false;
			((UnityEngine.Collider)HoverCount.lowerRightLateralIncisor.collider).enabled = false;
			((UnityEngine.Collider)HoverCount.lowerLeftMolar1.collider).enabled = false;
			((UnityEngine.Collider)HoverCount.lowerRightMolar1.collider).enabled = false;
			((UnityEngine.Collider)HoverCount.lowerLeftMolar2.collider).enabled = false;
			((UnityEngine.Collider)HoverCount.lowerRightMolar2.collider).enabled = false;
			((UnityEngine.Collider)HoverCount.lowerLeftPremolar1.collider).enabled = false;
			((UnityEngine.Collider)HoverCount.lowerRightPremolar1.collider).enabled = false;
			((UnityEngine.Collider)HoverCount.lowerLeftPremolar2.collider).enabled = false;
			((UnityEngine.Collider)HoverCount.lowerRightPremolar2.collider).enabled = false;
			((UnityEngine.Collider)HoverCount.upperLeftCanine.collider).enabled = false;
			((UnityEngine.Collider)HoverCount.upperRightCanine.collider).enabled = false;
			((UnityEngine.Collider)HoverCount.upperLeftCentralIncisor.collider).enabled = false;
			((UnityEngine.Collider)HoverCount.upperRightCentralIncisor.collider).enabled = false;
			((UnityEngine.Collider)HoverCount.upperLeftLateralIncisor.collider).enabled = false;
			((UnityEngine.Collider)HoverCount.upperRightLateralIncisor.collider).enabled = false;
			((UnityEngine.Collider)HoverCount.upperLeftMolar1.collider).enabled = false;
			((UnityEngine.Collider)HoverCount.upperRightMolar1.collider).enabled = false;
			((UnityEngine.Collider)HoverCount.upperLeftMolar2.collider).enabled = false;
			((UnityEngine.Collider)HoverCount.upperRightMolar2.collider).enabled = false;
			((UnityEngine.Collider)HoverCount.upperLeftPremolar1.collider).enabled = false;
			((UnityEngine.Collider)HoverCount.upperRightPremolar1.collider).enabled = false;
			((UnityEngine.Collider)HoverCount.upperLeftPremolar2.collider).enabled = false;
			((UnityEngine.Collider)HoverCount.atlas.collider).enabled = false;
			((UnityEngine.Collider)HoverCount.axis.collider).enabled = false;
			((UnityEngine.Collider)HoverCount.c03.collider).enabled = false;
			((UnityEngine.Collider)HoverCount.c04.collider).enabled = false;
			((UnityEngine.Collider)HoverCount.c05.collider).enabled = false;
			((UnityEngine.Collider)HoverCount.c06.collider).enabled = false;
			((UnityEngine.Collider)HoverCount.c07.collider).enabled = false;
			((UnityEngine.Collider)HoverCount.discs.collider).enabled = false;
			((UnityEngine.Collider)HoverCount.mandible.collider).enabled = false;
			((UnityEngine.Collider)HoverCount.ribs.collider).enabled = false;
			((UnityEngine.Collider)HoverCount.skull.collider).enabled = false;
			((UnityEngine.Collider)HoverCount.t01.collider).enabled = false;
			// Raised after all the writes so that OnGUI offers Reset. upperRightPremolar2 is the
			// upper premolar field missing from this list and the restore list, so its state is
			// left alone.
			reset = true;
		}
	}
	/// <summary>
	/// Has no body, so calling it does nothing.
	/// </summary>
	public virtual void Main() { }
}
