/*
 * Each GUI pass draws a fixed control guide in the top-left corner and a Reset button near the
 * right edge that reloads build index 0.
 */
using System;
using UnityEngine;

[Serializable]
public class InstructionsOverlay : MonoBehaviour
{
    public virtual void OnGUI()
    {
        GUI.Box(new Rect(25, 25, 375, 130), "INSTRUCTIONS");
        GUI.Label(new Rect(40, 60, 350, 50), "Space Bar + Left-Mouse Click = Rotating around computer");
        GUI.Label(new Rect(40, 90, 300, 25), "Right-Mouse Click = Panning side to side");
        GUI.Label(new Rect(40, 120, 300, 25), "Mouse Wheel = Zooming");
        if (GUI.Button(new Rect((Screen.width - 120), 20, 100, 40), "Reset"))
        {
            Application.LoadLevel(0);
        }
    }

    public virtual void Main()
    {
    }
}
