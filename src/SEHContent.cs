using UnityEngine;
using UnityEngine.UI;

public class SEHContent : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }


    /// <summary>
    /// Changes the content.
    /// </summary>
    /// <param name="_rt">Rt.</param>
    public void changeContent(Transform _rt)
    {
        // Copies only world position. Rotation and scale stay, and _rt must not be null.
        this.transform.position = _rt.position;
    }
}
