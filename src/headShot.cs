using UnityEngine;

public class headShot : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    void OnEnable()
    {
        // Restarts on each activation; the string must match CloseHeadShot's name.
        Invoke("CloseHeadShot", 1f);
    }

    void CloseHeadShot()
    {
        gameObject.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
