/*
 * On Awake it publishes itself as the static Instance, so the last one awakened wins.
 */
using UnityEngine;

public class MenuManager : MonoBehaviour
{
    public static MenuManager Instance;
    public int[] TwoStarsTime;
    public int[] threeStartime;

    void Awake()
    {
        Instance = this;
    }
}
