using UnityEngine;

public class SEHRoadBase : MonoBehaviour
{
}
