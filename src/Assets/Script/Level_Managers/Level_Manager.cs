/*
 * In Awake, reads the saved "LevelLoad" integer from PlayerPrefs and, for a value from 1 to 12,
 * activates the matching level object and fills the two UI texts with that level's two-star and
 * three-star times from MenuManager's shared instance. A stored value n always maps to index n-1
 * in Levels and in both time arrays. Any other value, including 0 when the key is missing,
 * activates nothing and leaves both texts as they were.
 */
using UnityEngine;
using UnityEngine.UI;
public class Level_Manager : MonoBehaviour
{

    /// <summary>
    /// Indexed by level number minus one, so a stored value n needs at least n entries here.
    /// </summary>
    public GameObject[] Levels;
    public Text ThreeStartxt;
    public Text TwoStartxt;
    /// <summary>
    /// Runs in Awake, so the chosen level is already active and the texts already set before Start
    /// runs on this object.
    /// </summary>
    void Awake()
    {
       

        // The checked values are distinct, so at most one branch runs; for example, a stored 3
        // activates Levels[2] and shows TwoStarsTime[2] and threeStartime[2].
        if (PlayerPrefs.GetInt("LevelLoad") == 1)
        {
            Levels[0].SetActive(true);
            // Relies on MenuManager.Instance already being set when this Awake runs, and on both
            // time arrays having an entry at this index.
            TwoStartxt.text = MenuManager.Instance.TwoStarsTime[0].ToString();
            ThreeStartxt.text = MenuManager.Instance.threeStartime[0].ToString();
        }
        if (PlayerPrefs.GetInt("LevelLoad") == 2)
        {
            Levels[1].SetActive(true);
            TwoStartxt.text = MenuManager.Instance.TwoStarsTime[1].ToString();
            ThreeStartxt.text = MenuManager.Instance.threeStartime[1].ToString();
        }
        if (PlayerPrefs.GetInt("LevelLoad") == 3)
        {
            Levels[2].SetActive(true);
            TwoStartxt.text = MenuManager.Instance.TwoStarsTime[2].ToString();
            ThreeStartxt.text = MenuManager.Instance.threeStartime[2].ToString();
        }
        if (PlayerPrefs.GetInt("LevelLoad") == 4)
        {
            Levels[3].SetActive(true);
            TwoStartxt.text = MenuManager.Instance.TwoStarsTime[3].ToString();
            ThreeStartxt.text = MenuManager.Instance.threeStartime[3].ToString();
        }
        if (PlayerPrefs.GetInt("LevelLoad") == 5)
        {
            Levels[4].SetActive(true);
            TwoStartxt.text = MenuManager.Instance.TwoStarsTime[4].ToString();
            ThreeStartxt.text = MenuManager.Instance.threeStartime[4].ToString();
        }
        if (PlayerPrefs.GetInt("LevelLoad") == 6)
        {
            Levels[5].SetActive(true);
            TwoStartxt.text = MenuManager.Instance.TwoStarsTime[5].ToString();
            ThreeStartxt.text = MenuManager.Instance.threeStartime[5].ToString();
        }
        if (PlayerPrefs.GetInt("LevelLoad") == 7)
        {
            Levels[6].SetActive(true);
            TwoStartxt.text = MenuManager.Instance.TwoStarsTime[6].ToString();
            ThreeStartxt.text = MenuManager.Instance.threeStartime[6].ToString();
        }
        if (PlayerPrefs.GetInt("LevelLoad") == 8)
        {
            Levels[7].SetActive(true);
            TwoStartxt.text = MenuManager.Instance.TwoStarsTime[7].ToString();
            ThreeStartxt.text = MenuManager.Instance.threeStartime[7].ToString();
        }
        if (PlayerPrefs.GetInt("LevelLoad") == 9)
        {
            Levels[8].SetActive(true);
            TwoStartxt.text = MenuManager.Instance.TwoStarsTime[8].ToString();
            ThreeStartxt.text = MenuManager.Instance.threeStartime[8].ToString();
        }
        if (PlayerPrefs.GetInt("LevelLoad") == 10)
        {
            Levels[9].SetActive(true);
            TwoStartxt.text = MenuManager.Instance.TwoStarsTime[9].ToString();
            ThreeStartxt.text = MenuManager.Instance.threeStartime[9].ToString();
        }
        if (PlayerPrefs.GetInt("LevelLoad") == 11)
        {
            Levels[10].SetActive(true);
            TwoStartxt.text = MenuManager.Instance.TwoStarsTime[10].ToString();
            ThreeStartxt.text = MenuManager.Instance.threeStartime[10].ToString();
        }
        if (PlayerPrefs.GetInt("LevelLoad") == 12)
        {
            Levels[11].SetActive(true);
            TwoStartxt.text = MenuManager.Instance.TwoStarsTime[11].ToString();
            ThreeStartxt.text = MenuManager.Instance.threeStartime[11].ToString();
        }
    }
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }
}
