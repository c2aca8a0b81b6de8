/*
 * Hides the object's own renderer and collider whenever the left button is held while the mouse is
 * not over its collider.
 */
using System;
using UnityEngine;

[Serializable]
public class Hover5 : MonoBehaviour
{
    public bool hover;

    public virtual void OnMouseEnter()
    {
        hover = true;
    }

    public virtual void OnMouseExit()
    {
        hover = false;
    }

    public virtual void Update()
    {
        if (!hover && Input.GetMouseButton(0))
        {
            gameObject.renderer.enabled = false;
            gameObject.collider.enabled = false;
        }
    }
}
