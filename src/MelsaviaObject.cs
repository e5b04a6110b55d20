/*
 * Cancels pending Invoke calls on disable and deactivates the object on destroy.
 */
using UnityEngine;

public class MelsaviaObject : MonoBehaviour {


    public void OnDestroy()
    {
        gameObject.SetActive(false);
    }

    public void OnDisable()
    {
        CancelInvoke();
    }
}
