using UnityEngine;
public class CollisionScript : MonoBehaviour
{

    public GameObject ring;
    public AudioSource ringaudiosource;
    public AudioClip RingAudio;
    public TriggerPoint triggerScript;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    private void OnTriggerEnter(Collider col)
    {
        // Only the collider tagged PlayerBody counts; other objects passing through are ignored.
        if (col.gameObject.tag == "PlayerBody")
        {
            // The trigger point advances before the ring is removed.
            triggerScript.changepoint();
            Destroy(ring);
        }

    }

}
