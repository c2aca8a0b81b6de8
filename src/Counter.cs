/*
 * Holds one static bool, isReset, shared through the class itself.
 */
using System;
using UnityEngine;

[Serializable]
public class Counter : MonoBehaviour
{
    [NonSerialized]
    public static bool isReset;

    public virtual void Main()
    {
    }
}
