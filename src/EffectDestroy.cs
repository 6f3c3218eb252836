/*
 * Logs a message when the component starts, then schedules its GameObject's removal five seconds
 * later.
 */
using UnityEngine;

public class EffectDestroy : MonoBehaviour {
    public EffectDestroy() {
        // Parameterless constructor
    }
    
    private void Start() {
        Debug.Log("effercrt destroy.........");
        // Passing a delay only schedules destruction, so the object stays active until it passes.
        Object.Destroy(base.gameObject, 5f);
    }
    
    private void Update() {
        // Empty update method
    }
}
