/*
 * Makes this object copy the camera's local rotation every physics step once waitToMove seconds
 * have passed. Start zeroes the camera's position and rotation, then starts the coroutine that
 * sets the follow flag.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class menuOffset : MonoBehaviour {

    public GameObject VRcam;
    private float moveMenuX;
    private float moveMenuY;
    private float moveMenuZ;

    bool follow;
    public float waitToMove;
    // Use this for initialization
    void Start () {
        follow = false;
        VRcam.transform.position = Vector3.zero;
        VRcam.transform.localEulerAngles = Vector3.zero;

        StartCoroutine(moveTargeting());
    }
	
	/// <summary>
	/// The angles are read every step, even before following begins, but applied only once follow
	/// is set.
	/// </summary>
	void FixedUpdate () {
        moveMenuX = VRcam.transform.localRotation.eulerAngles.x;
        moveMenuY = VRcam.transform.localRotation.eulerAngles.y;
        moveMenuZ = VRcam.transform.localRotation.eulerAngles.z;

        if (follow)
        {
            transform.localEulerAngles = new Vector3(moveMenuX, moveMenuY, moveMenuZ);
        }
	}

    IEnumerator moveTargeting()
    {
        yield return new WaitForSeconds(waitToMove);
        follow = true;
    }
}
