using UnityEngine;

public class ItemCar : MonoBehaviour
{
    public string param;
}
