using System;
using UnityEngine;

[Serializable]
public class Reset : MonoBehaviour {
    public void Update() {
        // The flag is static, so once any Reset instance clears it, instances updating later in
        // the same frame skip re-enabling.
        if (Counter.isReset) {
            foreach (Renderer renderer in GetComponentsInChildren(typeof(Renderer))) {
                renderer.enabled = true;
                foreach (Collider collider in GetComponentsInChildren(typeof(Collider))) {
                    collider.enabled = true;
                    // The flag is only cleared when this object has at least one Renderer and one
                    // Collider among itself and its children.
                    Counter.isReset = false;
                }
            }
        }
    }
    public void Main() {
    }
}
