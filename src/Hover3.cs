/*
 * Tints child renderers green while the mouse is over the collider and blue once it leaves, and
 * while hovered draws a cyan button with the object's name at the cursor.
 */
using System;
using UnityEngine;

[Serializable]
public class Hover3 : MonoBehaviour
{
    public bool hover;
    public virtual void Start()
    {
    }

    public virtual void OnMouseEnter()
    {
        hover = true;
    }

    public virtual void OnMouseOver()
    {
        var renderers = GetComponentsInChildren(typeof(Renderer));
        for (var i = 0; i < renderers.Length; i++)
        {
            ((Renderer)renderers[i]).material.color = Color.green;
        }
    }

    public virtual void OnMouseExit()
    {
        var renderers = GetComponentsInChildren(typeof(Renderer));
        for (var i = 0; i < renderers.Length; i++)
        {
            hover = false;
            ((Renderer)renderers[i]).material.color = Color.blue;
        }
    }

    public virtual void OnGUI()
    {
        GUI.backgroundColor = Color.cyan;
        if (hover)
        {
            // The button's click result is ignored, so it acts only as a cyan name tag that
            // follows the cursor.
            GUI.Button(new Rect(Input.mousePosition.x + 20, Screen.height - Input.mousePosition.y, 300, 30), gameObject.name);
        }
    }
}
