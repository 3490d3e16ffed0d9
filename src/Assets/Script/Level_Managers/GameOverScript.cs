using UnityEngine;

public class GameOverScript : MonoBehaviour {

    public GameObject carcamera;
   

    // Use this for initialization
    void Start()
    {
        // Looked up once at start, so the camera must carry the MainCamera tag by then.
        carcamera = GameObject.FindGameObjectWithTag("MainCamera");
    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "PlayerBody")
        {
            GameController.isGameOver = true;
            // Disabling the component stops its Update calls once the game is over.
            carcamera.GetComponent<RCC_Camera>().enabled = false;
        }
    }
}
