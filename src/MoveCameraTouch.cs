/*
 * Turns a one-finger drag into spinning this object around the world vertical axis. Each frame
 * with one moving touch, the touch's per-frame movement is compared with startPos to pick a
 * vertical or horizontal mode.
 */
using UnityEngine;

public class MoveCameraTouch : MonoBehaviour {
    
    /// <summary>
    /// These flags are kept between frames, so the last chosen mode stays set until a later move
    /// picks the other.
    /// </summary>
    private bool vertical, horizontal;
    Vector2 startPos;
    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        if (Input.touchCount == 1)
        {
            Touch t = Input.GetTouch(0);
            switch(t.phase)
            {
                case TouchPhase.Moved:
                    float dIVert = (new Vector3(0, t.deltaPosition.y) - new Vector3(0, startPos.y)).magnitude;
                    if(dIVert > 0)
                    {
                        float sDIVert = Mathf.Sign(t.deltaPosition.y - startPos.y);
                        if (sDIVert > 0 || sDIVert < 0)
                        {
                            vertical = true;
                            horizontal = false;
                        }
                    }

                    // This test runs after the vertical one, so a move that differs from startPos
                    // on both axes ends up horizontal.
                    float dIHoriz = (new Vector3(t.deltaPosition.x, 0) - new Vector3(startPos.x, 0)).magnitude;
                    if(dIHoriz > 0)
                    {
                        float sDIHoriz = Mathf.Sign(t.deltaPosition.x - startPos.x);
                        if(sDIHoriz > 0 || sDIHoriz < 0)
                        {
                            horizontal = true;
                            vertical = false;
                        }
                    }
                    if (vertical)
                    {
                    }
                    if (horizontal)
                    {
                        // This turns 0.3 degrees per pixel of sideways movement, so a 10 pixel
                        // drag turns the object 3 degrees.
                        transform.Rotate(0,(t.deltaPosition.x * 0.3f), 0, Space.World);
                    }
                    break;
            }
        }
        else
        {
            
        }
    }

   
}
