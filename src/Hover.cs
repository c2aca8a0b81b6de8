/*
 * Colours an object's child renderers green while the mouse is over its collider and grey after it
 * leaves, and shows its name on a cyan button beside the cursor while hovered. When the left
 * button is released over it, the object's own renderer and collider are hidden.
 */
using System;
using UnityEngine;

[Serializable]
public class Hover : MonoBehaviour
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
            ((Renderer)components[i]).material.color = Color.green;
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
        GUI.backgroundColor = Color.cyan;
        if (hover)
        {
            GUI.Button(new Rect(Input.mousePosition.x + 20, Screen.height - Input.mousePosition.y, 300, 30), gameObject.name);
        }
    }

    public virtual void Update()
    {
        // Holding Space blocks hiding, since the instructions overlay pairs Space with left click
        // for rotating. GetMouseButtonUp is true only in the frame the button is released.
        if (!Input.GetKey("space") && Input.GetMouseButtonUp(0) && hover)
        {
            gameObject.renderer.enabled = false;
            gameObject.collider.enabled = false;
            hover = false;
        }
    }

    public virtual void Main()
    {
    }
}
