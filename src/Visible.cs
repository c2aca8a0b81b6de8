/*
 * Declares a Unity component whose constructor and Main have empty bodies.
 */
using System;
[Serializable]
public class Visible : UnityEngine.MonoBehaviour
{
	public Visible() { }
	public virtual void Main() { }
}
