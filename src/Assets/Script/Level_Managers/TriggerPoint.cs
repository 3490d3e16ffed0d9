/*
 * Counts points; each changepoint call adds one to a counter starting at zero.
 */
using UnityEngine;

public class TriggerPoint : MonoBehaviour
{
    public int point;

    public void changepoint()
    {
        point++;
    }
}
