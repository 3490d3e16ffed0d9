// Stand-in for the car camera of Realistic Car Controller, a paid asset-store package; GameOverScript only turns it off.
using UnityEngine;

public class RCC_Camera : MonoBehaviour
{
}
