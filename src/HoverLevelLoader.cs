/*
 * Tints child renderers red while the mouse is over the collider and grey after it leaves, and
 * labels the cursor with the object's name while hovered. Releasing the left button over it loads
 * build index 1.
 */
using System;
using UnityEngine;

[Serializable]
public class HoverLevelLoader : MonoBehaviour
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
        var components = GetComponentsInChildren(typeof(Renderer));
        for (var i = 0; i < components.Length; i++)
        {
            ((Renderer)components[i]).material.color = Color.red;
            // The release check sits inside the renderer loop, so an object with no child
            // renderers never triggers the load.
            if (Input.GetMouseButtonUp(0))
            {
                Application.LoadLevel(1);
            }
        }
    }

    public virtual void OnMouseExit()
    {
        var components = GetComponentsInChildren(typeof(Renderer));
        for (var i = 0; i < components.Length; i++)
        {
            hover = false;
            ((Renderer)components[i]).material.color = Color.grey;
        }
    }

    public virtual void OnGUI()
    {
        if (hover)
        {
            GUI.Label(new Rect(Input.mousePosition.x + 20, Screen.height - Input.mousePosition.y, 200, 20), gameObject.name);
        }
    }

    public virtual void Main()
    {
    }
}
