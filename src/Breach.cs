using UnityEngine;
public class Breach : MonoBehaviour
{
    public AudioClip dimentionalBreach;
    public AudioSource scanningfithDim;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    void OnTriggerEnter(Collider other)
    {
        // Ignore the collision with projectiles
        if (other.tag == "Boundary" || other.tag == "AutoShoot" || other.tag == "shotSpawn")
            return;

        // PlayOneShot layers the clip over any sound already playing on this source instead of
        // restarting it.
        scanningfithDim.PlayOneShot(dimentionalBreach);
        Handheld.Vibrate();

        Debug.Log("hit!");
    }
}
